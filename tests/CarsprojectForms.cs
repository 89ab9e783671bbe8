/*
 * Gives the form tests reflection access to controls by field name, clicks on buttons or tool
 * strip items, and ready answers for the look-up windows that open during a test. Cerca and Scegli
 * only install a handler in Ui.OnOpen, so they must be called before the click that opens the
 * window. Clear resets the recorded messages, the message box answer and that handler between
 * tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using carsproject;

namespace Tests
{
    /// <summary>What the tests of carsproject's forms share: their controls reached by name, clicks, look-ups and messages.</summary>
    static class CarsprojectForms
    {
        /// <summary>
        /// Walks from the object's own type up through each base type, because GetField with these
        /// flags does not return private fields declared on a base class. The first match wins. A
        /// name found on no type throws MissingFieldException instead of returning null.
        /// </summary>
        public static object Get(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(nome);
        }

        public static T C<T>(object o, string nome) { return (T)Get(o, nome); }

        public static void Clear()
        {
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.MessageBoxAnswer = DialogResult.OK;
            Ui.OnOpen = null;
        }

        public static string[] Shown() { lock (Ui.Messages) return Ui.Messages.ToArray(); }

        public static void Clic(object form, string bottone)
        {
            // Tool strip items and plain Buttons both have PerformClick but share no common type
            // for it. The field is therefore tested for ToolStripItem first and otherwise cast to
            // Button, which throws for any other control.
            Ui.Run(() => { object b = Get(form, bottone); if (b is ToolStripItem t) t.PerformClick(); else ((Button)b).PerformClick(); });
        }

        public static int Id(string sql, params object[] valori) { return Convert.ToInt32(Db.Scalar("carsproject", sql, valori)); }

        /// <summary>The next look-up window that opens searches the text and picks its current row.</summary>
        public static void Cerca(string testo)
        {
            Ui.OnOpen = f =>
            {
                if (!(f is CercaGriglia)) return false;
                C<TextBox>(f, "cerca_txt").Text = testo;
                // scegliCorrente is private, so it is reached by reflection. BeginInvoke posts it
                // to the window's message queue, so it runs after this handler returns and after
                // the search text has been set.
                f.BeginInvoke(new Action(() => typeof(CercaGriglia).GetMethod("scegliCorrente", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null)));
                return true;
            };
        }

        /// <summary>Answers the search list by picking the row with the given id.</summary>
        public static void Scegli(int id)
        {
            Ui.OnOpen = f =>
            {
                if (!(f is Lista2_1)) return false;
                var grid = (DataGridView)Get(f, "dataGridView1");
                // Single throws when no row, or more than one row, has the id in its first cell,
                // so a missing or repeated id fails here instead of picking the wrong row.
                DataGridViewRow riga = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == id);
                grid.CurrentCell = riga.Cells[0];
                ((Button)Get(f, "seleziona")).PerformClick();
                return true;
            };
        }

        /// <summary>Focuses the town box, which opens the town look-up, and picks the town.</summary>
        public static void Comune(Form form, string box, string testo)
        {
            Ui.Run(() =>
            {
                ((Control)Get(form, box)).Focus();
                var cerca = Application.OpenForms.OfType<CercaComune>().Last();
                C<TextBox>(cerca, "cerca_txt").Text = testo;
                typeof(CercaGriglia).GetMethod("scegliCorrente", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cerca, null);
            });
        }
    }
}
