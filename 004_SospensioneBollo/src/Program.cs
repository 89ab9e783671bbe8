using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace SospensioneBollo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Italian culture fixes how dates and amounts are written in the lists and in
            // SOSPTAC0.ssp (dd/MM/yyyy, decimal comma).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            // Language used for resources and UI text.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Rivendi());
        }
    }
}
