using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CekTakipPro;

// Forms made in two test classes at once crashed the test host under Mono.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CekTakip.Tests
{
    /// <summary>
    /// Each test starts with no database beside the program, so the first connection makes an
    /// empty one from the schema; message boxes are answered with Cevap and their texts kept in
    /// Mesajlar, and a dialog opened with ShowDialog is driven by the action given to Acilinca.
    /// </summary>
    public abstract class FormTesti : IDisposable
    {
        // The program keeps its database beside itself, in Application.StartupPath, which under
        // the test host is the test host's folder: the schema is put there for the test and both
        // files are removed after it.
        static readonly string veritabani = Path.Combine(Application.StartupPath, "CekTakipDB.fkn");
        static readonly string sema = Path.Combine(Application.StartupPath, "CekTakipDB.sql");

        internal readonly OrtakIslemler ortakislem = new OrtakIslemler();
        protected readonly List<string> Mesajlar = new List<string>();
        protected DialogResult Cevap = DialogResult.OK;
        readonly List<KeyValuePair<Type, Action<Form>>> bekleyenler = new List<KeyValuePair<Type, Action<Form>>>();
        readonly Timer zamanlayici = new Timer { Interval = 50 };

        protected FormTesti()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CekTakipDB.sql"), sema, true);
            File.Delete(veritabani);
            OrtakIslemler.cekid = 0;
            zamanlayici.Tick += Yokla;
            zamanlayici.Start();
        }

        public void Dispose()
        {
            zamanlayici.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            File.Delete(veritabani);
            File.Delete(sema);
        }

        void Yokla(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Cevap;
                    return;
                }
                int sira = bekleyenler.FindIndex(b => b.Key == f.GetType());
                if (sira >= 0)
                {
                    Action<Form> islem = bekleyenler[sira].Value;
                    bekleyenler.RemoveAt(sira);
                    // Run from the dialog's own message loop, not inside this tick, so that the
                    // message boxes it opens are answered by later ticks.
                    f.BeginInvoke(new Action(() => islem(f)));
                    return;
                }
            }
        }

        /// <summary>Runs islem on the next dialog of type T that opens.</summary>
        protected void Acilinca<T>(Action<T> islem) where T : Form
        {
            bekleyenler.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => islem((T)f)));
        }

        protected static T Ac<T>() where T : Form
        {
            return (T)Ac(typeof(T));
        }

        protected static Form Ac(Type tur)
        {
            Form form = (Form)Activator.CreateInstance(tur);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Bul<T>(Form form, string ad) where T : Control
        {
            return (T)form.Controls.Find(ad, true).Single();
        }

        protected static void Tikla(Form form, string ad)
        {
            Bul<Button>(form, ad).PerformClick();
        }

        /// <summary>Raises an event of a control through its protected On... method.</summary>
        protected static void Olay(Control kontrol, string metot, EventArgs e)
        {
            kontrol.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(kontrol, new object[] { e });
        }

        protected DataGridView SatirSec(Form form, string grid, int satir)
        {
            DataGridView dgv = Bul<DataGridView>(form, grid);
            dgv.CurrentCell = dgv.Rows[satir].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Olay(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.CurrentCell.ColumnIndex, satir));
            return dgv;
        }

        protected string[] Sutun(string sql)
        {
            return ortakislem.GetDataTable(sql).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        protected string[] Satir(string sql, int sira)
        {
            return ortakislem.GetDataTable(sql).Rows[sira].ItemArray.Select(d => d.ToString()).ToArray();
        }

        protected static string[] Liste(ComboBox cmb)
        {
            return cmb.Items.Cast<object>().Select(cmb.GetItemText).ToArray();
        }

        [DllImport("libc")]
        static extern int readlink(string yol, byte[] tampon, int boy);

        /// <summary>How many connections now hold the database file open: 0 once each is closed.</summary>
        protected static int AcikBaglanti()
        {
            byte[] tampon = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                int boy = readlink(fd, tampon, tampon.Length);
                return boy > 0 && Encoding.UTF8.GetString(tampon, 0, boy) == veritabani;
            });
        }
    }
}
