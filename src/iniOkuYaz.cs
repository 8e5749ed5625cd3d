/*
 * Reads and writes key values in an INI file through the Windows profile functions in kernel32.
 * iniFile holds the path used by both iniOku and iniYaz, so it should be set before either is
 * called.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace CekTakipPro
{
    public class iniOkuYaz
    {
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string sekme, string anahtar, string deger, string inidosya);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string sekme, string anahtar, string def, System.Text.StringBuilder retVal, int size, string inidosya);
        //Retval parametresi okunan deðeri alýr.

        private string iniDosya = "";

        //Yapýcý sýnýf
        public iniOkuYaz()
        {
        }

        public string iniOku(string sekme, string anahtar)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder(255);
            // A missing key yields the empty default, and values longer than 254 characters are
            // cut to fit the 255-character buffer.
            GetPrivateProfileString(sekme, anahtar, "", result, 255, iniDosya);
            return result.ToString();
        }

        public void iniYaz(string sekme, string anahtar, string deger)
        {
            // Windows creates the file, section or key if absent; a null value removes the key.
            WritePrivateProfileString(sekme, anahtar, deger, iniDosya);
        }

        public string iniFile
        {
            get
            {
                return this.iniDosya;
            }
            set
            {
                this.iniDosya = value;
            }
        }
    }
}
