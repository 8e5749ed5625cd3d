/*
 * Manages saved bank accounts in a form: a grid lists them, and editable fields show the selected
 * row. Every selection change (click, key release, search) calls kayit_goster, which loads the
 * record by the id in the current row's first cell into the fields and into dgvKayitliHesaplarid.
 * That id decides whether hesap_kaydet updates or inserts, and which row btnSil deletes.
 * Double-clicking a row copies it into the static fields and closes the form, so the choice can
 * still be read once the form is gone.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace CekTakipPro
{
    public partial class frmKayitliHesapEkle : Office2007Form
    {
        OrtakIslemler ortakislem = new OrtakIslemler();

        /// <summary>
        /// Static fields that hold the account picked by double-click; they stay readable after the
        /// form closes. Load resets all five to empty, and a failed pick leaves them empty, so an
        /// empty hesapsahibi means nothing was chosen.
        /// </summary>
        public static string hesapsahibi = "";
        public static string bankaadi = "";
        public static string bankaili = "";
        public static string subeadi = "";
        public static string bankahesapno = "";

        /// <summary>
        /// Id of the record shown in the fields. Empty means a save inserts a new row; otherwise
        /// save updates this id and delete removes it.
        /// </summary>
        string dgvKayitliHesaplarid = "";

        public frmKayitliHesapEkle()
        {
            InitializeComponent();
        }
        private void sperator(Label lblSperator)
        {
            // Turns the "-" label into a 330 by 2 pixel sunken line used as a divider.
            lblSperator.AutoSize = false;
            lblSperator.Width = 330;
            lblSperator.Height = 2;
            lblSperator.BorderStyle = BorderStyle.Fixed3D;
        }
        /// <summary>
        /// Locks the five input controls so nothing can be edited outside New/Edit mode.
        /// </summary>
        private void HesaplarFalse()
        {
            txtBankaili.Enabled = false;
            txtHesapNo.Enabled = false;
            txtHesapSahibi.Enabled = false;
            txtSubeAdi.Enabled = false;
            cmbBankaAdi.Enabled = false;

        }
        private void HesaplarTrue()
        {
            txtBankaili.Enabled = true;
            txtHesapNo.Enabled = true;
            txtHesapSahibi.Enabled = true;
            txtSubeAdi.Enabled = true;
            cmbBankaAdi.Enabled = true;

        }
        /// <summary>
        /// Clears only the four text boxes; the bank combo keeps its current text.
        /// </summary>
        private void HesaplarTemizle()
        {
            txtBankaili.Text = "";
            txtHesapNo.Text = "";
            txtHesapSahibi.Text = "";
            txtSubeAdi.Text = "";
        }
        private void hesaplari_listele()
        {
            // Rebinds the grid to every saved account, sorted by bank name, replacing any search
            // filter.
            dgvKayitliHesaplar.DataSource = ortakislem.GetDataTable("select * from kayitlihesaplar order by bankaadi");

            // Visible at its narrowest width while the list is rebuilt, so cell 0 still holds the
            // id when kayit_goster runs. Callers then set it to hidden.
            dgvKayitliHesaplar.Columns["id"].Visible = true;
            dgvKayitliHesaplar.Columns["id"].HeaderText = "";
            dgvKayitliHesaplar.Columns["id"].Width = dgvKayitliHesaplar.Columns["id"].MinimumWidth;

            dgvKayitliHesaplar.Columns["hesapsahibi"].HeaderText = "HESAP SAHİBİ";
            dgvKayitliHesaplar.Columns["hesapsahibi"].Width = 330;
        }
        private void kayit_goster()
        {
            OleDbConnection baglanti = null;
            try
            {
                baglanti = ortakislem.baglan();
                // Assumes the id is in cell 0 of the current row. With an empty grid CurrentRow is
                // null, so this throws and the catch below clears the fields.
                Int32 id = Convert.ToInt32(dgvKayitliHesaplar.Rows[dgvKayitliHesaplar.CurrentRow.Index].Cells[0].Value);

                OleDbCommand komut = new OleDbCommand("Select * From kayitlihesaplar where id=" + id, baglanti);

                OleDbDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.HasRows == true)
                {
                    // id is the row key, so at most one record is expected; each field simply
                    // takes the last value read.
                    while (okuyucu.Read())
                    {
                        dgvKayitliHesaplarid = okuyucu["id"].ToString();
                        txtHesapSahibi.Text = okuyucu["hesapsahibi"].ToString();
                        cmbBankaAdi.Text = okuyucu["bankaadi"].ToString();
                        txtBankaili.Text = okuyucu["bankaili"].ToString();
                        txtSubeAdi.Text = okuyucu["bankasubesi"].ToString();
                        txtHesapNo.Text = okuyucu["bankahesapno"].ToString();
                    }
                }

                okuyucu.Close();
                baglanti.Close();
                baglanti.Dispose();
                // Set from the grid value even when no row matched, so a later save or delete
                // targets this id.
                dgvKayitliHesaplarid = id.ToString();

            }
            catch
            {
                // The connection may be open already, as when the list is empty.
                if (baglanti != null)
                {
                    baglanti.Close();
                    baglanti.Dispose();
                }
                // On any failure the form falls back to a blank record with no id, so the next
                // save inserts.
                HesaplarTemizle();
                dgvKayitliHesaplarid = "";
            }
        }

        private void frmKayitliHesapEkle_Load(object sender, EventArgs e)
        {
            sperator(lblSperator1);
            sperator(lblSperator2);

            // Starts in browse mode: only New, Edit and Delete are active and the fields are
            // locked.
            btnYeni.Enabled = true;
            btnKaydet.Enabled = false;
            btnDuzenle.Enabled = true;
            btnSil.Enabled = true;
            btnVazgec.Enabled = false;
            HesaplarFalse();

            cmbBankaAdi.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            cmbBankaAdi.DisplayMember = "bankaadi";

            // Clears the pick left by a previous opening, because the static fields outlive each
            // form instance.
            hesapsahibi = "";
            bankaadi = "";
            bankaili = "";
            subeadi = "";
            bankahesapno = "";

            hesaplari_listele();
            // kayit_goster needs the grid already bound, so it runs after hesaplari_listele; the
            // id column is hidden only afterwards.
            kayit_goster();

            dgvKayitliHesaplar.Columns["id"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            btnYeni.Enabled = false;
            btnSil.Enabled = false;
            btnDuzenle.Enabled = false;
            btnKaydet.Enabled = true;
            btnVazgec.Enabled = true;
            HesaplarTrue();
            HesaplarTemizle();
            // Clearing the id puts hesap_kaydet in insert mode.
            dgvKayitliHesaplarid = "";
            txtHesapSahibi.Focus();




        }

        private void hesap_kaydet()
        {
            string str = "";

            OleDbConnection baglanti;
            baglanti = ortakislem.baglan();

            if (dgvKayitliHesaplarid != "")
            {

                // OleDb matches ? placeholders by position, not by name, so the five
                // Parameters.Add calls below must stay in this column order for both statements.
                // Only the id is joined into the text.
                str = "UPDATE kayitlihesaplar SET hesapsahibi=?" +
                        ",bankaadi=?" +
                        ", bankaili=?" +
                        ", bankasubesi=?" +
                        ", bankahesapno=?" +
                        " WHERE id=" + dgvKayitliHesaplarid;
            }
            else
            {
                str = "INSERT INTO kayitlihesaplar(hesapsahibi,bankaadi,bankaili,bankasubesi,bankahesapno) VALUES(?,?,?,?,?)";
            }
            OleDbCommand komut = new OleDbCommand(str, baglanti);
            komut.Parameters.AddWithValue("@hesapsahibi", txtHesapSahibi.Text);
            komut.Parameters.AddWithValue("@bankaadi", cmbBankaAdi.Text);
            komut.Parameters.AddWithValue("@bankaili", txtBankaili.Text);
            komut.Parameters.AddWithValue("@bankasubesi", txtSubeAdi.Text);
            komut.Parameters.AddWithValue("@bankahesapno", txtHesapNo.Text);
            try
            {
                // If this throws, finally still closes the connection, the exception goes up to
                // the caller and the grid is not refreshed.
                komut.ExecuteNonQuery();
            }
            finally
            {
                baglanti.Close();
                baglanti.Dispose();
            }

            // The rebuilt grid has a new current row, which btnKaydet then shows through
            // kayit_goster; it need not be the row just saved.
            hesaplari_listele();
            dgvKayitliHesaplar.Columns["id"].Visible = false;

        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The account holder is the only required field; the others may be saved empty.
            if (txtHesapSahibi.Text != "")
            {
                hesap_kaydet();
                kayit_goster();

                btnYeni.Enabled = true;
                btnKaydet.Enabled = false;
                btnDuzenle.Enabled = true;
                btnSil.Enabled = true;
                btnVazgec.Enabled = false;
                HesaplarFalse();
                MessageBox.Show("Hesap Başarıyla Kaydedildi.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else
            {
                MessageBox.Show("Bir Hesap adı yazmalısınız.Lütfen Hesap adını yazıp tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtHesapSahibi.Focus();

            }

        }

        /// <summary>
        /// Leaves dgvKayitliHesaplarid as it is, so Save updates the shown record. If the id is
        /// empty, Save inserts instead.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            btnYeni.Enabled = false;
            btnSil.Enabled = false;
            btnDuzenle.Enabled = false;
            btnKaydet.Enabled = true;
            btnVazgec.Enabled = true;
            HesaplarTrue();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Fields are locked first, so an edit in progress ends even if the delete is declined.
            HesaplarFalse();

            // A non-empty holder name serves as the check that a record is loaded before deleting
            // by dgvKayitliHesaplarid.
            if (txtHesapSahibi.Text != "")
            {
                DialogResult soru = MessageBox.Show("Seçili Hesabı Silmek istediğinizden eminmisiniz?", "Kayıt Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (soru == DialogResult.Yes)
                {
                    OleDbConnection baglanti;
                    baglanti = ortakislem.baglan();

                    string str = "DELETE FROM kayitlihesaplar WHERE id=" + dgvKayitliHesaplarid;
                    OleDbCommand komut = new OleDbCommand(str, baglanti);
                    komut.ExecuteNonQuery();

                    baglanti.Close();
                    baglanti.Dispose();

                    hesaplari_listele();
                    // Reloads whatever row is current after the delete; an empty list leaves the
                    // fields blank and the id empty.
                    kayit_goster();
                    dgvKayitliHesaplar.Columns["id"].Visible = false;

                }
            }

        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            btnYeni.Enabled = true;
            btnSil.Enabled = true;
            btnDuzenle.Enabled = true;
            btnKaydet.Enabled = false;
            btnVazgec.Enabled = false;
            HesaplarFalse();

            // Discards any edits by reloading the current grid row into the fields.
            kayit_goster();

        }

        private void btnBankaEkle_Click(object sender, EventArgs e)
        {
            frmBankaEkle frm = new frmBankaEkle();
            frm.ShowDialog();
            frm.Dispose();

            // Rebinds the bank list after the dialog closes, so a bank added there shows up here.
            cmbBankaAdi.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            cmbBankaAdi.DisplayMember = "bankaadi";
        }

        private void cmbBankaAdi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so a bank can only be picked from the list; arrow
            // keys still move through it because they raise no KeyPress.
            e.Handled = true;
        }

        private void dgvKayitliHesaplar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kayit_goster();
            dgvKayitliHesaplar.Columns["id"].Visible = false;
        }

        private void dgvKayitliHesaplar_DoubleClick(object sender, EventArgs e)
        {
            OleDbConnection baglanti = null;
            try
            {
                baglanti = ortakislem.baglan();
                // Same id lookup as kayit_goster; with no current row this throws and the catch
                // resets the pick.
                Int32 id = Convert.ToInt32(dgvKayitliHesaplar.Rows[dgvKayitliHesaplar.CurrentRow.Index].Cells[0].Value);

                OleDbCommand komut = new OleDbCommand("Select * From kayitlihesaplar where id=" + id, baglanti);

                OleDbDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.HasRows == true)
                {
                    while (okuyucu.Read())
                    {
                        hesapsahibi = okuyucu["hesapsahibi"].ToString();
                        bankaadi = okuyucu["bankaadi"].ToString();
                        bankaili = okuyucu["bankaili"].ToString();
                        subeadi = okuyucu["bankasubesi"].ToString();
                        bankahesapno = okuyucu["bankahesapno"].ToString();
                    }
                }

                okuyucu.Close();
                baglanti.Close();
                baglanti.Dispose();

                // The form closes on success and on failure alike; the static fields tell the two
                // cases apart.
                this.Close();
            }
            catch
            {
                if (baglanti != null)
                {
                    baglanti.Close();
                    baglanti.Dispose();
                }

                hesapsahibi = "";
                bankaadi = "";
                bankaili = "";
                subeadi = "";
                bankahesapno = "";

                this.Close();
            }
        }

        private void dgvKayitliHesaplar_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so moving with the arrow keys loads the newly current
            // row.
            kayit_goster();
            dgvKayitliHesaplar.Columns["id"].Visible = false;
        }

        private void hesap_arama()
        {
            OleDbConnection baglanti = ortakislem.baglan();
            string str = "";
            // Single quotes are removed and the rest is wrapped in % signs. For example "ali"
            // becomes "%ali%" and matches any holder name containing it; an empty box gives "%%"
            // and lists every non-null name.
            string arananhesap = txtAra.Text.Replace("'", "");

            // Sorted by holder name, unlike hesaplari_listele, which sorts by bank name.
            str = "SELECT * FROM kayitlihesaplar WHERE hesapsahibi like ? order by hesapsahibi";

            DataTable dt = new DataTable();

            OleDbDataAdapter da = new OleDbDataAdapter(str, baglanti);
            da.SelectCommand.Parameters.AddWithValue("@hesapsahibi", "%" + arananhesap + "%");
            da.Fill(dt);

            // Mono drops the generated columns on a new source when AutoGenerateColumns is off,
            // where .NET keeps them, so they are generated again and laid out as before.
            dgvKayitliHesaplar.DataSource = dt;
            dgvKayitliHesaplar.Columns["id"].Visible = false;
            dgvKayitliHesaplar.Columns["hesapsahibi"].HeaderText = "HESAP SAHİBİ";
            dgvKayitliHesaplar.Columns["hesapsahibi"].Width = 330;

            baglanti.Close();
            baglanti.Dispose();
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            // Runs a database query on every keystroke, then loads the first match. With no match,
            // kayit_goster clears the fields and the id.
            hesap_arama();
            kayit_goster();
        }

    }
}
