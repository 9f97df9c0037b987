namespace Zelig_Fertility
{
partial class Zelig_Fertility_Factor
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
			this.label_titre_calcul = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.françaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_file_to_create = new System.Windows.Forms.TextBox();
            this.lb_file_to_create = new System.Windows.Forms.Label();
            this.cb_file_to_create = new System.Windows.Forms.Button();
            this.tb_forest_are_name = new System.Windows.Forms.TextBox();
            this.lb_forest_area_name = new System.Windows.Forms.Label();
            this.lb_plot_number = new System.Windows.Forms.Label();
            this.tb_plot_number = new System.Windows.Forms.TextBox();
            this.lb_plot_area = new System.Windows.Forms.Label();
            this.tb_plot_area = new System.Windows.Forms.TextBox();
            this.lb_species_code = new System.Windows.Forms.Label();
            this.cb_species_code = new System.Windows.Forms.ComboBox();
            this.lb_estimated_fertility_factor = new System.Windows.Forms.Label();
            this.lb_tree_numbers = new System.Windows.Forms.Label();
            this.tb__tree_numbers = new System.Windows.Forms.TextBox();
            this.b_compute = new System.Windows.Forms.Button();
            this.b_next_data = new System.Windows.Forms.Button();
            this.b_end = new System.Windows.Forms.Button();
            this.tb_compute_next_data_end = new System.Windows.Forms.TextBox();
            this.b_paste = new System.Windows.Forms.Button();
            this.b_clear = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.English = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Francais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_estimated_fertility_factor_hidden = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_titre_calcul
            // 
            this.label_titre_calcul.AutoSize = true;
            this.label_titre_calcul.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titre_calcul.Location = new System.Drawing.Point(167, 29);
            this.label_titre_calcul.Name = "label_titre_calcul";
            this.label_titre_calcul.Size = new System.Drawing.Size(430, 25);
            this.label_titre_calcul.TabIndex = 31;
            this.label_titre_calcul.Tag = "Calcul du facteur de fertilité pour ZELIG-QUASADEX";
            this.label_titre_calcul.Text = "Computing fertility factor for ZELIG-QUASADEX";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(827, 24);
            this.menuStrip1.TabIndex = 55;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.quitToolStripMenuItem.Text = "&Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.françaisToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.languageToolStripMenuItem.Text = "&Language";
            // 
            // françaisToolStripMenuItem
            // 
            this.françaisToolStripMenuItem.Name = "françaisToolStripMenuItem";
            this.françaisToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.françaisToolStripMenuItem.Text = "&Français";
            this.françaisToolStripMenuItem.Click += new System.EventHandler(this.francaisToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Text = "&English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // tb_file_to_create
            // 
            this.tb_file_to_create.Location = new System.Drawing.Point(13, 92);
            this.tb_file_to_create.Name = "tb_file_to_create";
            this.tb_file_to_create.Size = new System.Drawing.Size(253, 20);
            this.tb_file_to_create.TabIndex = 56;
            this.tb_file_to_create.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tb_file_to_create_MouseUp);
            this.tb_file_to_create.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // lb_file_to_create
            // 
            this.lb_file_to_create.AutoSize = true;
            this.lb_file_to_create.Location = new System.Drawing.Point(13, 76);
            this.lb_file_to_create.Name = "lb_file_to_create";
            this.lb_file_to_create.Size = new System.Drawing.Size(199, 13);
            this.lb_file_to_create.TabIndex = 57;
            this.lb_file_to_create.Tag = "Fichier à créer (Maximum de 30 char.)";
            this.lb_file_to_create.Text = "Name of the file to create (30 char. max.)";
            // 
            // cb_file_to_create
            // 
            this.cb_file_to_create.Location = new System.Drawing.Point(272, 92);
            this.cb_file_to_create.Name = "cb_file_to_create";
            this.cb_file_to_create.Size = new System.Drawing.Size(75, 23);
            this.cb_file_to_create.TabIndex = 58;
            this.cb_file_to_create.Tag = "Créer";
            this.cb_file_to_create.Text = "Create";
            this.cb_file_to_create.UseVisualStyleBackColor = true;
            this.cb_file_to_create.Click += new System.EventHandler(this.cb_file_to_create_Click);
            // 
            // tb_forest_are_name
            // 
            this.tb_forest_are_name.Location = new System.Drawing.Point(13, 143);
            this.tb_forest_are_name.MaxLength = 40;
            this.tb_forest_are_name.Name = "tb_forest_are_name";
            this.tb_forest_are_name.Size = new System.Drawing.Size(181, 20);
            this.tb_forest_are_name.TabIndex = 59;
            this.tb_forest_are_name.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // lb_forest_area_name
            // 
            this.lb_forest_area_name.AutoSize = true;
            this.lb_forest_area_name.Location = new System.Drawing.Point(13, 127);
            this.lb_forest_area_name.Name = "lb_forest_area_name";
            this.lb_forest_area_name.Size = new System.Drawing.Size(188, 13);
            this.lb_forest_area_name.TabIndex = 60;
            this.lb_forest_area_name.Tag = "Aire forestière (maximum de 40 char.)";
            this.lb_forest_area_name.Text = "Forest area name (40 characters max.)";
            // 
            // lb_plot_number
            // 
            this.lb_plot_number.AutoSize = true;
            this.lb_plot_number.Location = new System.Drawing.Point(12, 180);
            this.lb_plot_number.Name = "lb_plot_number";
            this.lb_plot_number.Size = new System.Drawing.Size(63, 13);
            this.lb_plot_number.TabIndex = 61;
            this.lb_plot_number.Tag = "Numéro de parcelle";
            this.lb_plot_number.Text = "Plot number";
            // 
            // tb_plot_number
            // 
            this.tb_plot_number.Location = new System.Drawing.Point(16, 196);
            this.tb_plot_number.Name = "tb_plot_number";
            this.tb_plot_number.Size = new System.Drawing.Size(100, 20);
            this.tb_plot_number.TabIndex = 62;
            this.tb_plot_number.Validating += new System.ComponentModel.CancelEventHandler(this.Numeric_Validating);
            this.tb_plot_number.Validated += new System.EventHandler(this.Numeric_Validated);
            // 
            // lb_plot_area
            // 
            this.lb_plot_area.AutoSize = true;
            this.lb_plot_area.Location = new System.Drawing.Point(13, 238);
            this.lb_plot_area.Name = "lb_plot_area";
            this.lb_plot_area.Size = new System.Drawing.Size(119, 13);
            this.lb_plot_area.TabIndex = 63;
            this.lb_plot_area.Tag = "Superficie de la parcelle (mètre carré)";
            this.lb_plot_area.Text = "Plot area (square meter)";
            // 
            // tb_plot_area
            // 
            this.tb_plot_area.Location = new System.Drawing.Point(16, 254);
            this.tb_plot_area.Name = "tb_plot_area";
            this.tb_plot_area.Size = new System.Drawing.Size(100, 20);
            this.tb_plot_area.TabIndex = 64;
            this.tb_plot_area.Validating += new System.ComponentModel.CancelEventHandler(this.Numeric_Validating);
            this.tb_plot_area.Validated += new System.EventHandler(this.Numeric_Validated);
            // 
            // lb_species_code
            // 
            this.lb_species_code.AutoSize = true;
            this.lb_species_code.Location = new System.Drawing.Point(13, 298);
            this.lb_species_code.Name = "lb_species_code";
            this.lb_species_code.Size = new System.Drawing.Size(122, 13);
            this.lb_species_code.TabIndex = 65;
            this.lb_species_code.Tag = "Code d\'espèces (province)";
            this.lb_species_code.Text = "Species code (province)";
            // 
            // cb_species_code
            // 
            this.cb_species_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_species_code.FormattingEnabled = true;
            this.cb_species_code.Location = new System.Drawing.Point(155, 298);
            this.cb_species_code.Name = "cb_species_code";
            this.cb_species_code.Size = new System.Drawing.Size(121, 21);
            this.cb_species_code.TabIndex = 66;
            // 
            // lb_estimated_fertility_factor
            // 
            this.lb_estimated_fertility_factor.AutoSize = true;
            this.lb_estimated_fertility_factor.Location = new System.Drawing.Point(10, 346);
            this.lb_estimated_fertility_factor.Name = "lb_estimated_fertility_factor";
            this.lb_estimated_fertility_factor.Size = new System.Drawing.Size(184, 13);
            this.lb_estimated_fertility_factor.TabIndex = 67;
            this.lb_estimated_fertility_factor.Tag = "Facteur de fertilité calculé (Mg/ha/année):";
            this.lb_estimated_fertility_factor.Text = "Estimated fertility factor (Mg/ha/year):";
            // 
            // lb_tree_numbers
            // 
            this.lb_tree_numbers.AutoSize = true;
            this.lb_tree_numbers.Location = new System.Drawing.Point(582, 63);
            this.lb_tree_numbers.Name = "lb_tree_numbers";
            this.lb_tree_numbers.Size = new System.Drawing.Size(117, 26);
            this.lb_tree_numbers.TabIndex = 68;
            this.lb_tree_numbers.Tag = "Numéros d\'arbres, codes d\'expèces et DHPs (cm)";
            this.lb_tree_numbers.Text = "Tree numbers, species \r\ncodes and DBHs (cm)";
            // 
            // tb__tree_numbers
            // 
            this.tb__tree_numbers.Location = new System.Drawing.Point(585, 94);
            this.tb__tree_numbers.Multiline = true;
            this.tb__tree_numbers.Name = "tb__tree_numbers";
            this.tb__tree_numbers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb__tree_numbers.Size = new System.Drawing.Size(200, 387);
            this.tb__tree_numbers.TabIndex = 69;
            // 
            // b_compute
            // 
            this.b_compute.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_compute.Location = new System.Drawing.Point(12, 382);
            this.b_compute.Name = "b_compute";
            this.b_compute.Size = new System.Drawing.Size(133, 31);
            this.b_compute.TabIndex = 70;
            this.b_compute.Tag = "Calculer";
            this.b_compute.Text = "Compute";
            this.b_compute.UseVisualStyleBackColor = true;
            this.b_compute.Click += new System.EventHandler(this.b_compute_Click);
            // 
            // b_next_data
            // 
            this.b_next_data.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_next_data.Location = new System.Drawing.Point(167, 382);
            this.b_next_data.Name = "b_next_data";
            this.b_next_data.Size = new System.Drawing.Size(160, 31);
            this.b_next_data.TabIndex = 71;
            this.b_next_data.Tag = "Parcelle suivante";
            this.b_next_data.Text = "Next Sample Plot";
            this.b_next_data.UseVisualStyleBackColor = true;
            this.b_next_data.Click += new System.EventHandler(this.b_next_data_Click);
            // 
            // b_end
            // 
            this.b_end.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_end.Location = new System.Drawing.Point(357, 382);
            this.b_end.Name = "b_end";
            this.b_end.Size = new System.Drawing.Size(133, 31);
            this.b_end.TabIndex = 72;
            this.b_end.Tag = "Terminer";
            this.b_end.Text = "End";
            this.b_end.UseVisualStyleBackColor = true;
            this.b_end.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // tb_compute_next_data_end
            // 
            this.tb_compute_next_data_end.Location = new System.Drawing.Point(11, 429);
            this.tb_compute_next_data_end.Name = "tb_compute_next_data_end";
            this.tb_compute_next_data_end.ReadOnly = true;
            this.tb_compute_next_data_end.Size = new System.Drawing.Size(491, 20);
            this.tb_compute_next_data_end.TabIndex = 73;
            // 
            // b_paste
            // 
            this.b_paste.Location = new System.Drawing.Point(585, 486);
            this.b_paste.Name = "b_paste";
            this.b_paste.Size = new System.Drawing.Size(65, 19);
            this.b_paste.TabIndex = 74;
            this.b_paste.Tag = "Coller";
            this.b_paste.Text = "Paste";
            this.b_paste.UseVisualStyleBackColor = true;
            this.b_paste.Click += new System.EventHandler(this.b_paste_Click);
            // 
            // b_clear
            // 
            this.b_clear.Location = new System.Drawing.Point(729, 486);
            this.b_clear.Name = "b_clear";
            this.b_clear.Size = new System.Drawing.Size(65, 19);
            this.b_clear.TabIndex = 75;
            this.b_clear.Tag = "Éliminer";
            this.b_clear.Text = "Clear";
            this.b_clear.UseVisualStyleBackColor = true;
            this.b_clear.Click += new System.EventHandler(this.b_clear_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.English,
            this.Francais});
            this.dataGridView1.Location = new System.Drawing.Point(11, 455);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(491, 150);
            this.dataGridView1.TabIndex = 76;
            this.dataGridView1.Visible = false;
            // 
            // English
            // 
            this.English.HeaderText = "English";
            this.English.Name = "English";
            // 
            // Francais
            // 
            this.Francais.HeaderText = "Francais";
            this.Francais.Name = "Francais";
            // 
            // lb_estimated_fertility_factor_hidden
            // 
            this.lb_estimated_fertility_factor_hidden.AutoSize = true;
            this.lb_estimated_fertility_factor_hidden.Location = new System.Drawing.Point(21, 346);
            this.lb_estimated_fertility_factor_hidden.Name = "lb_estimated_fertility_factor_hidden";
            this.lb_estimated_fertility_factor_hidden.Size = new System.Drawing.Size(184, 13);
            this.lb_estimated_fertility_factor_hidden.TabIndex = 78;
            this.lb_estimated_fertility_factor_hidden.Tag = "Facteur de fertilité calculé (Mg/ha/année):";
            this.lb_estimated_fertility_factor_hidden.Text = "Estimated fertility factor (Mg/ha/year):";
            this.lb_estimated_fertility_factor_hidden.Visible = false;
            // 
            // Zelig_Fertility_Factor
            // 
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(827, 619);
            this.Controls.Add(this.lb_estimated_fertility_factor_hidden);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.b_clear);
            this.Controls.Add(this.b_paste);
            this.Controls.Add(this.tb_compute_next_data_end);
            this.Controls.Add(this.b_end);
            this.Controls.Add(this.b_next_data);
            this.Controls.Add(this.b_compute);
            this.Controls.Add(this.tb__tree_numbers);
            this.Controls.Add(this.lb_tree_numbers);
            this.Controls.Add(this.lb_estimated_fertility_factor);
            this.Controls.Add(this.cb_species_code);
            this.Controls.Add(this.lb_species_code);
            this.Controls.Add(this.tb_plot_area);
            this.Controls.Add(this.lb_plot_area);
            this.Controls.Add(this.tb_plot_number);
            this.Controls.Add(this.lb_plot_number);
            this.Controls.Add(this.lb_forest_area_name);
            this.Controls.Add(this.tb_forest_are_name);
            this.Controls.Add(this.cb_file_to_create);
            this.Controls.Add(this.lb_file_to_create);
            this.Controls.Add(this.tb_file_to_create);
            this.Controls.Add(this.label_titre_calcul);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Zelig_Fertility_Factor";
            this.Text = "Données pour ZELIG-QUASADEX";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private System.Windows.Forms.Label label_titre_calcul;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem françaisToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.Label lb_file_to_create;
    private System.Windows.Forms.TextBox tb_file_to_create;
    private System.Windows.Forms.Button cb_file_to_create;
    private System.Windows.Forms.TextBox tb_forest_are_name;
    private System.Windows.Forms.Label lb_forest_area_name;
    private System.Windows.Forms.Label lb_plot_number;
    private System.Windows.Forms.TextBox tb_plot_number;
    private System.Windows.Forms.TextBox tb_plot_area;
    private System.Windows.Forms.Label lb_plot_area;
    private System.Windows.Forms.ComboBox cb_species_code;
    private System.Windows.Forms.Label lb_species_code;
    private System.Windows.Forms.Label lb_estimated_fertility_factor;
    private System.Windows.Forms.Label lb_tree_numbers;
    private System.Windows.Forms.TextBox tb__tree_numbers;
    private System.Windows.Forms.Button b_next_data;
    private System.Windows.Forms.Button b_compute;
    private System.Windows.Forms.Button b_end;
    private System.Windows.Forms.TextBox tb_compute_next_data_end;
    private System.Windows.Forms.Button b_paste;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.DataGridViewTextBoxColumn English;
    private System.Windows.Forms.DataGridViewTextBoxColumn Francais;
    private System.Windows.Forms.Label lb_estimated_fertility_factor_hidden;
    private System.Windows.Forms.Button b_clear;
}
}
