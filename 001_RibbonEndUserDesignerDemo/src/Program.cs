using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace RibbonEndUserDesignerDemo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // modelli.ini and the ./modelli folder of the template manager are relative to the working folder.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            Directory.SetCurrentDirectory(Application.StartupPath);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new modelli_stampa.ElencoModelliStampa());
        }
    }
}
