/*
 * Sets the thread's formatting culture and UI culture to Italian before any form exists, then runs
 * the message loop with Login as the main form, so the application ends when Login closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace CarSale
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
