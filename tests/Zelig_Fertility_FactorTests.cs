/*
 * These xUnit tests drive the fertility form only through its controls, looked up by name, by
 * typing text, clicking buttons and menu items, and then reading labels, the warning box and the
 * CSV file. xUnit builds a new instance for each test, so each test gets its own shown form and
 * its own temporary file, and Dispose closes the one and deletes the other. The menu index pairs
 * are (1, 0) for French and (1, 1) for English.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Zelig_Fertility.Tests
{
public class Zelig_Fertility_FactorTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file, so this path already exists before the first Compute
    /// writes to it.
    /// </summary>
    private readonly string is_csv = Path.GetTempFileName();
    private readonly Zelig_Fertility_Factor form = new Zelig_Fertility_Factor("");

    public Zelig_Fertility_FactorTests()
    {
        // The form must be shown, because PerformClick does nothing on a button that cannot be
        // selected, and a hidden button cannot be selected.
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        File.Delete(is_csv);
    }

    /// <summary>
    /// Controls[name] searches only the form's direct children and returns null for an unknown
    /// name.
    /// </summary>
    private string Text(string name) => form.Controls[name].Text;

    private void Type(string name, string text) => form.Controls[name].Text = text;

    private void Click(string name) => ((Button)form.Controls[name]).PerformClick();

    private void Menu(int menu, int item) =>
        ((ToolStripMenuItem)((MenuStrip)form.Controls["menuStrip1"]).Items[menu]).DropDownItems[item].PerformClick();

    /// <summary>
    /// This takes the text after the last space of the result label: "Estimated fertility factor
    /// (Mg/ha/year):   0.1283" gives "0.1283".
    /// </summary>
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
        // 0.128309506054377 rounds to 0.12831. The tab-separated first tree and the "8,0" DBH must
        // give the same factor as in the French-culture test.
        Assert.Equal(0.12831, Math.Round(double.Parse(Value()), 5));

        ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex = 1;
        // The same trees under province index 1 are expected to be refused with the species-code
        // warning.
        Click("b_compute");
        Assert.Equal("*** WARNING: One of the species code is incorrect", Text("tb_compute_next_data_end"));
    }

    [Fact]
    public void Compute_ReportsTheFirstMissingOrWrongItem()
    {
        Type("tb__tree_numbers", "1 SAB 20");
        // Each row holds a field, the value to put in it, and the warning expected while that
        // field is still the first missing one. The order of the rows is the order in which
        // Compute checks the fields.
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
        // With every field filled but no province selected, the province warning comes next.
        Assert.Equal("*** WARNING: A province ....", Text("tb_compute_next_data_end"));

        ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex = 0;
        // These are a missing DBH, an extra column, a non-numeric tree number, a non-numeric DBH,
        // and a second line with no DBH. Each is expected to give the species-code warning, even
        // though the codes are valid.
        string[] refused = { "1 SAB", "1 SAB 20 4", "x SAB 20", "1 SAB 2x", "1 SAB 20\r\n 2 EPN" };
        foreach (string trees in refused)
        {
            Type("tb__tree_numbers", trees);
            Click("b_compute");
            Assert.Equal("*** WARNING: One of the species code is incorrect", Text("tb_compute_next_data_end"));
        }

        // Tree data made only of spaces and line breaks counts as empty, and the result label is
        // left as its bare caption.
        Type("tb__tree_numbers", "  \r\n ");
        Click("b_compute");
        Assert.Equal("*** WARNING: enter tree data (number, code, dbh)", Text("tb_compute_next_data_end"));
        Assert.Equal("Estimated fertility factor (Mg/ha/year):", Text("lb_estimated_fertility_factor"));
    }

    [Fact]
    public void Compute_ReadsTheDbhAndWritesTheAreaAndFactorWithADecimalPointUnderAFrenchCulture()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // fr-CA uses the comma as its decimal separator, so this shows that the input accepts a
        // comma while the file is still written with points.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-CA");
        try
        {
            EnterPlot("Mauricie", "7", "400,0", 0, "1 SAB 20\r\n2 EPN 8,0");
            Click("b_compute");
            Assert.Equal("Mauricie,7,400,0.128309506054377", File.ReadAllLines(is_csv)[1]);
        }
        finally
        {
            // The thread's culture is restored so that later tests on the same thread keep their
            // own culture.
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Theory]
    [InlineData(false, "Forest area name,PlotNum,PlotArea,Fertility factor", "Data recorded")]
    [InlineData(true, "Aire forestière,NoParcelle,SurfaceParcelle,Facteur de fertilité", "Données sauvegardées")]
    public void Compute_RecordsEachPlotInTheFile(bool french, string header, string recorded)
    {
        // French must be selected before the first Compute, because the header is written in the
        // language that is active when the file is created.
        if (french) Menu(1, 0);
        EnterPlot("Mauricie", "7", "400", 0, "1 SAB 20\r\n2 EPN 8");
        Click("b_compute");
        // The first factor is kept before Next sample plot clears the plot.
        string first = Value();
        Click("b_next_data");
        EnterPlot("Ontario_1", "8", "200", 1, "1 CE 15\r\n2 PT 12");
        Click("b_compute");

        // The second Compute appends to the file rather than overwriting it, and the header
        // appears only once.
        Assert.Equal(new[] { header, "Mauricie,7,400," + first, "Ontario_1,8,200," + Value() }, File.ReadAllLines(is_csv));
        Assert.Equal(recorded, Text("tb_compute_next_data_end"));
    }

    [Fact]
    public void Language_TurnsTheFormAndTheWarningsToFrenchAndBack()
    {
        MenuStrip menu = (MenuStrip)form.Controls["menuStrip1"];
        Func<string[]> shown = () => new[] { menu.Items[0].Text, menu.Items[1].Text, Text("lb_plot_number"), Text("b_compute"), Text("b_paste"), Text("lb_estimated_fertility_factor") };
        EnterPlot("Mauricie", "7", "400", 0, "1 SAB 20");
        Click("b_compute");
        Menu(1, 1);
        Menu(1, 0);
        // Selecting French twice in a row must leave the form in French.
        Menu(1, 0);
        Assert.Equal(new[] { "Fichier", "Langues", "Numéro de parcelle", "Calculer", "Coller", "Facteur de fertilité calculé (Mg/ha/année):" },
            shown());
        Type("tb_plot_number", "");
        Click("b_compute");
        // The warnings follow the language selection as well.
        Assert.Equal("*** Avis: entrer le numéro de parcelle", Text("tb_compute_next_data_end"));

        Menu(1, 1);
        Assert.Equal(new[] { "File", "Language", "Plot number", "Compute", "Paste", "Estimated fertility factor (Mg/ha/year):" },
            shown());
        Type("tb_plot_number", "7");
        Click("b_compute");
        Assert.Equal("Estimated fertility factor (Mg/ha/year):   " + Value(), Text("lb_estimated_fertility_factor"));
    }

    [Fact]
    public void NextSamplePlot_ClearsThePlotAndKeepsTheFile()
    {
        EnterPlot("Mauricie", "7", "400", 0, "1 SAB 20");
        // Next sample plot clears every field except the file path.
        Click("b_next_data");

        Assert.Equal(new[] { is_csv, "", "", "", "", "" }, new[] { Text("tb_file_to_create"), Text("tb_forest_are_name"),
            Text("tb_plot_number"), Text("tb_plot_area"), Text("cb_species_code"), Text("tb__tree_numbers") });
        // The combo box is reset to no selection, not just to empty text.
        Assert.Equal(-1, ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex);
    }

    [Fact]
    public void Paste_AppendsTheClipboardLines_Clear_EmptiesTheTrees()
    {
        Clipboard.SetText("1");
        Click("b_paste");
        Assert.Equal("1", Text("tb__tree_numbers"));
        Clipboard.SetText("2\tEPN\t8\r\n\r\n  \r\n3\tPIG\t12,5\r\n");
        Click("b_paste");
        // Pasting appends the clipboard lines to the existing text on a new line and drops blank
        // and all-space lines. Each tab becomes seven spaces, and the DBH comma is kept.
        Assert.Equal("1\r\n2       EPN       8\r\n3       PIG       12,5", Text("tb__tree_numbers"));

        Click("b_clear");
        Assert.Equal("", Text("tb__tree_numbers"));
    }

    [Fact]
    public void RightClickOnTheFilePath_FillsTheSamplePlot()
    {
        // OnMouseUp is protected, so reflection is used to raise a right-button release at (5, 5)
        // on the path box.
        Action rightClick = () => typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form.Controls["tb_file_to_create"], new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
        rightClick();
        // With an empty path, the right-click fills nothing.
        Assert.Equal("", Text("tb_forest_are_name"));

        Type("tb_file_to_create", is_csv);
        rightClick();
        // With a path and no province selected, the Mauricie sample is filled in, the path is kept
        // and the grid is shown.
        Assert.Equal(new[] { is_csv, "mauricie", "76", "404" },
            new[] { Text("tb_file_to_create"), Text("tb_forest_are_name"), Text("tb_plot_number"), Text("tb_plot_area") });
        Assert.True(form.Controls["dataGridView1"].Visible);

        ((ComboBox)form.Controls["cb_species_code"]).SelectedIndex = 1;
        // With province index 1 selected, the Ontario sample also replaces the path with a fixed
        // file name.
        rightClick();
        Assert.Equal(new[] { @"C:\Projects\Zelig_Fertility_Factor\Ontario.csv", "Ontario_1", "1", "409" },
            new[] { Text("tb_file_to_create"), Text("tb_forest_are_name"), Text("tb_plot_number"), Text("tb_plot_area") });
    }

    [Fact]
    public void FieldChecks_RefuseAPlotAreaOrNumberThatIsNotAPositiveNumber()
    {
        string[,] refused = { { "tb_plot_area", "abc" }, { "tb_plot_area", "0" }, { "tb_plot_area", "-4" }, { "tb_plot_number", "0.5" } };
        for (int i = 0; i < refused.GetLength(0); i++)
        {
            EnterPlot("Mauricie", "7", "400", 0, "1 SAB 20");
            Type(refused[i, 0], refused[i, 1]);
            // ValidateChildren returns false when any Validating handler cancels, so each row
            // checks one refused value.
            Assert.False(form.ValidateChildren(), refused[i, 0] + " " + refused[i, 1]);
        }
        // The plot number must be a positive whole number, while the area may be a positive
        // fraction such as 0.5.
        EnterPlot("Mauricie", "1", "0.5", 0, "1 SAB 20");
        Assert.True(form.ValidateChildren());
    }
}
}
