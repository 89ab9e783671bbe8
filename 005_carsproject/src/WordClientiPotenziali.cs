/*
 * Builds a plain-text prospect sheet. It writes a title, then one line for each public property of
 * AddresseeRecord for every record in the prospect's list. Note, Login, Password and Tipologia are
 * left out.
 */
namespace carsproject
{
    using System.Reflection;

    /// <summary>Word document of one prospect, opened from Cliente_potenziale1 (wordBtn), from its mail-merge record.</summary>
    public class WordClientiPotenziali : DocumentoWord
    {
        public WordClientiPotenziali(Cliente_potenziale1 owner, string server1, int id_cliente_pot)
        {
            server = server1;
            Text = "Scheda Cliente Potenziale";
            documento.AppendText(Text + "\n\n");
            // Underscores in a property name become spaces, and a null value prints as nothing
            // after the colon.
            foreach (AddresseeRecordClientiPotenziali r in new arrayListWordClientiPotenziali(server, id_cliente_pot))
                foreach (PropertyInfo p in typeof(AddresseeRecord).GetProperties())
                    if (p.Name != "Note" && p.Name != "Login" && p.Name != "Password" && p.Name != "Tipologia")
                        documento.AppendText(p.Name.Replace('_', ' ') + ": " + p.GetValue(r, null) + "\n");
        }
    }
}
