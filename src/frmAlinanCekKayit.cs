/*
 * Records a received cheque, or shows, edits and deletes an existing one, in the cekler table. The
 * static OrtakIslemler.cekid chooses the mode: zero opens an empty form for a new cheque, and any
 * other value loads that row read-only until DÜZENLE unlocks it. Kaydet builds an INSERT or an
 * UPDATE from the same cekid check. Two helper dialogs fill in account details or add banks, and
 * after each one the form rereads the state those dialogs leave behind.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace CekTakipPro
{
    public partial class frmAlinanCekKayit : Office2007Form
    {
        public frmAlinanCekKayit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper that supplies the database connections, the bank table, and the key and
        /// amount formatting used below.
        /// </summary>
        OrtakIslemler ortakislem = new OrtakIslemler();

        /// <summary>
        /// Makes Enter act like Tab. It walks the tab order and skips controls whose TabStop is
        /// false, such as the two add buttons and the transaction date. If no later stop exists,
        /// the key falls through to the normal dialog handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                while (nextControl != null && !nextControl.TabStop) // Find next tab stop
                    nextControl = this.GetNextControl(nextControl, true);
                if (nextControl != null)
                {
                    nextControl.Focus();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Makes the cheque fields read-only for viewing an existing record. KontrolAc reverses it,
        /// so the two lists must name the same eleven controls.
        /// </summary>
        private void KontrolKilitle()
        {
            cmbIslemTarihi.Enabled = false;
            cmbVadeTarihi.Enabled = false;
            cmbBankaAdi.Enabled = false;
            cmbCekDurumu.Enabled = false;
            txtAciklama.Enabled = false;
            txtCekNo.Enabled = false;
            txtCekTutari.Enabled = false;
            txtHesapNo.Enabled = false;
            txtHesapSahibi.Enabled = false;
            txtSubeAdi.Enabled = false;
            txtBankaili.Enabled = false;
        }

        private void KontrolAc()
        {
            cmbIslemTarihi.Enabled = true;
            cmbVadeTarihi.Enabled = true;
            cmbBankaAdi.Enabled = true;
            cmbCekDurumu.Enabled = true;
            txtAciklama.Enabled = true;
            txtCekNo.Enabled = true;
            txtCekTutari.Enabled = true;
            txtHesapNo.Enabled = true;
            txtHesapSahibi.Enabled = true;
            txtSubeAdi.Enabled = true;
            txtBankaili.Enabled = true;
        }

        /// <summary>
        /// Turns one of the "-" designer labels into a 375 by 2 sunken line that works as a
        /// horizontal divider. AutoSize must be switched off first, or the size would snap back to
        /// fit the text.
        /// </summary>
        private void sperator(Label lblSperator)
        {
            lblSperator.AutoSize = false;
            lblSperator.Width = 375;
            lblSperator.Height = 2;
            lblSperator.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Copies the cheque whose id is in OrtakIslemler.cekid into the controls, as text. If no
        /// row matches, the fields keep their load-time values. If several rows match, the last one
        /// read wins.
        /// </summary>
        private void GuncellemeicinVeriGoster()
        {
            OleDbConnection connection = ortakislem.baglan();

            string sql = "Select * From cekler Where id=" + OrtakIslemler.cekid + "";
            OleDbCommand cmd = new OleDbCommand(sql, connection);
            OleDbDataReader dr = cmd.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    cmbIslemTarihi.Text = dr["islemtarihi"].ToString();
                    cmbVadeTarihi.Text = dr["vadetarihi"].ToString();
                    txtCekNo.Text = dr["cekno"].ToString();
                    txtCekTutari.Text = dr["cektutari"].ToString();
                    txtHesapSahibi.Text = dr["hesapsahibi"].ToString();
                    cmbBankaAdi.Text = dr["bankaadi"].ToString();
                    txtBankaili.Text = dr["bankaili"].ToString();
                    txtSubeAdi.Text = dr["bankasubesi"].ToString();
                    txtHesapNo.Text = dr["bankahesapno"].ToString();
                    txtAciklama.Text = dr["aciklama"].ToString();
                    cmbCekDurumu.Text = dr["cekdurumu"].ToString();
                }
            }

            dr.Close();
            connection.Close();
            connection.Dispose();
        }

        /// <summary>
        /// The dividers are drawn and the bank list is bound before either branch runs. That way an
        /// existing record's bank name is set on a combo that already holds its list.
        /// </summary>
        private void frmAlinanCekKayit_Load(object sender, EventArgs e)
        {
            sperator(lblSperator1);
            sperator(lblSperator2);
            sperator(lblSperator3);

            cmbBankaAdi.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            cmbBankaAdi.DisplayMember = "bankaadi";
             
            // New record: delete and edit make no sense yet, and both dates start at today.
            if (OrtakIslemler.cekid == 0) //Yeni Ekleme
            {
                btnSil.Visible = false;
                btnDuzenle.Visible = false;
                cmbIslemTarihi.Text = DateTime.Now.ToShortDateString();
                cmbVadeTarihi.Text = DateTime.Now.ToShortDateString();
            }
            else  //Var olan kayıt güncellenecekse
            {
                btnKaydet.Enabled = false;
                KontrolKilitle();
                GuncellemeicinVeriGoster();
            }
        }

        /// <summary>
        /// Writes the form to cekler, as an UPDATE of row cekid when that is nonzero and as an
        /// INSERT otherwise.
        /// </summary>
        private void Kaydet()
        {
            OleDbConnection connection = ortakislem.baglan();
            string yenikayit = "";

            if (OrtakIslemler.cekid != 0)
            {
                yenikayit = "UPDATE cekler SET turu=@turu,islemtarihi=@islemtarihi,vadetarihi=@vadetarihi"
                + ",cekno=@cekno,cektutari=@cektutari,hesapsahibi=@hesapsahibi,bankaadi=@bankaadi,bankaili=@bankaili,bankasubesi=@bankasubesi"
                + ",bankahesapno=@bankahesapno,aciklama=@aciklama,cekdurumu=@cekdurumu,cekturu=@cekturu WHERE id=" + OrtakIslemler.cekid + "";
            }
            else
            {
                yenikayit = "INSERT INTO cekler(turu,islemtarihi,vadetarihi,cekno,cektutari,hesapsahibi,bankaadi,bankaili,bankasubesi,bankahesapno"
                + ",aciklama,cekdurumu,cekturu)"
                + "VALUES(@turu,@islemtarihi,@vadetarihi,@cekno,@cektutari,@hesapsahibi,@bankaadi,@bankaili,@bankasubesi,@bankahesapno"
                + ",@aciklama,@cekdurumu,@cekturu)";
            }

            // OleDb binds these parameters by position, not by name. The order they are added must
            // match the order of the placeholders, and both statements list the columns in this
            // same order. Every value is passed as the control's text, apart from the two fixed
            // markers for a received cheque.
            OleDbCommand cmd = new OleDbCommand(yenikayit, connection);
            cmd.Parameters.AddWithValue("@turu", "A");
            cmd.Parameters.AddWithValue("@islemtarihi", cmbIslemTarihi.Text);
            cmd.Parameters.AddWithValue("@vadetarihi", cmbVadeTarihi.Text);
            cmd.Parameters.AddWithValue("@cekno", txtCekNo.Text);
            cmd.Parameters.AddWithValue("@cektutari", txtCekTutari.Text);
            cmd.Parameters.AddWithValue("@hesapsahibi", txtHesapSahibi.Text);
            cmd.Parameters.AddWithValue("@bankaadi", cmbBankaAdi.Text);
            cmd.Parameters.AddWithValue("@bankaili", txtBankaili.Text);
            cmd.Parameters.AddWithValue("@bankasubesi", txtSubeAdi.Text);
            cmd.Parameters.AddWithValue("@bankahesapno", txtHesapNo.Text);
            cmd.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
            cmd.Parameters.AddWithValue("@cekdurumu", cmbCekDurumu.Text); 
            cmd.Parameters.AddWithValue("@cekturu", "ALINAN ÇEK");
            // The finally block releases the command and the connection even when the write
            // throws. The exception still reaches btnKaydet_Click, so no success message is shown.
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                connection.Close();
                connection.Dispose();
            }
        }

        /// <summary>
        /// Only the cheque number and the amount are required. An amount of exactly "0,00" counts
        /// as empty. If both are missing, only the first message appears.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtCekNo.Text == "")
            {
                MessageBox.Show("Lütfen 'Çek No' Alanını doldurunuz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCekNo.Focus();
            }
            else if (txtCekTutari.Text == "" || txtCekTutari.Text == "0,00")
            {
                MessageBox.Show("Lütfen 'Çekin Tutarı' Alanını doldurunuz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCekTutari.Focus();
            }
            else
            {
                Kaydet();
                MessageBox.Show("Kaydetme işlemi başarıyla tamamlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button is visible only for an existing record. After the user confirms, it deletes
        /// row cekid and closes the form.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult sonuc = MessageBox.Show("Bu kayıt Silinecektir. Silmek istediğinizden eminmisiniz? ", "Kayıt Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (sonuc == DialogResult.Yes)
            {
                OleDbConnection connection = ortakislem.baglan();
                string sorgu = "DELETE FROM cekler WHERE id=" + OrtakIslemler.cekid + "";
                OleDbCommand cmd = new OleDbCommand(sorgu, connection);
                cmd.ExecuteNonQuery();
                connection.Close();
                connection.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Switches from viewing to editing. Delete is hidden, so a record being edited can only be
        /// saved or cancelled.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            btnKaydet.Enabled = true;
            btnDuzenle.Visible = false;
            btnSil.Visible = false;
            KontrolAc();
        }

        /// <summary>
        /// Refreshes the amount-in-words label on each change. Text that double.Parse rejects, or
        /// that SayiYaziCevir does not accept, raises a warning and leaves the label showing the
        /// last valid amount.
        /// </summary>
        private void txtCekTutari_TextChanged(object sender, EventArgs e)
        {
            if (txtCekTutari.Text != "")
            {
                try
                {
                    double tutar = double.Parse(txtCekTutari.Text);
                    lblTutarYaziyla.Text = SayiYaziCevir.NumberToTextForMoney(tutar);
                }
                catch
                {
                    MessageBox.Show("Geçersiz sayı girdiniz veya girdiğiniz sayı belirlenen aralığın dışında. Lütfen kontrol ederek tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                if (txtCekTutari.Text == "")
                    lblTutarYaziyla.Text = "";
                else
                    MessageBox.Show("Bilinmeyen bir hata oluştu. Lütfen tekrar deneyiniz.");
            }
        }

        /// <summary>
        /// Each keystroke is passed to the shared helper, which may cancel it through e.Handled.
        /// </summary>
        private void txtCekTutari_KeyPress(object sender, KeyPressEventArgs e)
        {
            ortakislem.doublerakam(e);
        }

        /// <summary>
        /// When focus leaves the amount box, its text is replaced by the helper's formatted
        /// version. That new text fires TextChanged again and updates the words.
        /// </summary>
        private void txtCekTutari_Leave(object sender, EventArgs e)
        {
            txtCekTutari.Text = ortakislem.ayir(txtCekTutari.Text);
        }

        /// <summary>
        /// Swallows every typed character, so the status can only be picked from the list.
        /// </summary>
        private void cmbCekDurumu_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Likewise, the bank name comes from the bound list or from the saved-account dialog, not
        /// from typing.
        /// </summary>
        private void cmbBankaAdi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void btnKayitliEkle_Click(object sender, EventArgs e)
        {
            frmKayitliHesapEkle kayithesapekle = new frmKayitliHesapEkle();
            // ShowDialog blocks until the dialog closes. The static fields are then copied into
            // the form only if an account was double-clicked: otherwise the holder name is empty
            // and the account fields keep what was typed.
            kayithesapekle.ShowDialog();
            kayithesapekle.Dispose();

            // The dialog reports its choice only through static fields, so an empty holder name
            // means no account was picked.
            if (frmKayitliHesapEkle.hesapsahibi != "")
            {
                txtHesapSahibi.Text = frmKayitliHesapEkle.hesapsahibi;
                cmbBankaAdi.Text = frmKayitliHesapEkle.bankaadi;
                txtBankaili.Text = frmKayitliHesapEkle.bankaili;
                txtSubeAdi.Text = frmKayitliHesapEkle.subeadi;
                txtHesapNo.Text = frmKayitliHesapEkle.bankahesapno;
            }
        }

        /// <summary>
        /// The bank list is rebound after the dialog closes, so a bank added there appears in the
        /// combo at once. DisplayMember is set again along with the new DataSource.
        /// </summary>
        private void btnBankaEkle_Click(object sender, EventArgs e)
        {
            frmBankaEkle bankaekle = new frmBankaEkle();
            bankaekle.ShowDialog();
            bankaekle.Dispose();

            cmbBankaAdi.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            cmbBankaAdi.DisplayMember = "bankaadi";
        }
    }
}
