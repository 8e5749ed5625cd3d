using System;
using System.Windows.Forms;

namespace CekTakipPro
{
    static class Program
    {
        /// <summary>
        /// "verilen" opens the given cheque form; "alinan", or no argument, the received cheque
        /// form. A second argument is a saved cheque's id, which the form then shows.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 1)
                OrtakIslemler.cekid = int.Parse(args[1]);

            if (args.Length > 0 && args[0] == "verilen")
                Application.Run(new frmVerilenCekKayit());
            else
                Application.Run(new frmAlinanCekKayit());
        }
    }
}
