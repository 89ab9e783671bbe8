using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace AggiornamentoServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Dates of the update lists are dd/MM/yyyy, and the shared files are read from "./".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            Directory.SetCurrentDirectory(Application.StartupPath);

            Application.EnableVisualStyles();
            Application.Run(new Server());
        }
    }
}
