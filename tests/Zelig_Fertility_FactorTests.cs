using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Zelig_Fertility.Tests
{
public class Zelig_Fertility_FactorTests : IDisposable
{
    private readonly string is_csv = Path.GetTempFileName();
    private readonly Zelig_Fertility_Factor form = new Zelig_Fertility_Factor("");

    public Zelig_Fertility_FactorTests()
    {
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        File.Delete(is_csv);
    }

    private string Text(string name) => form.Controls[name].Text;

    private void Type(string name, string text) => form.Controls[name].Text = text;

    private void Click(string name) => ((Button)form.Controls[name]).PerformClick();

    private void Menu(int menu, int item) =>
        ((ToolStripMenuItem)((MenuStrip)form.Controls["menuStrip1"]).Items[menu]).DropDownItems[item].PerformClick();

    private string Value() => Text("lb_estimated_fertility_factor").Substring(Text("lb_estimated_fertility_factor").LastIndexOf(' ') + 1);

    private void EnterPlot(string forest, string plot, string area, int province, string trees)
    {
        Type("tb_file_to_create", is_csv);
        Type("tb_forest_are_name", forest);
        Type("tb_plot_number", plot);
        Type("tb_plot_area", area);
        ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex = province;
        Type("tb__tree_numbers", trees);
    }

    [Fact]
    public void Compute_ShowsThePlotsFertilityFactorAfterTheCaption()
    {
        EnterPlot("Mauricie", "7", "400", 0, "1\tSAB\t20\r\n2 EPN 8,0");
        Click("b_compute");

        Assert.StartsWith("Estimated fertility factor (Mg/ha/year):   ", Text("lb_estimated_fertility_factor"));
        Assert.Equal(0.12831, Math.Round(double.Parse(Value()), 5));

        ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex = 1;
        Click("b_compute");
        Assert.Equal("*** WARNING: One of the species code is incorrect", Text("tb_compute_next_data_end"));
    }

    [Fact]
    public void Compute_ReportsTheFirstMissingOrWrongItem()
    {
        Type("tb__tree_numbers", "1 SAB 20");
        string[,] steps = {
            { "tb_file_to_create", is_csv, "*** WARNING: enter the name of the ZELIG-QUASADEX input file" },
            { "tb_forest_are_name", "Mauricie", "*** WARNING: enter a forest area" },
            { "tb_plot_number", "7", "*** WARNING: enter a plot number" },
            { "tb_plot_area", "200", "*** WARNING: enter plot area" } };
        for (int i = 0; i < steps.GetLength(0); i++)
        {
            Click("b_compute");
            Assert.Equal(steps[i, 2], Text("tb_compute_next_data_end"));
            Type(steps[i, 0], steps[i, 1]);
        }
        Click("b_compute");
        Assert.Equal("*** WARNING: A province ....", Text("tb_compute_next_data_end"));

        ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex = 0;
        string[] refused = { "1 SAB", "1 SAB 20 4", "x SAB 20", "1 SAB 2x" };
        foreach (string trees in refused)
        {
            Type("tb__tree_numbers", trees);
            Click("b_compute");
            Assert.Equal("*** WARNING: One of the species code is incorrect", Text("tb_compute_next_data_end"));
        }

        Type("tb__tree_numbers", "  \r\n ");
        Click("b_compute");
        Assert.Equal("*** WARNING: enter tree data (number, code, dbh)", Text("tb_compute_next_data_end"));
        Assert.Equal("Estimated fertility factor (Mg/ha/year):", Text("lb_estimated_fertility_factor"));
    }

    [Theory]
    [InlineData(false, "Forest area name,PlotNum,PlotArea,Fertility factor", "Data recorded")]
    [InlineData(true, "Aire forestière,NoParcelle,SurfaceParcelle,Facteur de fertilité", "Données sauvegardées")]
    public void Compute_RecordsEachPlotInTheFile(bool french, string header, string recorded)
    {
        if (french) Menu(1, 0);
        EnterPlot("Mauricie", "7", "400", 0, "1 SAB 20\r\n2 EPN 8");
        Click("b_compute");
        string first = Value();
        Click("b_next_data");
        EnterPlot("Ontario_1", "8", "200", 1, "1 CE 15\r\n2 PT 12");
        Click("b_compute");

        Assert.Equal(new[] { header, "Mauricie,7,400," + first, "Ontario_1,8,200," + Value() }, File.ReadAllLines(is_csv));
        Assert.Equal(recorded, Text("tb_compute_next_data_end"));
    }
}
}
