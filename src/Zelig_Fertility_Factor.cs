/*
 * Keeps the form's state and the calculation behind it. The constructor loads a species table that
 * gives one set of three figures to each group of province codes. ValidateTree checks the tree
 * lines against the province chosen in cb_species_code, and calculateTree sums a per-tree
 * increment from that table and scales it to a hectare. Each computed plot is added to plotList,
 * and writeToCompfertility rewrites the whole CSV from that list, so the file holds every plot
 * computed since the form opened. Warning texts sit in a hidden two-column grid, and
 * ii_CurrentLanguage picks the column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zelig_Fertility
{
public partial class Zelig_Fertility_Factor : Form
{
    /// <summary>
    /// 1 means English and 2 French. Messages branch on it, and b_compute_Click uses it minus one
    /// as the column index into the two-column warning grid.
    /// </summary>
    private int ii_CurrentLanguage;
    private Species isp_species;
    /// <summary>
    /// Grows by one entry on each successful Compute and is not cleared by Next Sample Plot, so
    /// earlier plots stay in the file.
    /// </summary>
    List<FertilyFactorData> plotList;
    public Zelig_Fertility_Factor(String para)
    {
        InitializeComponent();
        ii_CurrentLanguage = 1;
        // Item order fixes the province index used everywhere: 0 is Québec and 1 is Ontario,
        // matching the province argument passed to isp_species in populateSpeciesCode.
        cb_species_code.Items.Add("Québec");
        cb_species_code.Items.Add("Ontario");
        isp_species = new Species();
        populateSpeciesCode();
        plotList = new List<FertilyFactorData>();
    }

    /// <summary>
    /// Sets no field and does not call InitializeComponent, so only the constructor taking a string
    /// builds a usable form.
    /// </summary>
    public Zelig_Fertility_Factor()
    {
    }

    public bool ValidateTree()
        {
            // The trimmed text is written back into the box, so calculateTree later reads the same
            // lines.
            tb__tree_numbers.Text = tb__tree_numbers.Text.Trim();
            char[] separators = { '\n' };
            string[] lines = tb__tree_numbers.Text.Trim().Split(separators);
            int i, iSpace,j;
            string s;
            int numLines = lines.Length;
            if (numLines < 1)
            {
                GC.KeepAlive(this);
                return false;
            }
            for (i = 0; i < numLines; i++)
            {
                s = lines[i].Trim();
                s = s.Replace("\t", " ");
                s = s.Replace("\r", "");
                s = s.Replace("  ", " ");
                iSpace = 0;
                // A space counts only when a field follows it. The line was trimmed above, so two
                // counted spaces mean exactly three fields.
                for (j = 0; j < s.Length; j++)
                 if (s[j] == ' ' && j + 1 < s.Length && s[j+1] != ' ') iSpace++;
                // Checking stops at the first bad line, and the message goes on the tree box in
                // the current language.
                if (iSpace != 2) 
                {
                    if (ii_CurrentLanguage == 1)
                    errorProvider1.SetError(tb__tree_numbers, "This line is not properly formated: " + s);
                    if (ii_CurrentLanguage == 2)
                   errorProvider1.SetError(tb__tree_numbers, "La ligne n'est pas bien formatée: " + s);
                   return false;
                }
                Regex regex = new Regex(@"\S+"); // match one or more non-space character.
                MatchCollection matchers = regex.Matches(s);
                int treeNumber;
                double dbh;
                // A tree number that is not an int, or a DBH that does not parse, also returns
                // false but sets no error text.
                if (!int.TryParse(matchers[0].ToString(), out treeNumber)) return false;
                // Codes are looked up under the province chosen in the combo box. For example, in
                // "12 EPN 23,5" the code EPN is registered only under province 0, so the line
                // passes with Québec and fails with Ontario, where the error text is just the
                // rejected code.
                if (!IsValidCode(matchers[1].ToString(),cb_species_code.SelectedIndex))
                {
                    errorProvider1.SetError(tb__tree_numbers, matchers[1].ToString());
                    return false;
                }
                // A decimal comma is accepted by turning it into a dot before parsing, so "23,5"
                // is read as 23.5 whatever the culture.
                if (!double.TryParse(matchers[2].ToString().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out dbh)) return false;
            }
            errorProvider1.SetError(tb__tree_numbers, "");
            GC.KeepAlive(this);
            return true;
        }
    public bool populateSpeciesCode()
    { 
        // One row a species group: its codes in Québec, its codes in Ontario, then b0, b1 and g.
        string[,] codes = {
            { "EPN EPB EPR", "SB SW SR" }, { "SAB PRU", "BF HE" }, { "PIG PIB PIR", "PJ PW PR" },
            { "THO MEL", "CE LA" }, { "PET PEG PEB", "PT PL PB" }, { "BOP BOJ ERR", "BW BY MR" },
            { "ERS HEG CHR", "MH BE OR" }, { "FRN", "AB" } };
        // Row g of figures belongs to row g of codes, so both tables must keep the same order; the
        // loop counts its rows from figures.
        double[,] figures = {
            { -2.0773, 2.3323, 0.20 }, { -2.5384, 2.4814, 0.25 }, { -2.5356, 2.4349, 0.30 },
            { -2.0336, 2.2592, 0.20 }, { -2.2094, 2.3867, 0.35 }, { -1.9123, 2.3651, 0.25 },
            { -2.0127, 2.4342, 0.25 }, { -2.4800, 2.4835, 0.20 } };
        // Each code is added on its own with its group's figures. For example, group 0 adds EPN,
        // EPB and EPR under province 0 and SB, SW and SR under province 1: six entries sharing the
        // same three numbers.
        for (int group = 0; group < figures.GetLength(0); group++)
            for (int province = 0; province < 2; province++)
                foreach (string code in codes[group, province].Split(' '))
                    isp_species.Add(province, code, figures[group, 0], figures[group, 1], figures[group, 2]);
        GC.KeepAlive(this);
        return true;
    }

    /// <summary>
    /// province is the combo index, which is -1 when nothing is chosen; b_compute_Click stops
    /// before this point if no province is selected.
    /// </summary>
    public bool IsValidCode(string code, int province)
    {
        GC.KeepAlive(this);
        return isp_species.Contains(code, province);
    }

    /// <summary>
    /// Reads the tree lines as ValidateTree does and returns the plot's annual biomass increment
    /// in Mg/ha/year for the plot area in square metres.
    /// </summary>
    public Double calculateTree()
    {
        Regex regex = new Regex(@"\S+");
        double sum = 0;
        // Fields are not counted again here: the method relies on ValidateTree having accepted the
        // same text, since otherwise matchers[1] or matchers[2] may not exist. Runs of spaces need
        // no collapsing because \S+ skips them.
        foreach (string line in tb__tree_numbers.Text.Trim().Split('\n'))
        {
            MatchCollection matchers = regex.Matches(line.Replace("\t", " ").Replace("\r", ""));
            // Each tree adds the increment for its code, province and DBH; the tree number is
            // passed over.
            sum += isp_species.AnnualIncrement(matchers[1].ToString(), cb_species_code.SelectedIndex,
                double.Parse(matchers[2].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
        }
        GC.KeepAlive(this);
        // Multiplying by 10000 and dividing by the plot area in square metres scales the sum to a
        // hectare. For example, a sum of 2 on a 400 m² plot gives 2 / 1000 * 10000 / 400 = 0.05.
        // The area is parsed in the current culture, as Numeric_Validating checked it.
        return sum / 1000 * 10000 / double.Parse(tb_plot_area.Text);
    }

    /// <summary>
    /// Rows are filled by fixed index 0 to 14, so this runs once through ib_doOnce. Column 0 is
    /// English and column 1 French; b_compute_Click reads rows 0, 2, 4, 6, 9, 12 and 14.
    /// </summary>
    public bool populateWarnings()
    {
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[0].Cells[0].Value = "*** WARNING: enter a forest area";
        this.dataGridView1.Rows[0].Cells[1].Value = "*** Avis: entrer une aire forestière";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[1].Cells[0].Value = "*** WARNING: illegal characters for forest area";
        this.dataGridView1.Rows[1].Cells[1].Value = "*** Avis: caractères illégaux pour aire forestière";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[2].Cells[0].Value = "*** WARNING: enter a plot number";
        this.dataGridView1.Rows[2].Cells[1].Value = "*** Avis: entrer le numéro de parcelle";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[3].Cells[0].Value = "*** WARNING: digits only for plot number";
        this.dataGridView1.Rows[3].Cells[1].Value = "*** Avis: chiffres seulement pour numéro de parcelle";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[4].Cells[0].Value = "*** WARNING: enter plot area";
        this.dataGridView1.Rows[4].Cells[1].Value = "*** Avis: entrer la surface de la parcelle";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[5].Cells[0].Value = "*** WARNING: digits only for plot area";
        this.dataGridView1.Rows[5].Cells[1].Value = "*** Avis: chiffres seulement pour la surface de la parcelle";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[6].Cells[0].Value = "*** WARNING: enter the name of the ZELIG-QUASADEX input file";
        this.dataGridView1.Rows[6].Cells[1].Value = "*** Avis: entrer le nom du fichier d'intrant de ZELIG-QUASADEX";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[7].Cells[0].Value = "*** WARNING: illegal characters for the ZELIG-CXFS input file";
        this.dataGridView1.Rows[7].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[8].Cells[0].Value = "*** WARNING: The file was not saved. Click on create";
        this.dataGridView1.Rows[8].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[9].Cells[0].Value = "*** WARNING: enter tree data (number, code, dbh)";
        this.dataGridView1.Rows[9].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[10].Cells[0].Value = "*** WARNING: unequal data for trees";
        this.dataGridView1.Rows[10].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[11].Cells[0].Value = "*** WARNING: unequal data for species code. Missing data Data recorded";
        this.dataGridView1.Rows[11].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[12].Cells[0].Value = "*** WARNING: One of the species code is incorrect";
        this.dataGridView1.Rows[12].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[13].Cells[0].Value = "*** WARNING: the number of species differ from the number of measurements";
        this.dataGridView1.Rows[13].Cells[1].Value = "*** Avis: z";
        this.dataGridView1.Rows.Add();
        this.dataGridView1.Rows[14].Cells[0].Value = "*** WARNING: A province ....";
        this.dataGridView1.Rows[14].Cells[1].Value = "*** Avis: province a ....";
        GC.KeepAlive(this);
        return true;
    }

    /// <summary>
    /// The StreamWriter opens the chosen path anew, so each call rewrites the header and every plot
    /// in plotList rather than appending. The header follows the language active at the time of
    /// writing. The factor uses the invariant culture so its decimal point never clashes with the
    /// comma separator. With no file name, nothing is written and the method returns false.
    /// </summary>
    public bool writeToCompfertility()
    {

        if (this.tb_file_to_create.Text != "")
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(this.tb_file_to_create.Text);
            if (ii_CurrentLanguage == 1)
                file.WriteLine("Forest area name,PlotNum,PlotArea,Fertility factor");
            if (ii_CurrentLanguage == 2)
                file.WriteLine("Aire forestière,NoParcelle,SurfaceParcelle,Facteur de fertilité");
            foreach (FertilyFactorData fd in plotList)
                file.WriteLine(fd.ForestName + "," + fd.PlotNumber + "," + fd.PlotArea + "," + fd.FertilityFactor.ToString(CultureInfo.InvariantCulture));

            file.Close();
            // The status line confirms the save in the current language, replacing the "***" set
            // by b_compute_Click.
            this.tb_compute_next_data_end.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            if (ii_CurrentLanguage == 1)
                this.tb_compute_next_data_end.Text = "Data recorded";
            if (ii_CurrentLanguage == 2)
                this.tb_compute_next_data_end.Text = "Données sauvegardées";
            return true;
        }
        GC.KeepAlive(this);
        return false;


    }
}
}
