/*
 * Tests the bank form frmBankaEkle and the saved account form frmKayitliHesapEkle by driving their
 * buttons, boxes and grids through the FormTesti helpers, then reading the bankalar and
 * kayitlihesaplar tables back with fixed queries. Each test seeds rows with ortakislem.cmd where
 * it needs them, opens a form with Ac and clicks with Tikla. It then checks the database, the
 * texts collected in Mesajlar and the button state that Durum describes. Cevap is set before a
 * delete is clicked, and it gives the answer to that delete's confirmation.
 */
using System.Linq;
using System.Windows.Forms;
using CekTakipPro;
using Xunit;

namespace CekTakip.Tests
{
    public class BankaVeHesapTests : FormTesti
    {
        /// <summary>
        /// Ordering by bankaadi makes the expected lists depend on the database's text ordering,
        /// not on insertion order; the first test relies on this to put "akbank" before "İş
        /// Bankası".
        /// </summary>
        const string bankaSql = "select bankaadi from bankalar order by bankaadi";
        /// <summary>
        /// Ordered by id, so Satir(hesapSql, 0) is the first account saved and the row indexes the
        /// tests pass follow insertion order.
        /// </summary>
        const string hesapSql = "select hesapsahibi, bankaadi, bankaili, bankasubesi, bankahesapno from kayitlihesaplar order by id";

        /// <summary>
        /// Checks the two button states the forms switch between: browsing, where Yeni, Duzenle and
        /// Sil are enabled and Kaydet and Vazgec are not, and editing, the reverse. Passing true
        /// asserts browsing and false asserts editing.
        /// </summary>
        static void Durum(Form f, bool yeniDuzenleSil)
        {
            Assert.Equal(yeniDuzenleSil, Bul<Button>(f, "btnYeni").Enabled);
            Assert.Equal(yeniDuzenleSil, Bul<Button>(f, "btnDuzenle").Enabled);
            Assert.Equal(yeniDuzenleSil, Bul<Button>(f, "btnSil").Enabled);
            Assert.Equal(!yeniDuzenleSil, Bul<Button>(f, "btnKaydet").Enabled);
            Assert.Equal(!yeniDuzenleSil, Bul<Button>(f, "btnVazgec").Enabled);
        }

        /// <summary>
        /// Fills the account fields in the same order as the columns of hesapSql, so a saved row
        /// can be compared directly against the arguments given here.
        /// </summary>
        void HesapYaz(Form f, string sahibi, string banka, string il, string sube, string no)
        {
            Bul<TextBox>(f, "txtHesapSahibi").Text = sahibi;
            Bul<ComboBox>(f, "cmbBankaAdi").Text = banka;
            Bul<TextBox>(f, "txtBankaili").Text = il;
            Bul<TextBox>(f, "txtSubeAdi").Text = sube;
            Bul<TextBox>(f, "txtHesapNo").Text = no;
        }

        [Fact]
        public void BankaEklenirSecilirYenidenAdlandirilirVeSilinir()
        {
            frmBankaEkle f = Ac<frmBankaEkle>();
            TextBox ad = Bul<TextBox>(f, "txtBankaadi");
            // Before any click the form is browsing, and the name box stays locked until Yeni or
            // Duzenle is clicked.
            Durum(f, true);
            Assert.False(ad.Enabled);

            // Names are listed as in Turkish, without regard to case.
            foreach (string banka in new[] { "Ziraat", "İş Bankası", "akbank" })
            {
                Tikla(f, "btnYeni");
                ad.Text = banka;
                Tikla(f, "btnKaydet");
            }
            Assert.Equal(new[] { "akbank", "İş Bankası", "Ziraat" }, Sutun(bankaSql));
            // After each save the grid reloads in sorted order and the box shows the first row,
            // which is why it holds "akbank" and not the last name typed.
            Assert.Equal("akbank", ad.Text);
            Durum(f, true);

            // Row 2 of the sorted grid is "Ziraat". Selecting it loads the name into the box, and
            // Duzenle then renames that row in place rather than adding a new one.
            SatirSec(f, "dgvBankalar", 2);
            Assert.Equal("Ziraat", ad.Text);
            Tikla(f, "btnDuzenle");
            ad.Text = "Ziraat Bankası";
            Tikla(f, "btnKaydet");
            Assert.Equal(new[] { "akbank", "İş Bankası", "Ziraat Bankası" }, Sutun(bankaSql));

            // Row 1 is "İş Bankası". With Yes as the answer the delete goes through, and the box
            // falls back to the first remaining row.
            SatirSec(f, "dgvBankalar", 1);
            Cevap = DialogResult.Yes;
            Tikla(f, "btnSil");
            Assert.Equal(new[] { "akbank", "Ziraat Bankası" }, Sutun(bankaSql));
            Assert.Equal("akbank", ad.Text);
        }

        [Fact]
        public void BankaSilmeyeHayirVeVazgecKaydiKorur()
        {
            ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Akbank')");
            frmBankaEkle f = Ac<frmBankaEkle>();
            TextBox ad = Bul<TextBox>(f, "txtBankaadi");

            // Answering No leaves the row in place, and the confirmation is then the only message
            // collected.
            Cevap = DialogResult.No;
            Tikla(f, "btnSil");
            Assert.Single(Mesajlar);
            Assert.Equal(new[] { "Akbank" }, Sutun(bankaSql));

            // Vazgec after an edit restores the saved name and the browsing state without writing
            // anything to the table.
            Tikla(f, "btnDuzenle");
            ad.Text = "Başka";
            Tikla(f, "btnVazgec");
            Assert.Equal("Akbank", ad.Text);
            Durum(f, true);
            Assert.Equal(new[] { "Akbank" }, Sutun(bankaSql));
        }

        [Fact]
        public void BosBankaAdiUyarirVeKaydedilmez()
        {
            frmBankaEkle f = Ac<frmBankaEkle>();
            Tikla(f, "btnYeni");
            // Saving an empty name gives only the warning, writes nothing, and leaves the form
            // editing so that a name can still be typed.
            Tikla(f, "btnKaydet");
            Assert.Equal(new[] { "Bir Banka adı yazmalısınız.Lütfen banka adını yazıp tekrar deneyiniz." }, Mesajlar);
            Assert.Empty(Sutun(bankaSql));
            Durum(f, false);
        }

        [Fact]
        public void HesapEklenirGuncellenirVeSilinir()
        {
            ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Ziraat')");
            ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Akbank')");
            frmKayitliHesapEkle f = Ac<frmKayitliHesapEkle>();
            Durum(f, true);
            Assert.False(Bul<TextBox>(f, "txtHesapSahibi").Enabled);
            // The bank combo is filled from bankalar in name order, not in the order the rows were
            // inserted.
            Assert.Equal(new[] { "Akbank", "Ziraat" }, Liste(Bul<ComboBox>(f, "cmbBankaAdi")));

            Tikla(f, "btnYeni");
            HesapYaz(f, "Ahmet Yılmaz", "Akbank", "Ankara", "Kızılay", "123");
            Tikla(f, "btnKaydet");
            // The account form confirms a successful save, while the bank form above saves without
            // any message.
            Assert.Equal(new[] { "Hesap Başarıyla Kaydedildi." }, Mesajlar);
            Assert.Equal(new[] { "Ahmet Yılmaz", "Akbank", "Ankara", "Kızılay", "123" }, Satir(hesapSql, 0));
            Assert.False(Bul<TextBox>(f, "txtHesapSahibi").Enabled);

            Tikla(f, "btnYeni");
            HesapYaz(f, "Mehmet Kaya", "Ziraat", "İzmir", "Konak", "456");
            Tikla(f, "btnKaydet");

            // Row 1 is Mehmet Kaya's because the grid follows insertion order. Changing only the
            // province must leave the other row and the other fields untouched.
            SatirSec(f, "dgvKayitliHesaplar", 1);
            Assert.Equal("Mehmet Kaya", Bul<TextBox>(f, "txtHesapSahibi").Text);
            Tikla(f, "btnDuzenle");
            Bul<TextBox>(f, "txtBankaili").Text = "Bursa";
            Tikla(f, "btnKaydet");
            Assert.Equal(new[] { "Ahmet Yılmaz", "Akbank", "Ankara", "Kızılay", "123" }, Satir(hesapSql, 0));
            Assert.Equal(new[] { "Mehmet Kaya", "Ziraat", "Bursa", "Konak", "456" }, Satir(hesapSql, 1));

            SatirSec(f, "dgvKayitliHesaplar", 0);
            Cevap = DialogResult.Yes;
            Tikla(f, "btnSil");
            Assert.Equal(new[] { "Mehmet Kaya" }, Sutun(hesapSql));
        }

        [Fact]
        public void AramaYalnizcaIcerenHesaplariListeler()
        {
            ortakislem.cmd("INSERT INTO kayitlihesaplar(hesapsahibi) VALUES('Ahmet Yılmaz')");
            ortakislem.cmd("INSERT INTO kayitlihesaplar(hesapsahibi) VALUES('Mehmet Şahin')");
            frmKayitliHesapEkle f = Ac<frmKayitliHesapEkle>();
            DataGridView dgv = Bul<DataGridView>(f, "dgvKayitliHesaplar");

            // The search, like the listing, goes without regard to case, as in Turkish.
            Bul<TextBox>(f, "txtAra").Text = "şahin";
            Assert.Equal(new[] { "Mehmet Şahin" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["hesapsahibi"].Value.ToString()));
            Assert.Equal("Mehmet Şahin", Bul<TextBox>(f, "txtHesapSahibi").Text);

            Bul<TextBox>(f, "txtAra").Text = "MET";
            // "MET" occurs inside both "Ahmet" and "Mehmet", so the search matches text anywhere
            // in the name, not only at its start.
            Assert.Equal(2, dgv.Rows.Count);

            // No match: no row to show, and the connection is closed all the same.
            Bul<TextBox>(f, "txtAra").Text = "yok";
            Assert.Equal(0, dgv.Rows.Count);
            // With no rows left, the owner box is cleared rather than keeping the last match.
            Assert.Equal("", Bul<TextBox>(f, "txtHesapSahibi").Text);
            Assert.Equal(0, AcikBaglanti());
        }

        [Fact]
        public void BosHesapSahibiUyarirVazgecSatiriYenidenYukler()
        {
            // The province is seeded so that Vazgec can be shown to reload every field of the
            // selected row, not only the owner.
            ortakislem.cmd("INSERT INTO kayitlihesaplar(hesapsahibi, bankaili) VALUES('Ahmet Yılmaz', 'Ankara')");
            frmKayitliHesapEkle f = Ac<frmKayitliHesapEkle>();
            TextBox sahibi = Bul<TextBox>(f, "txtHesapSahibi");
            Assert.Equal("Ahmet Yılmaz", sahibi.Text);

            Tikla(f, "btnDuzenle");
            sahibi.Text = "";
            Bul<TextBox>(f, "txtBankaili").Text = "İzmir";
            // The empty owner blocks the save with a warning, so the changed province is not
            // written either.
            Tikla(f, "btnKaydet");
            Assert.Equal(new[] { "Bir Hesap adı yazmalısınız.Lütfen Hesap adını yazıp tekrar deneyiniz." }, Mesajlar);

            Tikla(f, "btnVazgec");
            Assert.Equal("Ahmet Yılmaz", sahibi.Text);
            Assert.Equal("Ankara", Bul<TextBox>(f, "txtBankaili").Text);
            // The table still holds the original owner, confirming that the refused save wrote
            // nothing.
            Assert.Equal(new[] { "Ahmet Yılmaz" }, Sutun(hesapSql));
        }
    }
}
