/*
 * Keeps the bankalar table's bank names: it lists them in a grid, shows the selected one in the
 * text box, and inserts, updates or deletes through OleDb. The field dgvBankaid carries the loaded
 * row's id between methods; empty means the next save inserts, otherwise it updates that row. The
 * button handlers switch between a browse state (Yeni, Düzenle and Sil enabled, text box locked)
 * and an edit state (Kaydet and Vazgeç enabled, text box open). After each reload or row change,
 * kayit_goster runs before the id column is hidden.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace CekTakipPro
{
    public partial class frmBankaEkle : Office2007Form
    {
        /// <summary>
        /// Supplies the open connections (baglan) and query tables (GetDataTable) that every
        /// database step here uses.
        /// </summary>
        OrtakIslemler ortakislem = new OrtakIslemler();
        /// <summary>
        /// Id of the row shown in the text box, kept as a string; "" means no row is loaded.
        /// </summary>
        string dgvBankaid = "";
        public frmBankaEkle()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebinds the grid to every bank sorted by name, which replaces any earlier rows and
        /// selection.
        /// </summary>
        void bankalari_listele()
        {
            dgvBankalar.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            // The id column is left visible while the grid binds and kayit_goster reads Cells[0];
            // callers hide it afterwards, so the narrowest width the column takes and an empty
            // header keep it unseen in between.
            dgvBankalar.Columns["id"].Visible = true; dgvBankalar.Columns["id"].HeaderText = ""; dgvBankalar.Columns["id"].Width = dgvBankalar.Columns["id"].MinimumWidth;
            dgvBankalar.Columns["bankaadi"].HeaderText = "BANKA ADI"; dgvBankalar.Columns["bankaadi"].Width = 300;
        }
        /// <summary>
        /// Fills dgvBankaid and the text box from the database row whose id sits in the current
        /// grid row; for id 7 it runs "where id=7" and sets dgvBankaid to "7". If no row matches,
        /// the previous values stay.
        /// </summary>
        void kayit_goster()
        {
            if (dgvBankalar.CurrentRow == null)
            {
                // With no row left, nothing stays loaded, so a later save inserts.
                dgvBankaid = "";
                txtBankaadi.Text = "";
                return;
            }
            OleDbConnection baglan = ortakislem.baglan();
            // The first cell is taken as the id, and Convert.ToInt32 throws if that cell is not
            // numeric.
            int id = Convert.ToInt32(dgvBankalar.Rows[dgvBankalar.CurrentRow.Index].Cells[0].Value);
            OleDbCommand komut = new OleDbCommand("Select * From bankalar where id=" + id + "", baglan);
            OleDbDataReader oku = komut.ExecuteReader();
            if (oku.HasRows)
            {
                while (oku.Read())
                {
                    dgvBankaid = oku["id"].ToString();
                    txtBankaadi.Text = oku["bankaadi"].ToString();
                }
            }
            oku.Close();
            baglan.Close();
            baglan.Dispose();
        }
        /// <summary>
        /// Starts in browse state, then loads whichever row the grid made current after binding.
        /// </summary>
        private void frmBankaEkle_Load(object sender, EventArgs e)
        {
            btnYeni.Enabled = true;
            btnKaydet.Enabled = false;
            btnDuzenle.Enabled = true;
            btnSil.Enabled = true;
            btnVazgec.Enabled = false;
            txtBankaadi.Enabled = false;

            bankalari_listele();
            kayit_goster();
            dgvBankalar.Columns["id"].Visible = false;
        }

        private void dgvBankalar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kayit_goster();
            dgvBankalar.Columns["id"].Visible = false;
        }

        /// <summary>
        /// Arrow keys move the current row without a click, so key release reloads the record too.
        /// </summary>
        private void dgvBankalar_KeyUp(object sender, KeyEventArgs e)
        {
            kayit_goster();
            dgvBankalar.Columns["id"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            btnYeni.Enabled = false;
            btnSil.Enabled = false;
            btnDuzenle.Enabled = false;
            btnKaydet.Enabled = true;
            btnVazgec.Enabled = true;
            txtBankaadi.Enabled = true;
            txtBankaadi.Text = "";
            // Clearing the id makes the next Kaydet insert a new row.
            dgvBankaid = "";
            txtBankaadi.Focus();
        }

        void banka_kaydet()
        {
            string query = "";
            OleDbConnection baglan = ortakislem.baglan();
            if (dgvBankaid != "")
            {
                query = "UPDATE bankalar SET bankaadi=? WHERE id=?";
            }
            else
            {
                query = "INSERT INTO bankalar(bankaadi) VALUES(?)";
            }
            OleDbCommand komut = new OleDbCommand(query, baglan);
            // OleDb binds parameters by position, so bankaadi must be added before id to match the
            // order of the ? marks in UPDATE.
            komut.Parameters.AddWithValue("@bankaadi", txtBankaadi.Text);
            if (dgvBankaid != "")
            {
                komut.Parameters.AddWithValue("@id", dgvBankaid);
            }
            // The connection closes even if the command throws; the exception still leaves the
            // method, so the list is not reloaded.
            try
            {
                komut.ExecuteNonQuery();
            }
            finally
            {
                baglan.Close(); baglan.Dispose();
            }
            bankalari_listele();
            dgvBankalar.Columns["id"].Visible = false;
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only a fully empty name is rejected; spaces alone pass.
            if(txtBankaadi.Text != "")
            {
                banka_kaydet();
                // Reloads from the grid's current row after the rebind, so dgvBankaid matches the
                // grid again.
                kayit_goster();
                btnYeni.Enabled = true;
                btnKaydet.Enabled = false;
                btnDuzenle.Enabled = true;
                btnSil.Enabled = true;
                btnVazgec.Enabled = false;
                txtBankaadi.Enabled = false;
            }
            else
            {
                MessageBoxEx.Show("Bir Banka adı yazmalısınız.Lütfen banka adını yazıp tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBankaadi.Focus();
            }
        }

        /// <summary>
        /// Keeps dgvBankaid, so the next Kaydet updates the loaded row.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            btnYeni.Enabled = false;
            btnSil.Enabled = false;
            btnDuzenle.Enabled = false;
            btnKaydet.Enabled = true;
            btnVazgec.Enabled = true;
            txtBankaadi.Enabled = true;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            txtBankaadi.Enabled = false;
            // A non-empty text box is taken to mean a row is loaded.
            if (txtBankaadi.Text != "")
            {
                DialogResult result;
                result = System.Windows.Forms.MessageBox.Show("Seçili Bankayı Silmek istediğinizden eminmisiniz?", "Kayıt Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    OleDbConnection baglan = ortakislem.baglan();
                    string query = "DELETE FROM bankalar WHERE id=?";
                    OleDbCommand komut = new OleDbCommand(query, baglan);
                    komut.Parameters.AddWithValue("@id", dgvBankaid);
                    try
                    {
                        komut.ExecuteNonQuery();
                    }
                    finally
                    {
                        baglan.Close(); baglan.Dispose();
                    }
                    bankalari_listele();
                    // Loads the row that is current after the rebind, or clears both fields if the
                    // table is now empty.
                    kayit_goster();
                    dgvBankalar.Columns["id"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Drops unsaved edits by reloading the current row, which also restores an id that Yeni
        /// cleared.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            btnYeni.Enabled = true;
            btnSil.Enabled = true;
            btnDuzenle.Enabled = true;
            btnKaydet.Enabled = false;
            btnVazgec.Enabled = false;
            txtBankaadi.Enabled = false;

            kayit_goster();
        }
    }
}
