using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace carsproject
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the server from config.ini, the login on utenti, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");
            // config.ini is read from the working directory: the one beside the program.
            Directory.SetCurrentDirectory(Application.StartupPath);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string server = new FileReader().getDBDatasource();
            if (string.IsNullOrEmpty(server)) server = "LOCALHOST\\GARNODEX";
            Login login = new Login(server);
            if (login.ShowDialog() == DialogResult.OK)
                Application.Run(new Form11(login.id_agente, login.privilegi, server));
        }
    }
}
