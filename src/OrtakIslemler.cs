/*
 * Shared helpers for a WinForms app backed by a Jet database file: filtering keys for numeric text
 * boxes, formatting amounts, and running SQL. Each data method opens its own connection through
 * baglan, runs one statement, then closes and disposes the connection in a finally block, so no
 * connection outlives a call. OleDb errors come back as plain exceptions whose message ends with
 * the failing SQL in parentheses. GetDataRow and GetDataCell build on GetDataTable and return null
 * when no rows come back. The static fields hold values shared by every instance.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DevComponents.DotNetBar;

namespace CekTakipPro
{
    class OrtakIslemler
    {
        public static String raporbaslik = "";
        public static String Parola = "YOUR_PASSWORD";
        public static String sonsorgu = "";
        public static int cekid = 0;
        public static int cekkayitsayisi = 0;
        public const string password = "YOUR_DB_PASSWORD";

        /// <summary>
        /// For a KeyPress handler: setting Handled drops the key, so only digits, backspace and
        /// comma reach the control, while '.' and '-' are discarded.
        /// </summary>
        public void doublerakam(KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == ','))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Formats with the current culture's "N" pattern (grouping, two decimals); in a
        /// comma-decimal culture "1234,5" becomes "1.234,50". Empty text gives the literal "0,00",
        /// while non-numeric or null text makes double.Parse throw.
        /// </summary>
        public string ayir(string miktar)
        {
            if (miktar != "")
            {
                miktar = double.Parse(miktar).ToString("N");
            }
            else
            {
                miktar = "0,00";
            }
            return miktar;
        }

        public OleDbConnection baglan()
        {
            // The path is built from Application.StartupPath, so the database file must sit beside
            // the executable.
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source= " + Application.StartupPath + @"\CekTakipDB.fkn;Jet OLEDB:Database Password='YOUR_DB_PASSWORD'");
            // Returned already open; the caller must close and dispose it.
            baglanti.Open();
            return baglanti;
        }

        // Yazma iþlemi
        public int cmd(string sqlcumle)
        {
            OleDbConnection baglanti = baglan();
            OleDbCommand cmd = new OleDbCommand(sqlcumle, baglanti);
            int sonuc = 0;
            try
            {
                // The result is the number of rows the statement affected.
                sonuc = cmd.ExecuteNonQuery();
            }
            catch (OleDbException Hatasi)
            {
                // Callers catching OleDbException will not see this; they get a plain Exception
                // with the SQL appended.
                throw new Exception(Hatasi.Message + " (" + sqlcumle + ")");
            }
            finally
            {
                cmd.Dispose();
                baglanti.Close();
                baglanti.Dispose();
            }
            return sonuc;
        }

        // Okuma iþlemleri için birkaç metot
        public DataTable GetDataTable(string sql)
        {
            OleDbConnection connection = baglan();
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, connection);
            DataTable tablo = new DataTable();
            try
            {
                adapter.Fill(tablo);
            }
            catch (OleDbException Hatasi)
            {
                throw new Exception(Hatasi.Message + " (" + sql + ")");
            }
            finally
            {
                adapter.Dispose();
                connection.Close();
                connection.Dispose();
            }
            return tablo;
        }

        public DataSet GetDataSet(string sql)
        {
            OleDbConnection connection = baglan();
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, connection);
            DataSet dset = new DataSet();
            try
            {
                // Fill puts the result in a new table of the set.
                adapter.Fill(dset);
            }
            catch (OleDbException Hatasi)
            {
                throw new Exception(Hatasi.Message + " (" + sql + ")");
            }
            finally
            {
                adapter.Dispose();
                connection.Close();
                connection.Dispose();
            }
            return dset;
        }

        public DataRow GetDataRow(string sql)
        {
            DataTable tablo = GetDataTable(sql);
            if (tablo.Rows.Count == 0)
                return null;
            // Only the first row is returned; any further rows are ignored.
            return tablo.Rows[0];
        }

        public string GetDataCell(string sql)
        {
            DataTable tablo = GetDataTable(sql);
            if (tablo.Rows.Count == 0)
                return null;
            // A database null in the first cell becomes an empty string here, not null.
            return tablo.Rows[0][0].ToString();
        }

        public string ToplamiHesapla(string sorgu)
        {
            OleDbConnection baglanti = baglan();
            OleDbCommand islem = new OleDbCommand(sorgu, baglanti);
            string deger = "";
            try
            {
                deger = islem.ExecuteScalar().ToString();
            }
            catch (OleDbException Hatasi)
            {
                deger = "0";
                throw new Exception(Hatasi.Message + " (" + sorgu + ")");
            }
            finally
            {
                islem.Dispose();
                baglanti.Close();
                baglanti.Dispose();
            }
            // A sum over no rows is a database null, whose text is empty: that is zero.
            return Math.Abs(deger == "" ? 0 : Double.Parse(deger)).ToString();
        }
    }
}
