using System;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Runs form code on one UI thread with its own message loop, as a program's Main does.</summary>
    static class Ui
    {
        static readonly Control invoker;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control c = null;
            var t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            invoker = c;
        }

        public static T Run<T>(Func<T> f)
        {
            return (T)invoker.Invoke(f);
        }

        public static void Run(Action a)
        {
            invoker.Invoke(a);
        }
    }
}
