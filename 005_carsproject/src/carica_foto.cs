/*
 * A plain 600x400 window. CenterImage shows the photo at its own size, centred, and clips any part
 * larger than the window.
 */
namespace carsproject
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the enlargement of a vehicle photo that Veicoli1 and motocicli put in pictureBox1.
    /// </summary>
    public class carica_foto : Form
    {
        public PictureBox pictureBox1;

        public carica_foto()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.SuspendLayout();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.pictureBox1);
            this.Name = "carica_foto";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Foto";
            this.ResumeLayout(false);
        }
    }
}
