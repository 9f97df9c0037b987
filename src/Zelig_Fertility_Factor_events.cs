/*
 * Handles the form's events, all wired in InitializeComponent. Compute runs the main chain: it
 * fills the warning grid on first use, checks for empty fields in a fixed order, calls
 * ValidateTree and calculateTree, then adds the plot to plotList and rewrites the CSV whose path
 * the Create button chose. Switching language swaps each control's Text with its Tag, so Tag
 * always holds the language not shown, and ii_CurrentLanguage keeps a switch from running twice.
 * The field validators put messages on errorProvider1; the numeric one also keeps focus in the
 * field, while the text one does not.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Zelig_Fertility
{
public partial class Zelig_Fertility_Factor
{
    /// <summary>
    /// Stays true until the first Compute, so the warning grid gets its 15 rows only once.
    /// </summary>
    private bool ib_doOnce = true;

	private void cb_file_to_create_Click(object sender, EventArgs e)
        {
            System.IO.Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "csv files (*.csv)|*.csv";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The dialog's OpenFile creates the chosen file on disk. The stream is closed at
                // once, and only the path is kept in tb_file_to_create, where writeToCompfertility
                // reads it on each Compute.
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    tb_file_to_create.Text = saveFileDialog1.FileName;
                    myStream.Close();
                }
            }
            GC.KeepAlive(this);
        }

	private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The guard is needed because the swap below undoes itself: running it while already
            // in English would bring the French captions back.
            if (ii_CurrentLanguage != 1)
            {
                ii_CurrentLanguage = 1;
                // Menu items have no Text and Tag pair, so their captions are set directly.
                fileToolStripMenuItem.Text = "File";
                quitToolStripMenuItem.Text = "Quit";
                languageToolStripMenuItem.Text = "Language";
                helpToolStripMenuItem.Text = "Help";
                // The designer puts English in Text and French in Tag, so after each exchange Tag
                // holds the language that is not shown.
                String st1 = this.label_titre_calcul.Text;
                this.label_titre_calcul.Text = this.label_titre_calcul.Tag.ToString();
                this.label_titre_calcul.Tag = st1;
                st1 = lb_file_to_create.Text;
                this.lb_file_to_create.Text = this.lb_file_to_create.Tag.ToString();
                this.lb_file_to_create.Tag = st1;
                st1 = lb_forest_area_name.Text;
                this.lb_forest_area_name.Text = this.lb_forest_area_name.Tag.ToString();
                this.lb_forest_area_name.Tag = st1;
                st1 = lb_plot_number.Text;
                this.lb_plot_number.Text = this.lb_plot_number.Tag.ToString();
                this.lb_plot_number.Tag = st1;
                st1 = lb_plot_area.Text;
                this.lb_plot_area.Text = this.lb_plot_area.Tag.ToString();
                this.lb_plot_area.Tag = st1;
                st1 = lb_species_code.Text;
                this.lb_species_code.Text = this.lb_species_code.Tag.ToString();
                this.lb_species_code.Tag = st1;
                // Tag takes the bare caption, not the one with a computed value, so that a later
                // switch back shows no stale value and the hidden caption below stays bare.
                st1 = lb_estimated_fertility_factor_hidden.Text;
                this.lb_estimated_fertility_factor.Text = this.lb_estimated_fertility_factor.Tag.ToString();
                this.lb_estimated_fertility_factor.Tag = st1;
                this.lb_estimated_fertility_factor_hidden.Text = this.lb_estimated_fertility_factor.Text;
                st1 = lb_tree_numbers.Text;
                this.lb_tree_numbers.Text = this.lb_tree_numbers.Tag.ToString();
                this.lb_tree_numbers.Tag = st1;
                st1 = cb_file_to_create.Text;
                cb_file_to_create.Text = cb_file_to_create.Tag.ToString();
                this.cb_file_to_create.Tag = st1;
                st1 = this.b_compute.Text;
                this.b_compute.Text = this.b_compute.Tag.ToString();
                this.b_compute.Tag = st1;
                st1 = this.b_next_data.Text;
                this.b_next_data.Text = b_next_data.Tag.ToString();
                b_next_data.Tag = st1;
                st1 = this.b_end.Text;
                this.b_end.Text = this.b_end.Tag.ToString();
                this.b_end.Tag = st1;
                st1 = this.b_paste.Text;
                this.b_paste.Text = this.b_paste.Tag.ToString();
                this.b_paste.Tag = st1;
                st1 = this.b_clear.Text;
                this.b_clear.Text = this.b_clear.Tag.ToString();
                this.b_clear.Tag = st1;
                GC.KeepAlive(this);

            }
        }

	private void francaisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the English handler with the guard on 2. A control added to one handler must
            // also be added to the other, or its Text and Tag would fall out of step with
            // ii_CurrentLanguage.
            if (this.ii_CurrentLanguage != 2)
            {
                this.ii_CurrentLanguage = 2;
                fileToolStripMenuItem.Text = "Fichier";
                quitToolStripMenuItem.Text = "Quitter";
                languageToolStripMenuItem.Text = "Langues";
                helpToolStripMenuItem.Text = "Aide";
                String st1 = this.label_titre_calcul.Text;
                this.label_titre_calcul.Text = this.label_titre_calcul.Tag.ToString();
                this.label_titre_calcul.Tag = st1;
                st1 = lb_file_to_create.Text;
                lb_file_to_create.Text = lb_file_to_create.Tag.ToString();
                lb_file_to_create.Tag = st1;
                st1 = lb_forest_area_name.Text;
                lb_forest_area_name.Text = lb_forest_area_name.Tag.ToString();
                lb_forest_area_name.Tag = st1;
                st1 = lb_plot_number.Text;
                lb_plot_number.Text = lb_plot_number.Tag.ToString();
                lb_plot_number.Tag = st1;
                st1 = lb_plot_area.Text;
                lb_plot_area.Text = lb_plot_area.Tag.ToString();
                lb_plot_area.Tag = st1;
                st1 = lb_species_code.Text;
                this.lb_species_code.Text = this.lb_species_code.Tag.ToString();
                this.lb_species_code.Tag = st1;
                st1 = lb_estimated_fertility_factor_hidden.Text;
                this.lb_estimated_fertility_factor.Text = this.lb_estimated_fertility_factor.Tag.ToString();
                this.lb_estimated_fertility_factor.Tag = st1;
                this.lb_estimated_fertility_factor_hidden.Text = lb_estimated_fertility_factor.Text;
                st1 = lb_tree_numbers.Text;
                this.lb_tree_numbers.Text = this.lb_tree_numbers.Tag.ToString();
                this.lb_tree_numbers.Tag = st1;
                st1 = cb_file_to_create.Text;
                cb_file_to_create.Text = cb_file_to_create.Tag.ToString();
                this.cb_file_to_create.Tag = st1;
                st1 = this.b_compute.Text;
                this.b_compute.Text = this.b_compute.Tag.ToString();
                this.b_compute.Tag = st1;
                st1 = this.b_next_data.Text;
                this.b_next_data.Text = b_next_data.Tag.ToString();
                this.b_next_data.Tag = st1;
                st1 = this.b_end.Text;
                this.b_end.Text = this.b_end.Tag.ToString();
                this.b_end.Tag = st1;
                st1 = this.b_paste.Text;
                this.b_paste.Text = this.b_paste.Tag.ToString();
                this.b_paste.Tag = st1;
                st1 = this.b_clear.Text;
                this.b_clear.Text = this.b_clear.Tag.ToString();
                this.b_clear.Tag = st1;

                GC.KeepAlive(this);
            }
        }

	private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The End button is wired here too; the form closes only on Yes, and the prompt is
            // always in English.
            if (MessageBox.Show("Close the application?", "Quit",
              MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                Close();
            }
        }

	/// <summary>
	/// Runs only when Numeric_Validating did not cancel, so it removes the message left by an
	/// earlier failed attempt.
	/// </summary>
	private void Numeric_Validated(object sender, EventArgs e)
        {


            //Clear the errors.
            TextBox textBox = (TextBox)sender;
            errorProvider1.SetError(textBox, "");
            GC.KeepAlive(this);
        }

	
	private void Numeric_Validating(object sender,
    System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // Empty text passes here, so focus can leave a blank field; b_compute_Click reports
            // the blank instead.
            if (textBox.Text.Length < 1) 
            {
                GC.KeepAlive(this);
                return;
            }

            // The parse uses the current culture, as do the double.Parse calls on the same boxes
            // in calculateTree and b_compute_Click.
            float number = 0;
            //Confirm that the textbox can convert to a float.
            if (!float.TryParse(textBox.Text, out number))
            {
                //Cancel the event and select the text to be corrected by the user.
                e.Cancel = true;
                // Cancel keeps focus in the box, and selecting all the text lets the user retype
                // it at once.
                textBox.Select(0, textBox.Text.Length);
                //Set the error text.
                errorProvider1.SetError(textBox,
                    "Only numbers are allowed in this field.");
            }
            else
            {
                // Both checks run. The plot number must also be at least 1: 0.5 passes the first
                // check and fails the second, while -3 fails both and the second message replaces
                // the first.
                if (number <= 0)
                {
                    e.Cancel = true;
                    textBox.Select(0, textBox.Text.Length);
                    errorProvider1.SetError(textBox,"This value cannot be smaller or equal than 0.00.");
                }
                if (textBox.Name == "tb_plot_number" && number < 1)
                {
                    e.Cancel = true;
                    textBox.Select(0, textBox.Text.Length);
                    errorProvider1.SetError(textBox,"This value cannot be smaller than 1.00.");
                }
            }
            GC.KeepAlive(this);
        }

	/// <summary>
	/// Only sets or clears messages and never cancels, so focus can always leave these boxes.
	/// </summary>
	private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Name == "tb_file_to_create" && textBox.TextLength == 0)
            {
                errorProvider1.SetError(textBox, "A value is required for this field.");
                GC.KeepAlive(this);
                return;
            }
            if (textBox.Name == "tb_forest_are_name")
            {
                if (textBox.TextLength == 0)
                {
                    errorProvider1.SetError(textBox, "A value is required for this field.");
                    GC.KeepAlive(this);
                    return;
                }
                else if (textBox.TextLength > textBox.MaxLength)
                {
                    errorProvider1.SetError(textBox, "This field cannot have more than 40 characters.");
                    GC.KeepAlive(this);
                    return;
                }
                
            }
            errorProvider1.SetError(textBox, "");
            GC.KeepAlive(this);

        }
    /// <summary>
    /// Checks the entered data and computes the fertility factor.
    /// </summary>
	     private void b_compute_Click(object sender, EventArgs e)
        {
            if (ib_doOnce)
            {
                populateWarnings();
            }
            ib_doOnce = false;
            // Checks run in this order and stop at the first failure, showing that warning row in
            // the current language: file name (row 6), forest area (0), plot number (2), plot area
            // (4), province (14), tree lines (9), then tree validation (12).
            if (tb_file_to_create.Text.Length < 1)
            {
                
                tb_compute_next_data_end.Text = dataGridView1.Rows[6].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;
            }
            // "***" marks that the file check passed; any later failure overwrites it.
            tb_compute_next_data_end.Text = "***";

            if (tb_forest_are_name.Text.Length < 1)
            {
                
                tb_compute_next_data_end.Text = dataGridView1.Rows[0].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;
            }
            if (tb_plot_number.Text.Length < 1)
            {
                tb_compute_next_data_end.Text = dataGridView1.Rows[2].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;
            }
            if (tb_plot_area.Text.Length < 1)
            {
                tb_compute_next_data_end.Text = dataGridView1.Rows[4].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;
            }
            // With the DropDownList style, Text is empty only when no province is selected, as
            // after Next Sample Plot.
            if (cb_species_code.Text.Length <1)
            {
                tb_compute_next_data_end.Text = dataGridView1.Rows[14].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;

            }
            if (tb__tree_numbers.Text.Trim().Length < 1)
            {
                tb_compute_next_data_end.Text = dataGridView1.Rows[9].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;
            }
           
            // Any ValidateTree failure, including a bad tree number or DBH, shows the species-code
            // warning; line detail is on errorProvider1 when ValidateTree set one.
            if (!ValidateTree())
            {
                tb_compute_next_data_end.Text = dataGridView1.Rows[12].Cells[ii_CurrentLanguage-1].Value.ToString();
                GC.KeepAlive(this);
                return;
            }
            else
            {
                tb_compute_next_data_end.Text = "***";
            }

            // calculateTree relies on ValidateTree having passed just above.
            Double ff = this.calculateTree();
            // The hidden label keeps the bare caption, so a repeated Compute replaces the shown
            // value instead of adding to it; ff is formatted in the current culture.
            lb_estimated_fertility_factor.Text = lb_estimated_fertility_factor_hidden.Text +"   "+ff.ToString();
            FertilyFactorData fd = new FertilyFactorData();
            fd.ForestName = tb_forest_are_name.Text;
            fd.PlotNumber = tb_plot_number.Text;
            // The area is parsed in the current culture and stored in the invariant one, so
            // "404,5" under a French culture becomes "404.5" and does not add a CSV column.
            fd.PlotArea = double.Parse(tb_plot_area.Text).ToString(CultureInfo.InvariantCulture);
            fd.FertilityFactor = ff;
            // Each click adds an entry, so computing the same plot twice lists it twice, and the
            // whole list is then written to the file again.
            plotList.Add(fd);
            writeToCompfertility();
            GC.KeepAlive(this);
        }

	/// <summary>
	/// A right-click on a non-empty file name box fills in fixed sample plot values and shows the
	/// warning grid. With Ontario selected, it also replaces the file path and the values with a
	/// second fixed set.
	/// </summary>
	private void tb_file_to_create_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.tb_file_to_create.Text != "")
                {
                    tb_forest_are_name.Text = "mauricie";
                    tb_plot_number.Text = "76";
                    tb_plot_area.Text= "404";
                    dataGridView1.Visible = true;
                    
                    if (cb_species_code.SelectedIndex == 1)
                    {
                        tb_file_to_create.Text = @"C:\Projects\Zelig_Fertility_Factor\Ontario.csv";
                        tb_forest_are_name.Text = "Ontario_1";
                        tb_plot_number.Text = "1";
                        tb_plot_area.Text = "409";
                        dataGridView1.Visible = true;
                    }

                }
            }
            GC.KeepAlive(this);
        }

	/// <summary>
	/// Clears the plot fields and the province but keeps the file name and plotList, so the next
	/// Compute adds to the same file. Compute then stops at the province warning until a province
	/// is chosen again.
	/// </summary>
	private void b_next_data_Click(object sender, EventArgs e)
        {
            tb_forest_are_name.Text = "";
            tb_plot_number.Text = "";
            tb_plot_area.Text = "";
            cb_species_code.SelectedValue = "";
            cb_species_code.SelectedIndex = -1;
            tb__tree_numbers.Text = "";
            GC.KeepAlive(this);
        }

	/// <summary>
	/// Only the tree lines are cleared; the plot fields stay.
	/// </summary>
	private void b_clear_Click(object sender, EventArgs e)
        {
            tb__tree_numbers.Text = "";
            GC.KeepAlive(this);
        }

    private void b_paste_Click(object sender, EventArgs e)
    {

        if (Clipboard.ContainsText())
        {
            String st1 = Clipboard.GetText();
            string[] lines = st1.Split('\n');

            for (int i = 0; i < lines.Length; i++)
            {
                st1 = lines[i];
                // Tabs become spaces, so spreadsheet columns turn into the space-separated fields
                // that ValidateTree counts; its counting skips the extra spaces.
                st1 = st1.Replace("\t", "       ");
                // A line copied from Windows text ends in \r, which becomes \r\n so the line keeps
                // its own break in the box; for example, "12\tEPN\t23.5\r" is added as "12
                // EPN       23.5\r\n". Blank pieces are skipped just below.
                st1 = st1.Replace("\r", "\r\n");
                if (!string.IsNullOrWhiteSpace(st1))
                {
                    // A line goes on a line of its own, also after text that a former paste or
                    // the user left without a final line break.
                    if (tb__tree_numbers.Text.Length > 0 && !tb__tree_numbers.Text.EndsWith("\n"))
                        tb__tree_numbers.Text = tb__tree_numbers.Text + "\r\n";
                    tb__tree_numbers.Text = tb__tree_numbers.Text + st1;
                   
                }
            }
            // The final break is dropped so the box does not end on an empty line; the check above
            // adds a break again before the next pasted line.
            if (tb__tree_numbers.Text.EndsWith("\r\n"))
            {
                tb__tree_numbers.Text = tb__tree_numbers.Text.Substring(0, tb__tree_numbers.Text.Length - 2);
            }
        }
        GC.KeepAlive(this);
        return;
        }
}
}
