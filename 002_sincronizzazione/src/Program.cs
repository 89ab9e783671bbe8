using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace sincronizzazione
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Dates are sent to the databases as short Italian dates.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");

            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}
