namespace carsproject
{
    public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clienti1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // simpleButton3
            // 
            this.simpleButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("simpleButton3.BackgroundImage")));
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(308, 316);
            this.simpleButton3.LookAndFeel.SkinName = "Black";
            this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(212, 40);
            this.simpleButton3.TabIndex = 57;
            this.simpleButton3.Text = "Elimina Moto selezionato";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click_1);
            // 
            // aggiungiMotoPossedutaBtn
            // 
            this.aggiungiMotoPossedutaBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aggiungiMotoPossedutaBtn.Appearance.Options.UseFont = true;
            this.aggiungiMotoPossedutaBtn.Image = ((System.Drawing.Image)(resources.GetObject("aggiungiMotoPossedutaBtn.Image")));
            this.aggiungiMotoPossedutaBtn.Location = new System.Drawing.Point(372, 6);
            this.aggiungiMotoPossedutaBtn.LookAndFeel.SkinName = "Black";
            this.aggiungiMotoPossedutaBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aggiungiMotoPossedutaBtn.Name = "aggiungiMotoPossedutaBtn";
            this.aggiungiMotoPossedutaBtn.Size = new System.Drawing.Size(148, 78);
            this.aggiungiMotoPossedutaBtn.TabIndex = 56;
            this.aggiungiMotoPossedutaBtn.Text = "Aggiungi";
            this.aggiungiMotoPossedutaBtn.Click += new System.EventHandler(this.simpleButton5_Click_1);
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(3, 64);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(89, 14);
            this.labelControl30.TabIndex = 45;
            this.labelControl30.Text = "Anni di Possesso";
            // 
            // anni_possesso_moto_txt
            // 
            this.anni_possesso_moto_txt.Location = new System.Drawing.Point(98, 61);
            this.anni_possesso_moto_txt.Name = "anni_possesso_moto_txt";
            this.anni_possesso_moto_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anni_possesso_moto_txt.Properties.Appearance.Options.UseFont = true;
            this.anni_possesso_moto_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.anni_possesso_moto_txt.Properties.Items.AddRange(new object[] {
            "<3",
            "tra 3 e 5",
            "tra 5 e 10",
            ">10"});
            this.anni_possesso_moto_txt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.anni_possesso_moto_txt.Size = new System.Drawing.Size(168, 21);
            this.anni_possesso_moto_txt.TabIndex = 44;
            this.anni_possesso_moto_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.anni_possesso_moto_txt_KeyDown);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(51, 37);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(41, 14);
            this.labelControl31.TabIndex = 43;
            this.labelControl31.Text = "Modello";
            // 
            // modello_moto_txt
            // 
            this.modello_moto_txt.Location = new System.Drawing.Point(98, 34);
            this.modello_moto_txt.Name = "modello_moto_txt";
            this.modello_moto_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modello_moto_txt.Properties.Appearance.Options.UseFont = true;
            this.modello_moto_txt.Size = new System.Drawing.Size(258, 21);
            this.modello_moto_txt.TabIndex = 42;
            this.modello_moto_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.modello_moto_txt_MouseClick);
            this.modello_moto_txt.Enter += new System.EventHandler(this.modello_moto_txt_Enter);
            this.modello_moto_txt.MouseEnter += new System.EventHandler(this.modello_moto_txt_MouseEnter);
            this.modello_moto_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.modello_moto_txt_KeyDown);
            this.modello_moto_txt.Click += new System.EventHandler(this.modello_moto_txt_Click);
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Location = new System.Drawing.Point(61, 11);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(31, 14);
            this.labelControl32.TabIndex = 41;
            this.labelControl32.Text = "Marca";
            // 
            // marca_moto_txt
            // 
            this.marca_moto_txt.Location = new System.Drawing.Point(98, 8);
            this.marca_moto_txt.Name = "marca_moto_txt";
            this.marca_moto_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marca_moto_txt.Properties.Appearance.Options.UseFont = true;
            this.marca_moto_txt.Size = new System.Drawing.Size(258, 21);
            this.marca_moto_txt.TabIndex = 40;
            this.marca_moto_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.marca_moto_txt_MouseClick);
            this.marca_moto_txt.Enter += new System.EventHandler(this.marca_moto_txt_Enter);
            this.marca_moto_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marca_moto_txt_KeyDown);
            this.marca_moto_txt.Click += new System.EventHandler(this.marca_moto_txt_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraTabControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(931, 487);
            this.xtraTabPage3.Text = "Veicoli d\'Interesse";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage9;
            this.xtraTabControl3.Size = new System.Drawing.Size(931, 487);
            this.xtraTabControl3.TabIndex = 0;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage9,
            this.xtraTabPage10});
            this.xtraTabControl3.Enter += new System.EventHandler(this.xtraTabControl3_Enter);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.splitContainer6);
            this.xtraTabPage9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(924, 459);
            this.xtraTabPage9.Text = "Auto Interesse";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer7);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer6.Size = new System.Drawing.Size(924, 459);
            this.splitContainer6.SplitterDistance = 454;
            this.splitContainer6.TabIndex = 58;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.caricaVeicInteresseBtn);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer7.Size = new System.Drawing.Size(454, 459);
            this.splitContainer7.SplitterDistance = 105;
            this.splitContainer7.TabIndex = 38;
            // 
            // caricaVeicInteresseBtn
            // 
            this.caricaVeicInteresseBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caricaVeicInteresseBtn.Appearance.Options.UseFont = true;
            this.caricaVeicInteresseBtn.Appearance.Options.UseTextOptions = true;
            this.caricaVeicInteresseBtn.Appearance.TextOptions.HAlignment = DevExpress.DXCore.Controls.Utils.HorzAlignment.Center;
            this.caricaVeicInteresseBtn.Appearance.TextOptions.VAlignment = DevExpress.DXCore.Controls.Utils.VertAlignment.Center;
            this.caricaVeicInteresseBtn.Appearance.TextOptions.WordWrap = DevExpress.DXCore.Controls.Utils.WordWrap.Wrap;
            this.caricaVeicInteresseBtn.Image = ((System.Drawing.Image)(resources.GetObject("caricaVeicInteresseBtn.Image")));
            this.caricaVeicInteresseBtn.Location = new System.Drawing.Point(8, 50);
            this.caricaVeicInteresseBtn.LookAndFeel.SkinName = "Black";
            this.caricaVeicInteresseBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.caricaVeicInteresseBtn.Name = "caricaVeicInteresseBtn";
            this.caricaVeicInteresseBtn.Size = new System.Drawing.Size(114, 46);
            this.caricaVeicInteresseBtn.TabIndex = 55;
            this.caricaVeicInteresseBtn.Text = "Carica Veicolo";
            this.caricaVeicInteresseBtn.Click += new System.EventHandler(this.caricaVeicInteresseBtn_Click);
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.memoEdit1);
            this.splitContainer8.Panel1.Controls.Add(this.veicoliInteresseDatagrid);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.eliminaVeicoloInteresseBtn);
            this.splitContainer8.Size = new System.Drawing.Size(454, 350);
            this.splitContainer8.SplitterDistance = 298;
            this.splitContainer8.TabIndex = 0;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(94, -166);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.MaxLength = 500;
            this.memoEdit1.Size = new System.Drawing.Size(282, 132);
            this.memoEdit1.TabIndex = 68;
            // 
            // veicoliInteresseDatagrid
            // 
            this.veicoliInteresseDatagrid.AllowUserToAddRows = false;
            this.veicoliInteresseDatagrid.AllowUserToOrderColumns = true;
            this.veicoliInteresseDatagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.veicoliInteresseDatagrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.veicoliInteresseDatagrid.BackgroundColor = System.Drawing.Color.White;
            this.veicoliInteresseDatagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.veicoliInteresseDatagrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.veicoliInteresseDatagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.veicoliInteresseDatagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.veicoliInteresseDatagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.marcaCol,
            this.modelloCol,
            this.cilindrataCol,
            this.coloreCol,
            this.alimentazioneCol,
            this.kmCol,
            this.prezzoCol,
            this.targaCol,
            this.id_modelloAutoInteresse,
            this.id_tipologiaAutoInteresse,
            this.cavalli_autoInteresse,
            this.n_porte_autoInteresse,
            this.immatricolazioneAutoInteresse});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.veicoliInteresseDatagrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.veicoliInteresseDatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.veicoliInteresseDatagrid.Location = new System.Drawing.Point(0, 0);
            this.veicoliInteresseDatagrid.MultiSelect = false;
            this.veicoliInteresseDatagrid.Name = "veicoliInteresseDatagrid";
            this.veicoliInteresseDatagrid.ReadOnly = true;
            this.veicoliInteresseDatagrid.RowHeadersWidth = 20;
            this.veicoliInteresseDatagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.veicoliInteresseDatagrid.Size = new System.Drawing.Size(454, 298);
            this.veicoliInteresseDatagrid.TabIndex = 54;
            this.veicoliInteresseDatagrid.SelectionChanged += new System.EventHandler(this.veicoliInteresseDatagrid_SelectionChanged);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 43;
            // 
            // marcaCol
            // 
            this.marcaCol.HeaderText = "Marca";
            this.marcaCol.Name = "marcaCol";
            this.marcaCol.ReadOnly = true;
            this.marcaCol.Width = 61;
            // 
            // modelloCol
            // 
            this.modelloCol.HeaderText = "Modello";
            this.modelloCol.Name = "modelloCol";
            this.modelloCol.ReadOnly = true;
            this.modelloCol.Width = 68;
            // 
            // cilindrataCol
            // 
            this.cilindrataCol.HeaderText = "Cilindrata";
            this.cilindrataCol.Name = "cilindrataCol";
            this.cilindrataCol.ReadOnly = true;
            this.cilindrataCol.Width = 77;
            // 
            // coloreCol
            // 
            this.coloreCol.HeaderText = "Colore";
            this.coloreCol.Name = "coloreCol";
            this.coloreCol.ReadOnly = true;
            this.coloreCol.Width = 63;
            // 
            // alimentazioneCol
            // 
            this.alimentazioneCol.HeaderText = "Alimentazione";
            this.alimentazioneCol.Name = "alimentazioneCol";
            this.alimentazioneCol.ReadOnly = true;
            this.alimentazioneCol.Width = 98;
            // 
            // kmCol
            // 
            this.kmCol.HeaderText = "Km percorsi";
            this.kmCol.Name = "kmCol";
            this.kmCol.ReadOnly = true;
            this.kmCol.Width = 87;
            // 
            // prezzoCol
            // 
            this.prezzoCol.HeaderText = "Prezzo";
            this.prezzoCol.Name = "prezzoCol";
            this.prezzoCol.ReadOnly = true;
            this.prezzoCol.Width = 64;
            // 
            // targaCol
            // 
            this.targaCol.HeaderText = "Targa";
            this.targaCol.Name = "targaCol";
            this.targaCol.ReadOnly = true;
            this.targaCol.Width = 60;
            // 
            // id_modelloAutoInteresse
            // 
            this.id_modelloAutoInteresse.HeaderText = "id_modello";
            this.id_modelloAutoInteresse.Name = "id_modelloAutoInteresse";
            this.id_modelloAutoInteresse.ReadOnly = true;
            this.id_modelloAutoInteresse.Visible = false;
            this.id_modelloAutoInteresse.Width = 82;
            // 
            // id_tipologiaAutoInteresse
            // 
            this.id_tipologiaAutoInteresse.HeaderText = "id_tipologia";
            this.id_tipologiaAutoInteresse.Name = "id_tipologiaAutoInteresse";
            this.id_tipologiaAutoInteresse.ReadOnly = true;
            this.id_tipologiaAutoInteresse.Visible = false;
            this.id_tipologiaAutoInteresse.Width = 86;
            // 
            // cavalli_autoInteresse
            // 
            this.cavalli_autoInteresse.HeaderText = "Cavalli";
            this.cavalli_autoInteresse.Name = "cavalli_autoInteresse";
            this.cavalli_autoInteresse.ReadOnly = true;
            this.cavalli_autoInteresse.Visible = false;
            this.cavalli_autoInteresse.Width = 63;
            // 
            // n_porte_autoInteresse
            // 
            this.n_porte_autoInteresse.HeaderText = "numPorteAuto";
            this.n_porte_autoInteresse.Name = "n_porte_autoInteresse";
            this.n_porte_autoInteresse.ReadOnly = true;
            this.n_porte_autoInteresse.Visible = false;
            this.n_porte_autoInteresse.Width = 101;
            // 
            // immatricolazioneAutoInteresse
            // 
            this.immatricolazioneAutoInteresse.HeaderText = "Immatricolazione";
            this.immatricolazioneAutoInteresse.Name = "immatricolazioneAutoInteresse";
            this.immatricolazioneAutoInteresse.ReadOnly = true;
            this.immatricolazioneAutoInteresse.Visible = false;
            this.immatricolazioneAutoInteresse.Width = 112;
            // 
            // eliminaVeicoloInteresseBtn
            // 
            this.eliminaVeicoloInteresseBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eliminaVeicoloInteresseBtn.BackgroundImage")));
            this.eliminaVeicoloInteresseBtn.Image = ((System.Drawing.Image)(resources.GetObject("eliminaVeicoloInteresseBtn.Image")));
            this.eliminaVeicoloInteresseBtn.Location = new System.Drawing.Point(7, 6);
            this.eliminaVeicoloInteresseBtn.LookAndFeel.SkinName = "Black";
            this.eliminaVeicoloInteresseBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.eliminaVeicoloInteresseBtn.Name = "eliminaVeicoloInteresseBtn";
            this.eliminaVeicoloInteresseBtn.Size = new System.Drawing.Size(192, 37);
            this.eliminaVeicoloInteresseBtn.TabIndex = 56;
            this.eliminaVeicoloInteresseBtn.Text = "Elimina Veicolo selezionato";
            this.eliminaVeicoloInteresseBtn.Click += new System.EventHandler(this.eliminaVeicoloInteresseBtn_Click);
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer9.Location = new System.Drawing.Point(0, 0);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.Controls.Add(this.commentoPreventivo_txt);
            this.splitContainer9.Panel1.Controls.Add(this.dataPreventivoLb);
            this.splitContainer9.Panel1.Controls.Add(this.dataPreventivo_txt);
            this.splitContainer9.Panel1.Controls.Add(this.aggiungiPreventivoBtn);
            this.splitContainer9.Panel1.Controls.Add(this.commentoLb);
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.Controls.Add(this.splitContainer10);
            this.splitContainer9.Size = new System.Drawing.Size(466, 459);
            this.splitContainer9.SplitterDistance = 105;
            this.splitContainer9.TabIndex = 57;
            // 
            // commentoPreventivo_txt
            // 
            this.commentoPreventivo_txt.Enabled = false;
            this.commentoPreventivo_txt.Location = new System.Drawing.Point(127, 23);
            this.commentoPreventivo_txt.Name = "commentoPreventivo_txt";
            this.commentoPreventivo_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentoPreventivo_txt.Properties.Appearance.Options.UseFont = true;
            this.commentoPreventivo_txt.Properties.MaxLength = 500;
            this.commentoPreventivo_txt.Size = new System.Drawing.Size(202, 73);
            this.commentoPreventivo_txt.TabIndex = 68;
            // 
            // dataPreventivoLb
            // 
            this.dataPreventivoLb.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataPreventivoLb.Appearance.Options.UseFont = true;
            this.dataPreventivoLb.Enabled = false;
            this.dataPreventivoLb.Location = new System.Drawing.Point(16, 30);
            this.dataPreventivoLb.Name = "dataPreventivoLb";
            this.dataPreventivoLb.Size = new System.Drawing.Size(92, 13);
            this.dataPreventivoLb.TabIndex = 69;
            this.dataPreventivoLb.Text = "Data Preventivo";
            // 
            // dataPreventivo_txt
            // 
            this.dataPreventivo_txt.EditValue = null;
            this.dataPreventivo_txt.Enabled = false;
            this.dataPreventivo_txt.Location = new System.Drawing.Point(13, 47);
            this.dataPreventivo_txt.Name = "dataPreventivo_txt";
            this.dataPreventivo_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataPreventivo_txt.Properties.Appearance.Options.UseFont = true;
            this.dataPreventivo_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataPreventivo_txt.Properties.MaxLength = 20;
            this.dataPreventivo_txt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataPreventivo_txt.Size = new System.Drawing.Size(102, 22);
            this.dataPreventivo_txt.TabIndex = 68;
            // 
            // aggiungiPreventivoBtn
            // 
            this.aggiungiPreventivoBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aggiungiPreventivoBtn.Appearance.Options.UseFont = true;
            this.aggiungiPreventivoBtn.Appearance.Options.UseTextOptions = true;
            this.aggiungiPreventivoBtn.Appearance.TextOptions.WordWrap = DevExpress.DXCore.Controls.Utils.WordWrap.Wrap;
            this.aggiungiPreventivoBtn.Enabled = false;
            this.aggiungiPreventivoBtn.Image = ((System.Drawing.Image)(resources.GetObject("aggiungiPreventivoBtn.Image")));
            this.aggiungiPreventivoBtn.Location = new System.Drawing.Point(341, 50);
            this.aggiungiPreventivoBtn.LookAndFeel.SkinName = "Black";
            this.aggiungiPreventivoBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aggiungiPreventivoBtn.Name = "aggiungiPreventivoBtn";
            this.aggiungiPreventivoBtn.Size = new System.Drawing.Size(114, 46);
            this.aggiungiPreventivoBtn.TabIndex = 64;
            this.aggiungiPreventivoBtn.Text = "Associa preventivo";
            this.aggiungiPreventivoBtn.Click += new System.EventHandler(this.aggiungiPreventivoBtn_Click);
            // 
            // commentoLb
            // 
            this.commentoLb.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentoLb.Appearance.Options.UseFont = true;
            this.commentoLb.Enabled = false;
            this.commentoLb.Location = new System.Drawing.Point(130, 6);
            this.commentoLb.Name = "commentoLb";
            this.commentoLb.Size = new System.Drawing.Size(62, 13);
            this.commentoLb.TabIndex = 67;
            this.commentoLb.Text = "Commento";
            // 
            // splitContainer10
            // 
            this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer10.Location = new System.Drawing.Point(0, 0);
            this.splitContainer10.Name = "splitContainer10";
            this.splitContainer10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer10.Panel1
            // 
            this.splitContainer10.Panel1.Controls.Add(this.preventivi_listView);
            // 
            // splitContainer10.Panel2
            // 
            this.splitContainer10.Panel2.Controls.Add(this.eliminaPreventivoBtn);
            this.splitContainer10.Size = new System.Drawing.Size(466, 350);
            this.splitContainer10.SplitterDistance = 298;
            this.splitContainer10.TabIndex = 0;
            // 
            // preventivi_listView
            // 
            this.preventivi_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nomeColumn,
            this.dataColumn,
            this.commentoColumn,
            this.idVeicoloColumn,
            this.dimensioneColumn,
            this.pathColumn});
            this.preventivi_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preventivi_listView.Enabled = false;
            this.preventivi_listView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preventivi_listView.Location = new System.Drawing.Point(0, 0);
            this.preventivi_listView.Name = "preventivi_listView";
            this.preventivi_listView.Size = new System.Drawing.Size(466, 298);
            this.preventivi_listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.preventivi_listView.TabIndex = 57;
            this.preventivi_listView.UseCompatibleStateImageBehavior = false;
            this.preventivi_listView.View = System.Windows.Forms.View.Details;
            this.preventivi_listView.DoubleClick += new System.EventHandler(this.preventivi_listView_DoubleClick);
            // 
            // nomeColumn
            // 
            this.nomeColumn.Text = "Nome preventivo";
            this.nomeColumn.Width = 150;
            // 
            // dataColumn
            // 
            this.dataColumn.Text = "Data";
            this.dataColumn.Width = 80;
            // 
            // commentoColumn
            // 
            this.commentoColumn.Text = "Commento";
            this.commentoColumn.Width = 228;
            // 
            // idVeicoloColumn
            // 
            this.idVeicoloColumn.Text = "ID VEICOLO";
            this.idVeicoloColumn.Width = 1;
            // 
            // dimensioneColumn
            // 
            this.dimensioneColumn.Text = "Dimensione";
            this.dimensioneColumn.Width = 1;
            // 
            // pathColumn
            // 
            this.pathColumn.Text = "Percorso";
            this.pathColumn.Width = 1;
            // 
            // eliminaPreventivoBtn
            // 
            this.eliminaPreventivoBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eliminaPreventivoBtn.BackgroundImage")));
            this.eliminaPreventivoBtn.Enabled = false;
            this.eliminaPreventivoBtn.Image = ((System.Drawing.Image)(resources.GetObject("eliminaPreventivoBtn.Image")));
            this.eliminaPreventivoBtn.Location = new System.Drawing.Point(257, 6);
            this.eliminaPreventivoBtn.LookAndFeel.SkinName = "Black";
            this.eliminaPreventivoBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.eliminaPreventivoBtn.Name = "eliminaPreventivoBtn";
            this.eliminaPreventivoBtn.Size = new System.Drawing.Size(198, 37);
            this.eliminaPreventivoBtn.TabIndex = 60;
            this.eliminaPreventivoBtn.Text = "Elimina preventivo selezionato";
            this.eliminaPreventivoBtn.Click += new System.EventHandler(this.eliminaPreventivoBtn_Click);
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.splitContainer1);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(924, 459);
            this.xtraTabPage10.Text = "Moto Interesse";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(924, 459);
            this.splitContainer1.SplitterDistance = 424;
            this.splitContainer1.TabIndex = 57;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.caricaMotoInteresseBtn);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(424, 459);
            this.splitContainer4.SplitterDistance = 105;
            this.splitContainer4.TabIndex = 38;
            // 
            // caricaMotoInteresseBtn
            // 
            this.caricaMotoInteresseBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caricaMotoInteresseBtn.Appearance.Options.UseFont = true;
            this.caricaMotoInteresseBtn.Appearance.Options.UseTextOptions = true;
            this.caricaMotoInteresseBtn.Appearance.TextOptions.WordWrap = DevExpress.DXCore.Controls.Utils.WordWrap.Wrap;
            this.caricaMotoInteresseBtn.Image = ((System.Drawing.Image)(resources.GetObject("caricaMotoInteresseBtn.Image")));
            this.caricaMotoInteresseBtn.Location = new System.Drawing.Point(8, 51);
            this.caricaMotoInteresseBtn.LookAndFeel.SkinName = "Black";
            this.caricaMotoInteresseBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.caricaMotoInteresseBtn.Name = "caricaMotoInteresseBtn";
            this.caricaMotoInteresseBtn.Size = new System.Drawing.Size(114, 46);
            this.caricaMotoInteresseBtn.TabIndex = 35;
            this.caricaMotoInteresseBtn.Text = "Carica Moto";
            this.caricaMotoInteresseBtn.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.motoInteresseDatagrid);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.simpleButton4);
            this.splitContainer5.Size = new System.Drawing.Size(424, 350);
            this.splitContainer5.SplitterDistance = 290;
            this.splitContainer5.TabIndex = 0;
            // 
            // motoInteresseDatagrid
            // 
            this.motoInteresseDatagrid.AllowUserToAddRows = false;
            this.motoInteresseDatagrid.AllowUserToOrderColumns = true;
            this.motoInteresseDatagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.motoInteresseDatagrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.motoInteresseDatagrid.BackgroundColor = System.Drawing.Color.White;
            this.motoInteresseDatagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.motoInteresseDatagrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.motoInteresseDatagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.motoInteresseDatagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.motoInteresseDatagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDMotoInteresse,
            this.marcaMotoInteresse,
            this.modelloMotoInteresse,
            this.cilindrataMotoInteresse,
            this.coloreMotoInteresse,
            this.alimentazioneMotoInteresse,
            this.kmMotoInteresse,
            this.prezzoMotoInteresse,
            this.targaMotoInteresse,
            this.id_modelloMotoInteresse,
            this.id_tipologiaMotoInteresse,
            this.cavalliMotoInteresse,
            this.tempiMotoInteresse,
            this.cambioMotoInteresse,
            this.immatriMotoInteresse});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.motoInteresseDatagrid.DefaultCellStyle = dataGridViewCellStyle4;
            this.motoInteresseDatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.motoInteresseDatagrid.Location = new System.Drawing.Point(0, 0);
            this.motoInteresseDatagrid.MultiSelect = false;
            this.motoInteresseDatagrid.Name = "motoInteresseDatagrid";
            this.motoInteresseDatagrid.ReadOnly = true;
            this.motoInteresseDatagrid.RowHeadersWidth = 20;
            this.motoInteresseDatagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.motoInteresseDatagrid.Size = new System.Drawing.Size(424, 290);
            this.motoInteresseDatagrid.TabIndex = 55;
            this.motoInteresseDatagrid.SelectionChanged += new System.EventHandler(this.motoInteresseDatagrid_SelectionChanged);
            // 
            // IDMotoInteresse
            // 
            this.IDMotoInteresse.HeaderText = "ID";
            this.IDMotoInteresse.Name = "IDMotoInteresse";
            this.IDMotoInteresse.ReadOnly = true;
            this.IDMotoInteresse.Visible = false;
            this.IDMotoInteresse.Width = 43;
            // 
            // marcaMotoInteresse
            // 
            this.marcaMotoInteresse.HeaderText = "Marca";
            this.marcaMotoInteresse.Name = "marcaMotoInteresse";
            this.marcaMotoInteresse.ReadOnly = true;
            this.marcaMotoInteresse.Width = 61;
            // 
            // modelloMotoInteresse
            // 
            this.modelloMotoInteresse.HeaderText = "Modello";
            this.modelloMotoInteresse.Name = "modelloMotoInteresse";
            this.modelloMotoInteresse.ReadOnly = true;
            this.modelloMotoInteresse.Width = 68;
            // 
            // cilindrataMotoInteresse
            // 
            this.cilindrataMotoInteresse.HeaderText = "Cilindrata";
            this.cilindrataMotoInteresse.Name = "cilindrataMotoInteresse";
            this.cilindrataMotoInteresse.ReadOnly = true;
            this.cilindrataMotoInteresse.Width = 77;
            // 
            // coloreMotoInteresse
            // 
            this.coloreMotoInteresse.HeaderText = "Colore";
            this.coloreMotoInteresse.Name = "coloreMotoInteresse";
            this.coloreMotoInteresse.ReadOnly = true;
            this.coloreMotoInteresse.Width = 63;
            // 
            // alimentazioneMotoInteresse
            // 
            this.alimentazioneMotoInteresse.HeaderText = "Alimentazione";
            this.alimentazioneMotoInteresse.Name = "alimentazioneMotoInteresse";
            this.alimentazioneMotoInteresse.ReadOnly = true;
            this.alimentazioneMotoInteresse.Width = 98;
            // 
            // kmMotoInteresse
            // 
            this.kmMotoInteresse.HeaderText = "Km percorsi";
            this.kmMotoInteresse.Name = "kmMotoInteresse";
            this.kmMotoInteresse.ReadOnly = true;
            this.kmMotoInteresse.Width = 87;
            // 
            // prezzoMotoInteresse
            // 
            this.prezzoMotoInteresse.HeaderText = "Prezzo max";
            this.prezzoMotoInteresse.Name = "prezzoMotoInteresse";
            this.prezzoMotoInteresse.ReadOnly = true;
            this.prezzoMotoInteresse.Width = 87;
            // 
            // targaMotoInteresse
            // 
            this.targaMotoInteresse.HeaderText = "Targa";
            this.targaMotoInteresse.Name = "targaMotoInteresse";
            this.targaMotoInteresse.ReadOnly = true;
            this.targaMotoInteresse.Width = 60;
            // 
            // id_modelloMotoInteresse
            // 
            this.id_modelloMotoInteresse.HeaderText = "id_modello";
            this.id_modelloMotoInteresse.Name = "id_modelloMotoInteresse";
            this.id_modelloMotoInteresse.ReadOnly = true;
            this.id_modelloMotoInteresse.Visible = false;
            this.id_modelloMotoInteresse.Width = 82;
            // 
            // id_tipologiaMotoInteresse
            // 
            this.id_tipologiaMotoInteresse.HeaderText = "id_tipologia";
            this.id_tipologiaMotoInteresse.Name = "id_tipologiaMotoInteresse";
            this.id_tipologiaMotoInteresse.ReadOnly = true;
            this.id_tipologiaMotoInteresse.Visible = false;
            this.id_tipologiaMotoInteresse.Width = 86;
            // 
            // cavalliMotoInteresse
            // 
            this.cavalliMotoInteresse.HeaderText = "Cavalli";
            this.cavalliMotoInteresse.Name = "cavalliMotoInteresse";
            this.cavalliMotoInteresse.ReadOnly = true;
            this.cavalliMotoInteresse.Visible = false;
            this.cavalliMotoInteresse.Width = 63;
            // 
            // tempiMotoInteresse
            // 
            this.tempiMotoInteresse.HeaderText = "tempi";
            this.tempiMotoInteresse.Name = "tempiMotoInteresse";
            this.tempiMotoInteresse.ReadOnly = true;
            this.tempiMotoInteresse.Visible = false;
            this.tempiMotoInteresse.Width = 58;
            // 
            // cambioMotoInteresse
            // 
            this.cambioMotoInteresse.HeaderText = "Cambio";
            this.cambioMotoInteresse.Name = "cambioMotoInteresse";
            this.cambioMotoInteresse.ReadOnly = true;
            this.cambioMotoInteresse.Visible = false;
            this.cambioMotoInteresse.Width = 67;
            // 
            // immatriMotoInteresse
            // 
            this.immatriMotoInteresse.HeaderText = "Immatricolazione";
            this.immatriMotoInteresse.Name = "immatriMotoInteresse";
            this.immatriMotoInteresse.ReadOnly = true;
            this.immatriMotoInteresse.Visible = false;
            this.immatriMotoInteresse.Width = 112;
            // 
            // simpleButton4
            // 
            this.simpleButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("simpleButton4.BackgroundImage")));
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(6, 7);
            this.simpleButton4.LookAndFeel.SkinName = "Black";
            this.simpleButton4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(198, 37);
            this.simpleButton4.TabIndex = 37;
            this.simpleButton4.Text = "Elimina Moto selezionato";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.commentoMotoInteresse_txt);
            this.splitContainer2.Panel1.Controls.Add(this.dataMotoInteresseLb);
            this.splitContainer2.Panel1.Controls.Add(this.dataMotoInteresse_txt);
            this.splitContainer2.Panel1.Controls.Add(this.associaPreventivoMotoBtn);
            this.splitContainer2.Panel1.Controls.Add(this.commentoMotoInteresseLb);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(496, 459);
            this.splitContainer2.SplitterDistance = 105;
            this.splitContainer2.TabIndex = 57;
            // 
            // commentoMotoInteresse_txt
            // 
            this.commentoMotoInteresse_txt.Enabled = false;
            this.commentoMotoInteresse_txt.Location = new System.Drawing.Point(124, 24);
            this.commentoMotoInteresse_txt.Name = "commentoMotoInteresse_txt";
            this.commentoMotoInteresse_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentoMotoInteresse_txt.Properties.Appearance.Options.UseFont = true;
            this.commentoMotoInteresse_txt.Properties.MaxLength = 500;
            this.commentoMotoInteresse_txt.Size = new System.Drawing.Size(240, 73);
            this.commentoMotoInteresse_txt.TabIndex = 72;
            // 
            // dataMotoInteresseLb
            // 
            this.dataMotoInteresseLb.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataMotoInteresseLb.Appearance.Options.UseFont = true;
            this.dataMotoInteresseLb.Enabled = false;
            this.dataMotoInteresseLb.Location = new System.Drawing.Point(13, 31);
            this.dataMotoInteresseLb.Name = "dataMotoInteresseLb";
            this.dataMotoInteresseLb.Size = new System.Drawing.Size(92, 13);
            this.dataMotoInteresseLb.TabIndex = 74;
            this.dataMotoInteresseLb.Text = "Data Preventivo";
            // 
            // dataMotoInteresse_txt
            // 
            this.dataMotoInteresse_txt.EditValue = null;
            this.dataMotoInteresse_txt.Enabled = false;
            this.dataMotoInteresse_txt.Location = new System.Drawing.Point(10, 48);
            this.dataMotoInteresse_txt.Name = "dataMotoInteresse_txt";
            this.dataMotoInteresse_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataMotoInteresse_txt.Properties.Appearance.Options.UseFont = true;
            this.dataMotoInteresse_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataMotoInteresse_txt.Properties.MaxLength = 20;
            this.dataMotoInteresse_txt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataMotoInteresse_txt.Size = new System.Drawing.Size(102, 22);
            this.dataMotoInteresse_txt.TabIndex = 73;
            // 
            // associaPreventivoMotoBtn
            // 
            this.associaPreventivoMotoBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.associaPreventivoMotoBtn.Appearance.Options.UseFont = true;
            this.associaPreventivoMotoBtn.Appearance.Options.UseTextOptions = true;
            this.associaPreventivoMotoBtn.Appearance.TextOptions.WordWrap = DevExpress.DXCore.Controls.Utils.WordWrap.Wrap;
            this.associaPreventivoMotoBtn.Enabled = false;
            this.associaPreventivoMotoBtn.Image = ((System.Drawing.Image)(resources.GetObject("associaPreventivoMotoBtn.Image")));
            this.associaPreventivoMotoBtn.Location = new System.Drawing.Point(375, 51);
            this.associaPreventivoMotoBtn.LookAndFeel.SkinName = "Black";
            this.associaPreventivoMotoBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.associaPreventivoMotoBtn.Name = "associaPreventivoMotoBtn";
            this.associaPreventivoMotoBtn.Size = new System.Drawing.Size(114, 46);
            this.associaPreventivoMotoBtn.TabIndex = 70;
            this.associaPreventivoMotoBtn.Text = "Associa preventivo";
            this.associaPreventivoMotoBtn.Click += new System.EventHandler(this.associaPreventivoMotoBtn_Click);
            // 
            // commentoMotoInteresseLb
            // 
            this.commentoMotoInteresseLb.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentoMotoInteresseLb.Appearance.Options.UseFont = true;
            this.commentoMotoInteresseLb.Enabled = false;
            this.commentoMotoInteresseLb.Location = new System.Drawing.Point(127, 7);
            this.commentoMotoInteresseLb.Name = "commentoMotoInteresseLb";
            this.commentoMotoInteresseLb.Size = new System.Drawing.Size(62, 13);
            this.commentoMotoInteresseLb.TabIndex = 71;
            this.commentoMotoInteresseLb.Text = "Commento";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.preventiviMoto_listView);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.eliminaPreventivoMotoBtn);
            this.splitContainer3.Size = new System.Drawing.Size(496, 350);
            this.splitContainer3.SplitterDistance = 291;
            this.splitContainer3.TabIndex = 0;
            // 
            // preventiviMoto_listView
            // 
            this.preventiviMoto_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.preventiviMoto_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preventiviMoto_listView.Enabled = false;
            this.preventiviMoto_listView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preventiviMoto_listView.Location = new System.Drawing.Point(0, 0);
            this.preventiviMoto_listView.Name = "preventiviMoto_listView";
            this.preventiviMoto_listView.Size = new System.Drawing.Size(496, 291);
            this.preventiviMoto_listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.preventiviMoto_listView.TabIndex = 58;
            this.preventiviMoto_listView.UseCompatibleStateImageBehavior = false;
            this.preventiviMoto_listView.View = System.Windows.Forms.View.Details;
            this.preventiviMoto_listView.DoubleClick += new System.EventHandler(this.preventiviMoto_listView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nome preventivo";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Data";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Commento";
            this.columnHeader3.Width = 258;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ID VEICOLO";
            this.columnHeader4.Width = 1;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Dimensione";
            this.columnHeader5.Width = 1;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Percorso";
            this.columnHeader6.Width = 1;
            // 
            // eliminaPreventivoMotoBtn
            // 
            this.eliminaPreventivoMotoBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eliminaPreventivoMotoBtn.BackgroundImage")));
            this.eliminaPreventivoMotoBtn.Image = ((System.Drawing.Image)(resources.GetObject("eliminaPreventivoMotoBtn.Image")));
            this.eliminaPreventivoMotoBtn.Location = new System.Drawing.Point(294, 7);
            this.eliminaPreventivoMotoBtn.LookAndFeel.SkinName = "Black";
            this.eliminaPreventivoMotoBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.eliminaPreventivoMotoBtn.Name = "eliminaPreventivoMotoBtn";
            this.eliminaPreventivoMotoBtn.Size = new System.Drawing.Size(198, 37);
            this.eliminaPreventivoMotoBtn.TabIndex = 52;
            this.eliminaPreventivoMotoBtn.Text = "Elimina preventivo selezionato";
            this.eliminaPreventivoMotoBtn.Click += new System.EventHandler(this.eliminaPreventivoMotoBtn_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.aggiungiCampagnaBtn);
            this.xtraTabPage4.Controls.Add(this.eliminaCampagnaBtn);
            this.xtraTabPage4.Controls.Add(this.labelControl37);
            this.xtraTabPage4.Controls.Add(this.campagneDataGridView);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(931, 487);
            this.xtraTabPage4.Text = "Campagne Promorzionali";
            // 
            // aggiungiCampagnaBtn
            // 
            this.aggiungiCampagnaBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aggiungiCampagnaBtn.Appearance.Options.UseFont = true;
            this.aggiungiCampagnaBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aggiungiCampagnaBtn.BackgroundImage")));
            this.aggiungiCampagnaBtn.Image = ((System.Drawing.Image)(resources.GetObject("aggiungiCampagnaBtn.Image")));
            this.aggiungiCampagnaBtn.Location = new System.Drawing.Point(674, 299);
            this.aggiungiCampagnaBtn.LookAndFeel.SkinName = "Black";
            this.aggiungiCampagnaBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aggiungiCampagnaBtn.Name = "aggiungiCampagnaBtn";
            this.aggiungiCampagnaBtn.Size = new System.Drawing.Size(103, 43);
            this.aggiungiCampagnaBtn.TabIndex = 51;
            this.aggiungiCampagnaBtn.Text = "Aggiungi";
            this.aggiungiCampagnaBtn.Click += new System.EventHandler(this.aggiungiCampagnaBtn_Click);
            // 
            // eliminaCampagnaBtn
            // 
            this.eliminaCampagnaBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eliminaCampagnaBtn.Appearance.Options.UseFont = true;
            this.eliminaCampagnaBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eliminaCampagnaBtn.BackgroundImage")));
            this.eliminaCampagnaBtn.Image = ((System.Drawing.Image)(resources.GetObject("eliminaCampagnaBtn.Image")));
            this.eliminaCampagnaBtn.ImageLocation = DevExpress.DXCore.Controls.XtraEditors.ImageLocation.MiddleRight;
            this.eliminaCampagnaBtn.Location = new System.Drawing.Point(783, 299);
        }
    }
}
