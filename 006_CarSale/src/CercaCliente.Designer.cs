namespace CarSale
{
    partial class CercaCliente
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Release the resources used by the application.
        /// </summary>
        /// <param name="disposing">True if resources must be released, false otherwise</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new global::System.Windows.Forms.DataGridView();
            this.cercaPerComboBox = new global::System.Windows.Forms.ComboBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.cerca_txt = new global::System.Windows.Forms.TextBox();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.BackgroundColor = global::System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.GridColor = global::System.Drawing.Color.LightSkyBlue;
            this.dataGridView1.Location = new global::System.Drawing.Point(12, 68);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new global::System.Drawing.Size(709, 391);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // cercaPerComboBox
            // 
            this.cercaPerComboBox.Font = new global::System.Drawing.Font("Courier New", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cercaPerComboBox.FormattingEnabled = true;
            this.cercaPerComboBox.Items.AddRange(new global::System.Object[] {
            "Cognome",
            "Nome",
            "Data di Nascita",
            "Luogo di Nascita"});
            this.cercaPerComboBox.Location = new global::System.Drawing.Point(483, 25);
            this.cercaPerComboBox.Name = "cercaPerComboBox";
            this.cercaPerComboBox.Size = new global::System.Drawing.Size(214, 25);
            this.cercaPerComboBox.TabIndex = 6;
            this.cercaPerComboBox.Text = "Cognome";
            this.cercaPerComboBox.SelectedIndexChanged += new global::System.EventHandler(this.cercaPerComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new global::System.Drawing.Font("Verdana", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new global::System.Drawing.Point(397, 28);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(80, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Cerca per";
            // 
            // cerca_txt
            // 
            this.cerca_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.cerca_txt.Font = new global::System.Drawing.Font("Courier New", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cerca_txt.Location = new global::System.Drawing.Point(24, 25);
            this.cerca_txt.Name = "cerca_txt";
            this.cerca_txt.Size = new global::System.Drawing.Size(306, 24);
            this.cerca_txt.TabIndex = 4;
            this.cerca_txt.TextChanged += new global::System.EventHandler(this.cerca_txt_TextChanged);
            this.cerca_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cerca_txt_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
            // 
            // CercaCliente
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(733, 530);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cercaPerComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cerca_txt);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CercaCliente";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Clienti";
            this.TopMost = true;
            this.Load += new global::System.EventHandler(this.CercaCliente_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox cercaPerComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cerca_txt;
        private System.Windows.Forms.Timer timer1;
    }
}
