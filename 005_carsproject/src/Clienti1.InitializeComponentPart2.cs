using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace carsproject
{
    public partial class Clienti1
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Clienti1));
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();

            // combomod
            this.combomod.Location = new Point(0x1e6, 0x18b);
            this.combomod.Name = "combomod";
            this.combomod.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.combomod.Properties.Appearance.ForeColor = Color.DarkGray;
            this.combomod.Properties.Appearance.Options.UseFont = true;
            this.combomod.Properties.Appearance.Options.UseForeColor = true;
            this.combomod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.combomod.Properties.Items.AddRange(new object[] { "Lunghi", "Brevi", "Misti" });
            this.combomod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combomod.Size = new Size(250, 0x16);
            this.combomod.TabIndex = 0x18;
            this.combomod.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.combomod_DrawItem);
            this.combomod.SelectedIndexChanged += new System.EventHandler(this.combomod_SelectedIndexChanged);
            this.combomod.Enter += new System.EventHandler(this.combomod_Enter);
            this.combomod.Leave += new System.EventHandler(this.combomod_Leave);
            this.combomod.KeyDown += new KeyEventHandler(this.combomod_KeyDown);

            // labelControl22
            this.labelControl22.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new Point(0x1a, 0x18f);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(0x60, 14);
            this.labelControl22.TabIndex = 0x2b;
            this.labelControl22.Text = "Km annui percorsi";

            // combokm
            this.combokm.EditValue = "Seleziona...";
            this.combokm.Location = new Point(0x80, 0x18b);
            this.combokm.Name = "combokm";
            this.combokm.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.combokm.Properties.Appearance.ForeColor = Color.DarkGray;
            this.combokm.Properties.Appearance.Options.UseFont = true;
            this.combokm.Properties.Appearance.Options.UseForeColor = true;
            this.combokm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.combokm.Properties.Items.AddRange(new object[] { "<10.000", "10.000-50.000", "50.000-100.000", ">100.000" });
            this.combokm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combokm.Size = new Size(0xfc, 0x16);
            this.combokm.TabIndex = 0x17;
            this.combokm.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.combokm_DrawItem);
            this.combokm.Enter += new System.EventHandler(this.combokm_Enter);
            this.combokm.Leave += new System.EventHandler(this.combokm_Leave);
            this.combokm.KeyDown += new KeyEventHandler(this.combokm_KeyDown);

            // labelControl20
            this.labelControl20.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new Point(0x1ce, 370);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(0x12, 14);
            this.labelControl20.TabIndex = 0x29;
            this.labelControl20.Text = "Fax";

            // fax_txt
            this.fax_txt.Location = new Point(0x1e6, 0x16e);
            this.fax_txt.Name = "fax_txt";
            this.fax_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.fax_txt.Properties.Appearance.Options.UseFont = true;
            this.fax_txt.Properties.MaxLength = 15;
            this.fax_txt.Size = new Size(250, 0x16);
            this.fax_txt.TabIndex = 0x16;
            this.fax_txt.KeyPress += new KeyPressEventHandler(this.fax_txt_KeyPress);
            this.fax_txt.KeyDown += new KeyEventHandler(this.fax_txt_KeyDown);

            // labelControl21
            this.labelControl21.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new Point(0x4e, 370);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(0x2c, 14);
            this.labelControl21.TabIndex = 0x27;
            this.labelControl21.Text = "Cellulare";

            // cell_txt
            this.cell_txt.Location = new Point(0xce, 0x16e);
            this.cell_txt.Name = "cell_txt";
            this.cell_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cell_txt.Properties.Appearance.Options.UseFont = true;
            this.cell_txt.Properties.MaxLength = 15;
            this.cell_txt.Size = new Size(0xae, 0x16);
            this.cell_txt.TabIndex = 0x15;
            this.cell_txt.KeyPress += new KeyPressEventHandler(this.cell_txt_KeyPress);
            this.cell_txt.KeyDown += new KeyEventHandler(this.cell_txt_KeyDown);

            // labelControl19
            this.labelControl19.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new Point(420, 0x155);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(60, 14);
            this.labelControl19.TabIndex = 0x25;
            this.labelControl19.Text = "Telefono 2";

            // tel2_txt
            this.tel2_txt.Location = new Point(0x1e6, 0x151);
            this.tel2_txt.Name = "tel2_txt";
            this.tel2_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tel2_txt.Properties.Appearance.Options.UseFont = true;
            this.tel2_txt.Properties.MaxLength = 15;
            this.tel2_txt.Size = new Size(250, 0x16);
            this.tel2_txt.TabIndex = 0x13;
            this.tel2_txt.KeyPress += new KeyPressEventHandler(this.tel2_txt_KeyPress);
            this.tel2_txt.KeyDown += new KeyEventHandler(this.tel2_txt_KeyDown);

            // labelControl18
            this.labelControl18.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new Point(0x49, 0x155);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(0x31, 14);
            this.labelControl18.TabIndex = 0x23;
            this.labelControl18.Text = "Telefono";

            // tel_txt
            this.tel_txt.Location = new Point(0x80, 0x151);
            this.tel_txt.Name = "tel_txt";
            this.tel_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tel_txt.Properties.Appearance.Options.UseFont = true;
            this.tel_txt.Properties.MaxLength = 15;
            this.tel_txt.Size = new Size(0xfc, 0x16);
            this.tel_txt.TabIndex = 0x12;
            this.tel_txt.KeyPress += new KeyPressEventHandler(this.tel_txt_KeyPress);
            this.tel_txt.KeyDown += new KeyEventHandler(this.tel_txt_KeyDown);

            // labelControl17
            this.labelControl17.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new Point(0x5f, 0x139);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(0x1b, 14);
            this.labelControl17.TabIndex = 0x21;
            this.labelControl17.Text = "Email";

            // mail_txt
            this.mail_txt.Location = new Point(0x80, 310);
            this.mail_txt.Name = "mail_txt";
            this.mail_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.mail_txt.Properties.Appearance.Options.UseFont = true;
            this.mail_txt.Properties.MaxLength = 100;
            this.mail_txt.Size = new Size(0x260, 0x16);
            this.mail_txt.TabIndex = 0x11;
            this.mail_txt.KeyDown += new KeyEventHandler(this.mail_txt_KeyDown);

            // labelControl16
            this.labelControl16.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new Point(0x130, 0x117);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(0x3e, 14);
            this.labelControl16.TabIndex = 0x1f;
            this.labelControl16.Text = "Professione";

            // prof_cb
            this.prof_cb.EditValue = "Seleziona...";
            this.prof_cb.Location = new Point(0x175, 0x114);
            this.prof_cb.Name = "prof_cb";
            this.prof_cb.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.prof_cb.Properties.Appearance.ForeColor = Color.DarkGray;
            this.prof_cb.Properties.Appearance.Options.UseFont = true;
            this.prof_cb.Properties.Appearance.Options.UseForeColor = true;
            this.prof_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.prof_cb.Properties.Items.AddRange(new object[] { "Impiegato", "Professionista", "Artigiano", "Rappresentante", "Altro" });
            this.prof_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.prof_cb.Size = new Size(0x98, 0x16);
            this.prof_cb.TabIndex = 15;
            this.prof_cb.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.prof_cb_DrawItem);
            this.prof_cb.Enter += new System.EventHandler(this.prof_cb_Enter);
            this.prof_cb.Leave += new System.EventHandler(this.prof_cb_Leave);
            this.prof_cb.KeyDown += new KeyEventHandler(this.prof_cb_KeyDown);

            // labelControl15
            this.labelControl15.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new Point(0x2e, 0x117);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(0x4c, 14);
            this.labelControl15.TabIndex = 0x1d;
            this.labelControl15.Text = "Titolo di Studi";

            // studi_cb
            this.studi_cb.EditValue = "Seleziona...";
            this.studi_cb.Location = new Point(0x80, 0x114);
            this.studi_cb.Name = "studi_cb";
            this.studi_cb.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.studi_cb.Properties.Appearance.ForeColor = Color.DarkGray;
            this.studi_cb.Properties.Appearance.Options.UseFont = true;
            this.studi_cb.Properties.Appearance.Options.UseForeColor = true;
            this.studi_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.studi_cb.Properties.Items.AddRange(new object[] { "Media Inferiore", "Media Superiore", "Laurea", "Altro" });
            this.studi_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.studi_cb.Size = new Size(0x9b, 0x16);
            this.studi_cb.TabIndex = 14;
            this.studi_cb.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.studi_cb_DrawItem);
            this.studi_cb.Enter += new System.EventHandler(this.studi_cb_Enter);
            this.studi_cb.Leave += new System.EventHandler(this.studi_cb_Leave);
            this.studi_cb.KeyDown += new KeyEventHandler(this.studi_cb_KeyDown);

            // labelControl14
            this.labelControl14.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new Point(0x29a, 250);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(0x18, 14);
            this.labelControl14.TabIndex = 0x1b;
            this.labelControl14.Text = "Prov";

            // pr_txt
            this.pr_txt.Location = new Point(0x2b8, 0xf6);
            this.pr_txt.Name = "pr_txt";
            this.pr_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pr_txt.Properties.Appearance.Options.UseFont = true;
            this.pr_txt.Properties.MaxLength = 2;
            this.pr_txt.Size = new Size(40, 0x16);
            this.pr_txt.TabIndex = 13;
            this.pr_txt.KeyDown += new KeyEventHandler(this.pr_txt_KeyDown);

            // labelControl13
            this.labelControl13.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new Point(0x211, 250);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(20, 14);
            this.labelControl13.TabIndex = 0x19;
            this.labelControl13.Text = "Cap";

            // cap_txt
            this.cap_txt.Location = new Point(0x22b, 0xf6);
            this.cap_txt.Name = "cap_txt";
            this.cap_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cap_txt.Properties.Appearance.Options.UseFont = true;
            this.cap_txt.Properties.MaxLength = 6;
            this.cap_txt.Size = new Size(70, 0x16);
            this.cap_txt.TabIndex = 12;
            this.cap_txt.KeyPress += new KeyPressEventHandler(this.cap_txt_KeyPress);
            this.cap_txt.KeyDown += new KeyEventHandler(this.cap_txt_KeyDown);

            // labelControl12
            this.labelControl12.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new Point(0x4d, 250);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(0x2d, 14);
            this.labelControl12.TabIndex = 0x17;
            this.labelControl12.Text = "Comune";

            // citta_txt
            this.citta_txt.Location = new Point(0x80, 0xf6);
            this.citta_txt.Name = "citta_txt";
            this.citta_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.citta_txt.Properties.Appearance.Options.UseFont = true;
            this.citta_txt.Properties.MaxLength = 30;
            this.citta_txt.Size = new Size(0x16a, 0x16);
            this.citta_txt.TabIndex = 11;
            this.citta_txt.MouseClick += new MouseEventHandler(this.citta_txt_MouseClick);
            this.citta_txt.Enter += new System.EventHandler(this.citta_txt_Enter);
            this.citta_txt.KeyPress += new KeyPressEventHandler(this.citta_txt_KeyPress);
            this.citta_txt.KeyDown += new KeyEventHandler(this.citta_txt_KeyDown);
            this.citta_txt.Click += new System.EventHandler(this.citta_txt_Click);

            // labelControl11
            this.labelControl11.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new Point(0x4f, 0xda);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0x2b, 14);
            this.labelControl11.TabIndex = 0x15;
            this.labelControl11.Text = "Indirizzo";

            // via_txt
            this.via_txt.Location = new Point(0x80, 0xd7);
            this.via_txt.Name = "via_txt";
            this.via_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.via_txt.Properties.Appearance.Options.UseFont = true;
            this.via_txt.Properties.MaxLength = 40;
            this.via_txt.Size = new Size(0x260, 0x16);
            this.via_txt.TabIndex = 10;
            this.via_txt.KeyDown += new KeyEventHandler(this.via_txt_KeyDown);

            // labelControl10
            this.labelControl10.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new Point(0x218, 0x117);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(60, 14);
            this.labelControl10.TabIndex = 0x13;
            this.labelControl10.Text = "Stato Civile";

            // stato_c_cb
            this.stato_c_cb.EditValue = "Seleziona...";
            this.stato_c_cb.Location = new Point(0x25a, 0x115);
            this.stato_c_cb.Name = "stato_c_cb";
            this.stato_c_cb.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.stato_c_cb.Properties.Appearance.ForeColor = Color.DarkGray;
            this.stato_c_cb.Properties.Appearance.Options.UseFont = true;
            this.stato_c_cb.Properties.Appearance.Options.UseForeColor = true;
            this.stato_c_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.stato_c_cb.Properties.Items.AddRange(new object[] { "Coniugato/a", "Celibe/Nubile" });
            this.stato_c_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.stato_c_cb.Size = new Size(0x86, 0x16);
            this.stato_c_cb.TabIndex = 0x10;
            this.stato_c_cb.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.stato_c_cb_DrawItem);
            this.stato_c_cb.Enter += new System.EventHandler(this.stato_c_cb_Enter);
            this.stato_c_cb.Leave += new System.EventHandler(this.stato_c_cb_Leave);
            this.stato_c_cb.KeyDown += new KeyEventHandler(this.stato_c_cb_KeyDown);

            // labelControl9
            this.labelControl9.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new Point(0x260, 0x77);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(0x1f, 14);
            this.labelControl9.TabIndex = 0x11;
            this.labelControl9.Text = "Sesso";

            // data_n_cb
            this.data_n_cb.EditValue = null;
            this.data_n_cb.Location = new Point(0x1e6, 0x74);
            this.data_n_cb.Name = "data_n_cb";
            this.data_n_cb.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.data_n_cb.Properties.Appearance.Options.UseFont = true;
            this.data_n_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.data_n_cb.Properties.MaxLength = 20;
            this.data_n_cb.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.data_n_cb.Size = new Size(110, 0x16);
            this.data_n_cb.TabIndex = 3;
            this.data_n_cb.EditValueChanged += new System.EventHandler(this.data_n_cb_EditValueChanged);
            this.data_n_cb.KeyDown += new KeyEventHandler(this.data_n_cb_KeyDown);

            // labelControl8
            this.labelControl8.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new Point(400, 0x77);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(80, 14);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Data di Nascita";

            // sesso_c
            this.sesso_c.EditValue = "Seleziona...";
            this.sesso_c.Location = new Point(0x285, 0x74);
            this.sesso_c.Name = "sesso_c";
            this.sesso_c.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.sesso_c.Properties.Appearance.ForeColor = Color.DarkGray;
            this.sesso_c.Properties.Appearance.Options.UseFont = true;
            this.sesso_c.Properties.Appearance.Options.UseForeColor = true;
            this.sesso_c.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.sesso_c.Properties.Items.AddRange(new object[] { "Maschio", "Femmina" });
            this.sesso_c.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sesso_c.Size = new Size(0x5b, 0x16);
            this.sesso_c.TabIndex = 4;
            this.sesso_c.RegionChanged += new System.EventHandler(this.sesso_c_RegionChanged);
            this.sesso_c.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.sesso_c_DrawItem);
            this.sesso_c.SelectedIndexChanged += new System.EventHandler(this.sesso_c_SelectedIndexChanged);
            this.sesso_c.Enter += new System.EventHandler(this.sesso_c_Enter);
            this.sesso_c.Leave += new System.EventHandler(this.sesso_c_Leave);
            this.sesso_c.KeyPress += new KeyPressEventHandler(this.sesso_c_KeyPress);
            this.sesso_c.LocationChanged += new System.EventHandler(this.sesso_c_LocationChanged);
            this.sesso_c.KeyDown += new KeyEventHandler(this.sesso_c_KeyDown);

            // labelControl7
            this.labelControl7.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new Point(0x21, 0x77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x59, 14);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Luogo di Nascita";

            // luogo_n_txt
            this.luogo_n_txt.Location = new Point(0x80, 0x74);
            this.luogo_n_txt.Name = "luogo_n_txt";
            this.luogo_n_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.luogo_n_txt.Properties.Appearance.Options.UseFont = true;
            this.luogo_n_txt.Properties.MaxLength = 40;
            this.luogo_n_txt.Size = new Size(250, 0x16);
            this.luogo_n_txt.TabIndex = 2;
            this.luogo_n_txt.MouseClick += new MouseEventHandler(this.luogo_n_txt_MouseClick);
            this.luogo_n_txt.Enter += new System.EventHandler(this.luogo_n_txt_Enter);
            this.luogo_n_txt.KeyDown += new KeyEventHandler(this.luogo_n_txt_KeyDown);
            this.luogo_n_txt.Click += new System.EventHandler(this.luogo_n_txt_Click);

            // labelControl2
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(0x1ac, 0x56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Cognome";

            // labelControl1
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(90, 0x56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x20, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Nome";

            // cognome_txt
            this.cognome_txt.Location = new Point(0x1e6, 0x53);
            this.cognome_txt.Name = "cognome_txt";
            this.cognome_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cognome_txt.Properties.Appearance.Options.UseFont = true;
            this.cognome_txt.Properties.MaxLength = 30;
            this.cognome_txt.Size = new Size(250, 0x16);
            this.cognome_txt.TabIndex = 1;
            this.cognome_txt.KeyDown += new KeyEventHandler(this.cognome_txt_KeyDown);

            // nome_txt
            this.nome_txt.Location = new Point(0x80, 0x53);
            this.nome_txt.Name = "nome_txt";
            this.nome_txt.Properties.Appearance.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nome_txt.Properties.Appearance.Options.UseFont = true;
            this.nome_txt.Properties.MaxLength = 30;
            this.nome_txt.Size = new Size(250, 0x16);
            this.nome_txt.TabIndex = 0;
            this.nome_txt.KeyDown += new KeyEventHandler(this.nome_txt_KeyDown);

            // xtraTabPage2
            this.xtraTabPage2.Controls.Add((Control)this.xtraTabControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x3a3, 0x1e7);
            this.xtraTabPage2.Text = "Veicoli Posseduti";

            // xtraTabControl2
            this.xtraTabControl2.Dock = DockStyle.Fill;
            this.xtraTabControl2.Location = new Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl2.Size = new Size(0x3a3, 0x1e7);
            this.xtraTabControl2.TabIndex = 30;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage7, this.xtraTabPage8 });

            // xtraTabPage7
            this.xtraTabPage7.Controls.Add((Control)this.dataGridView1);
            this.xtraTabPage7.Controls.Add((Control)this.button2);
            this.xtraTabPage7.Controls.Add((Control)this.aggiungiAutoPossedutaBtn);
            this.xtraTabPage7.Controls.Add((Control)this.labelControl25);
            this.xtraTabPage7.Controls.Add((Control)this.anni_possesso_txt);
            this.xtraTabPage7.Controls.Add((Control)this.labelControl26);
            this.xtraTabPage7.Controls.Add((Control)this.modello_txt);
            this.xtraTabPage7.Controls.Add((Control)this.labelControl27);
            this.xtraTabPage7.Controls.Add((Control)this.marca_txt);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new Size(0x39c, 0x1cb);
            this.xtraTabPage7.Text = "Auto Possedute";

            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.id_modello_auto, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn4, this.dataGridViewTextBoxColumn5 });
            style1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style1.BackColor = SystemColors.Window;
            style1.Font = new Font("Tahoma", 8.25f);
            style1.ForeColor = Color.FromArgb(50, 50, 50);
            style1.SelectionBackColor = SystemColors.HotTrack;
            style1.SelectionForeColor = Color.White;
            style1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style1;
            this.dataGridView1.Location = new Point(0x12, 0x62);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x1f6, 0xd4);
            this.dataGridView1.TabIndex = 0x37;

            // id_modello_auto
            this.id_modello_auto.HeaderText = "id_modello";
            this.id_modello_auto.MinimumWidth = 10;
            this.id_modello_auto.Name = "id_modello_auto";
            this.id_modello_auto.ReadOnly = true;
            this.id_modello_auto.Resizable = DataGridViewTriState.True;
            this.id_modello_auto.Visible = false;
            this.id_modello_auto.Width = 0x52;

            // dataGridViewTextBoxColumn2
            this.dataGridViewTextBoxColumn2.HeaderText = "Marca";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;

            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.HeaderText = "Modello";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;

            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.HeaderText = "Anni Possesso";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;

            // dataGridViewTextBoxColumn5
            this.dataGridViewTextBoxColumn5.HeaderText = "Data";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;

            // button2
            this.button2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.BackgroundImage = (Image)resources.GetObject("button2.BackgroundImage");
            this.button2.Image = (Image)resources.GetObject("button2.Image");
            this.button2.Location = new Point(0x134, 0x13c);
            this.button2.LookAndFeel.SkinName = "Black";
            this.button2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.button2.Name = "button2";
            this.button2.Size = new Size(0xd4, 40);
            this.button2.TabIndex = 0x26;
            this.button2.Text = "Elimina Auto selezionata";
            this.button2.Click += new System.EventHandler(this.button2_Click_1);

            // aggiungiAutoPossedutaBtn
            this.aggiungiAutoPossedutaBtn.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aggiungiAutoPossedutaBtn.Appearance.Options.UseFont = true;
            this.aggiungiAutoPossedutaBtn.Image = (Image)resources.GetObject("aggiungiAutoPossedutaBtn.Image");
            this.aggiungiAutoPossedutaBtn.Location = new Point(0x174, 6);
            this.aggiungiAutoPossedutaBtn.LookAndFeel.SkinName = "Black";
            this.aggiungiAutoPossedutaBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aggiungiAutoPossedutaBtn.Name = "aggiungiAutoPossedutaBtn";
            this.aggiungiAutoPossedutaBtn.Size = new Size(0x94, 0x4e);
            this.aggiungiAutoPossedutaBtn.TabIndex = 0x25;
            this.aggiungiAutoPossedutaBtn.Text = "Aggiungi";
            this.aggiungiAutoPossedutaBtn.Click += new System.EventHandler(this.button1_Click_1);

            // labelControl25
            this.labelControl25.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new Point(3, 0x40);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(0x59, 14);
            this.labelControl25.TabIndex = 0x24;
            this.labelControl25.Text = "Anni di Possesso";

            // anni_possesso_txt
            this.anni_possesso_txt.Location = new Point(0x62, 0x3d);
            this.anni_possesso_txt.Name = "anni_possesso_txt";
            this.anni_possesso_txt.Properties.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.anni_possesso_txt.Properties.Appearance.Options.UseFont = true;
            this.anni_possesso_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.anni_possesso_txt.Properties.Items.AddRange(new object[] { "<3", "tra 3 e 5", "tra 5 e 10", ">10" });
            this.anni_possesso_txt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.anni_possesso_txt.Size = new Size(0xa8, 0x15);
            this.anni_possesso_txt.TabIndex = 0x23;
            this.anni_possesso_txt.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.possesso_cb_DrawItem);
            this.anni_possesso_txt.KeyDown += new KeyEventHandler(this.anni_possesso_txt_KeyDown);

            // labelControl26
            this.labelControl26.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new Point(0x33, 0x25);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new Size(0x29, 14);
            this.labelControl26.TabIndex = 0x22;
            this.labelControl26.Text = "Modello";

            // modello_txt
            this.modello_txt.Location = new Point(0x62, 0x22);
            this.modello_txt.Name = "modello_txt";
            this.modello_txt.Properties.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.modello_txt.Properties.Appearance.Options.UseFont = true;
            this.modello_txt.Size = new Size(0x102, 0x15);
            this.modello_txt.TabIndex = 0x21;
            this.modello_txt.MouseClick += new MouseEventHandler(this.modello_txt_MouseClick);
            this.modello_txt.Enter += new System.EventHandler(this.modello_txt_Enter);
            this.modello_txt.KeyDown += new KeyEventHandler(this.modello_txt_KeyDown_1);
            this.modello_txt.Click += new System.EventHandler(this.modello_txt_Click);

            // labelControl27
            this.labelControl27.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new Point(0x3d, 11);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new Size(0x1f, 14);
            this.labelControl27.TabIndex = 0x20;
            this.labelControl27.Text = "Marca";

            // marca_txt
            this.marca_txt.Location = new Point(0x62, 8);
            this.marca_txt.Name = "marca_txt";
            this.marca_txt.Properties.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.marca_txt.Properties.Appearance.Options.UseFont = true;
            this.marca_txt.Size = new Size(0x102, 0x15);
            this.marca_txt.TabIndex = 0x1f;
            this.marca_txt.MouseClick += new MouseEventHandler(this.marca_txt_MouseClick);
            this.marca_txt.Enter += new System.EventHandler(this.marca_txt_Enter);
            this.marca_txt.KeyDown += new KeyEventHandler(this.marca_txt_KeyDown_1);
            this.marca_txt.Click += new System.EventHandler(this.marca_txt_Click);

            // xtraTabPage8
            this.xtraTabPage8.Controls.Add((Control)this.dataGridView5);
            this.xtraTabPage8.Controls.Add((Control)this.simpleButton3);
            this.xtraTabPage8.Controls.Add((Control)this.aggiungiMotoPossedutaBtn);
            this.xtraTabPage8.Controls.Add((Control)this.labelControl30);
            this.xtraTabPage8.Controls.Add((Control)this.anni_possesso_moto_txt);
            this.xtraTabPage8.Controls.Add((Control)this.labelControl31);
            this.xtraTabPage8.Controls.Add((Control)this.modello_moto_txt);
            this.xtraTabPage8.Controls.Add((Control)this.labelControl32);
            this.xtraTabPage8.Controls.Add((Control)this.marca_moto_txt);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new Size(0x39c, 0x1cb);
            this.xtraTabPage8.Text = "Moto Possedute";

            // dataGridView5
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToOrderColumns = true;
            this.dataGridView5.AllowUserToResizeColumns = false;
            this.dataGridView5.AllowUserToResizeRows = false;
            this.dataGridView5.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView5.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView5.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView5.Columns.AddRange(new DataGridViewColumn[] { this.id_modello_motociclo, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn6, this.dataGridViewTextBoxColumn7, this.dataGridViewTextBoxColumn8 });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Tahoma", 8.25f);
            style2.ForeColor = Color.FromArgb(50, 50, 50);
            style2.SelectionBackColor = SystemColors.HotTrack;
            style2.SelectionForeColor = Color.White;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView5.DefaultCellStyle = style2;
            this.dataGridView5.Location = new Point(0x12, 0x62);
            this.dataGridView5.MultiSelect = false;
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowHeadersWidth = 20;
            this.dataGridView5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.Size = new Size(0x1f6, 0xd4);
            this.dataGridView5.TabIndex = 0x3a;

            // id_modello_motociclo
            this.id_modello_motociclo.HeaderText = "id_modello_motociclo";
            this.id_modello_motociclo.Name = "id_modello_motociclo";
            this.id_modello_motociclo.ReadOnly = true;
            this.id_modello_motociclo.Visible = false;
            this.id_modello_motociclo.Width = 0x84;

            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.HeaderText = "Marca";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;

            // dataGridViewTextBoxColumn6
            this.dataGridViewTextBoxColumn6.HeaderText = "Modello";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 200;

            // dataGridViewTextBoxColumn7
            this.dataGridViewTextBoxColumn7.HeaderText = "Anni Possesso";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;

            // dataGridViewTextBoxColumn8
            this.dataGridViewTextBoxColumn8.HeaderText = "Data";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 80;

            // simpleButton3
            this.simpleButton3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.simpleButton3.Appearance.Options.UseFont = true;
        }
    }
}
