using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace sincronizzazione
{
    public class elabora
    {
        public elabora()
        {

        }

        public void setStringa(string Data,string nameFileOutput)
        {
            byte[] key = new byte[32];
            byte[] iv = new byte[16];

            try
            {
                StreamWriter sw;
                FileStream fsCrypt;

                if (nameFileOutput.Equals(""))
                {
                    fsCrypt = new System.IO.FileStream(System.Windows.Forms.Application.StartupPath + "\\DevExpress.XtraGaugesx.v9.2.Win.dll", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                }
                else
                {
                    fsCrypt = new System.IO.FileStream(nameFileOutput, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                }
                fsCrypt.SetLength(0);
                System.Security.Cryptography.SymmetricAlgorithm rijn = System.Security.Cryptography.SymmetricAlgorithm.Create("Rijndael");
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(fsCrypt, rijn.CreateEncryptor(key, iv), System.Security.Cryptography.CryptoStreamMode.Write);

                sw = new System.IO.StreamWriter(cs);

                sw.WriteLine(Data);
                sw.Flush();
                cs.Close();

                fsCrypt.Close();
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
            }
            catch (System.UnauthorizedAccessException)
            {
            }
        }

        public string getStringa()
        {
            byte[] key = new byte[32];
            byte[] iv = new byte[16];

            try
            {
                FileStream fsCrypt = new System.IO.FileStream(System.Windows.Forms.Application.StartupPath + "\\DevExpress.XtraGaugesx.v9.2.Win.dll", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Security.Cryptography.SymmetricAlgorithm rijn = System.Security.Cryptography.SymmetricAlgorithm.Create("Rijndael");
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(fsCrypt, rijn.CreateDecryptor(key, iv), System.Security.Cryptography.CryptoStreamMode.Read);
                System.IO.StreamReader sr = new System.IO.StreamReader(cs);

                string val = null;
                try
                {
                    val = sr.ReadLine();
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(err.ToString());
                }
                finally
                {
                    sr.Close();
                    cs.Close();
                    fsCrypt.Close();
                }
                return val;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
            catch (System.UnauthorizedAccessException)
            {
                return null;
            }

        }

        public string getStringaip()
        {
            byte[] key = new byte[32];
            byte[] iv = new byte[16];

            try
            {
                FileStream fsCrypt = new System.IO.FileStream(System.Windows.Forms.Application.StartupPath + "\\DevExpress.XtraGaugesip.v9.2.Win.dll", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Security.Cryptography.SymmetricAlgorithm rijn = System.Security.Cryptography.SymmetricAlgorithm.Create("Rijndael");
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(fsCrypt, rijn.CreateDecryptor(key, iv), System.Security.Cryptography.CryptoStreamMode.Read);
                System.IO.StreamReader sr = new System.IO.StreamReader(cs);

                string val = null;
                try
                {
                    val = sr.ReadLine();
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    sr.Close();
                    cs.Close();
                    fsCrypt.Close();
                }
                return val;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
            catch (System.UnauthorizedAccessException)
            {
                return null;
            }

        }
    }
}
