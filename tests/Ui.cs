using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs form code on one UI thread with its own message loop, as a program's Main does.
    /// Message boxes never block a test: each one is recorded in Messages and answered with
    /// MessageBoxAnswer. A test may hand other dialogs that open (ShowDialog) to OnOpen.
    /// </summary>
    static class Ui
    {
        static readonly Control invoker;
        static readonly HashSet<Form> seen = new HashSet<Form>();
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult MessageBoxAnswer = DialogResult.OK;
        /// <summary>When set, answers each message box by its text instead of MessageBoxAnswer.</summary>
        public static Func<string, DialogResult> Answer;
        public static Func<Form, bool> OnOpen;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control c = null;
            var t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Watch();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            invoker = c;
            // At the run's end the loop closes its windows and ends, before the runtime aborts the thread in the middle of a paint.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { invoker.BeginInvoke(new Action(Application.Exit)); t.Join(); };
        }

        static void Watch()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Visible || seen.Contains(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    var testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string messaggio = testo != null ? (string)testo.GetValue(f) : f.Text;
                    lock (Messages)
                        Messages.Add(messaggio);
                    f.DialogResult = Answer != null ? Answer(messaggio) : MessageBoxAnswer;
                    f.Close();
                }
                else if (f.Modal && OnOpen != null && OnOpen(f))
                {
                    seen.Add(f);
                    // a file dialog shows the same form at each ShowDialog: once hidden, it is answered again
                    f.VisibleChanged += (s, e) => { if (!f.Visible) seen.Remove(f); };
                }
            }
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }

        /// <summary>
        /// Answers the next file dialog with the path, or cancels it when the path is null. The dialog opens on an empty folder: Mono's dialog makes
        /// thumbnails of the images of the folder it shows on another thread, and Open clicked meanwhile deadlocks.
        /// </summary>
        public static void FileRisposta(string path)
        {
            string vuota = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dialogo_vuota");
            System.IO.Directory.CreateDirectory(vuota);
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", vuota });
            OnOpen = f =>
            {
                var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                if (dialog == null) return false;
                Func<string, object> campo = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                if (path == null)
                    ((Button)campo("cancelButton")).PerformClick();
                else
                {
                    ((ComboBox)campo("fileNameComboBox")).Text = path;
                    ((Button)campo("openSaveButton")).PerformClick();
                }
                return true;
            };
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
