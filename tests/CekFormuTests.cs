/*
 * Runs the same cheque tests against frmAlinanCekKayit and frmVerilenCekKayit, each paired through
 * Formlar with the turu letter and cekturu text it is expected to store. A test either opens a
 * blank form to enter a new cheque, or seeds two saved cheques and points OrtakIslemler.cekid at
 * one of them, as Program does with its second argument. It then checks the cekler row that cekSql
 * reads back. Beyond saving, editing and deleting, the tests cover the amount box's key filter,
 * its formatting and wording through SayiYaziCevir, Enter moving focus, and the bank and saved
 * account dialogs filling the form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CekTakipPro;
using Xunit;

namespace CekTakip.Tests
{
    public class CekFormuTests : FormTesti
    {
        /// <summary>
        /// Columns are listed in the order the expected arrays give them, and ordering by id makes
        /// row 0 the first cheque saved.
        /// </summary>
        const string cekSql = "select turu, islemtarihi, vadetarihi, cekno, cektutari, hesapsahibi, bankaadi, bankaili, bankasubesi, bankahesapno, aciklama, cekdurumu, cekturu from cekler order by id";
        /// <summary>
        /// These are the input fields that a saved cheque opens locked and that Duzenle unlocks;
        /// the buttons are checked separately.
        /// </summary>
        static readonly string[] alanlar = { "cmbIslemTarihi", "cmbVadeTarihi", "cmbBankaAdi", "cmbCekDurumu", "txtAciklama", "txtCekNo", "txtCekTutari", "txtHesapNo", "txtHesapSahibi", "txtSubeAdi", "txtBankaili" };

        /// <summary>
        /// Each entry is a form type, the turu code and the cekturu text that form writes, so every
        /// theory below runs once for each form.
        /// </summary>
        public static TheoryData<Type, string, string> Formlar = new TheoryData<Type, string, string>
        {
            { typeof(frmAlinanCekKayit), "A", "ALINAN ÇEK" },
            { typeof(frmVerilenCekKayit), "V", "VERİLEN ÇEK" },
        };

        /// <summary>Saves cheques C-1 and C-2 and opens the form on the one with the given id, as the start does.</summary>
        Form KayitliCekAc(Type form, int id)
        {
            // The amount is stored as text in the display format the form uses, and txtCekTutari
            // later shows it unchanged.
            foreach (string cekno in new[] { "C-1", "C-2" })
                ortakislem.cmd("INSERT INTO cekler(turu, islemtarihi, vadetarihi, cekno, cektutari, hesapsahibi, cekdurumu) VALUES('X', '1.02.2026', '1.03.2026', '" + cekno + "', '2.000,00', 'Ali', 'PORTFÖYDE')");
            // This is set before Ac, the way Program sets it from its second argument before
            // starting the form.
            OrtakIslemler.cekid = id;
            return Ac(form);
        }

        [Theory, MemberData(nameof(Formlar))]
        public void YeniCekKaydedilirVeFormKapanir(Type form, string turu, string cekturu)
        {
            ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Ziraat')");
            ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Akbank')");
            Form f = Ac(form);
            // Both dates default to today. They are compared as current-culture short dates
            // because the date boxes show their Text in that format.
            string bugun = DateTime.Now.ToShortDateString();
            Assert.Equal(bugun, Bul<Control>(f, "cmbIslemTarihi").Text);
            Assert.Equal(bugun, Bul<Control>(f, "cmbVadeTarihi").Text);
            // A new cheque has nothing to delete or edit, so those buttons are hidden rather than
            // disabled.
            Assert.False(Bul<Button>(f, "btnSil").Visible);
            Assert.False(Bul<Button>(f, "btnDuzenle").Visible);
            Assert.Equal(new[] { "Akbank", "Ziraat" }, Liste(Bul<ComboBox>(f, "cmbBankaAdi")));
            ComboBox durum = Bul<ComboBox>(f, "cmbCekDurumu");
            Assert.Equal("PORTFÖYDE", durum.Text);
            Assert.Equal("PORTFÖYDE", Liste(durum)[0]);

            // The due date is built with ToShortDateString so that the expected text matches
            // whatever culture the run uses.
            string vade = new DateTime(2027, 3, 5).ToShortDateString();
            Bul<Control>(f, "cmbVadeTarihi").Text = vade;
            Bul<TextBox>(f, "txtCekNo").Text = "C-1";
            Bul<TextBox>(f, "txtCekTutari").Text = "1.500,50";
            Bul<TextBox>(f, "txtHesapSahibi").Text = "Ahmet Yılmaz";
            // Index 1 is "Ziraat" because the combo lists banks in name order. The saved row must
            // hold the bank's name, not its index.
            Bul<ComboBox>(f, "cmbBankaAdi").SelectedIndex = 1;
            Bul<TextBox>(f, "txtBankaili").Text = "Ankara";
            Bul<TextBox>(f, "txtSubeAdi").Text = "Kızılay";
            Bul<TextBox>(f, "txtHesapNo").Text = "123";
            Bul<TextBox>(f, "txtAciklama").Text = "mal bedeli";
            // The status is picked by index and its text read back, so the test does not depend on
            // the wording of the third status.
            durum.SelectedIndex = 2;
            string durumYazi = durum.Text;
            Assert.Equal(Liste(durum)[2], durumYazi);

            Tikla(f, "btnKaydet");
            Assert.Equal(new[] { "Kaydetme işlemi başarıyla tamamlandı." }, Mesajlar);
            // A successful save also closes and disposes the form.
            Assert.True(f.IsDisposed);
            Assert.Equal(new[] { turu, bugun, vade, "C-1", "1.500,50", "Ahmet Yılmaz", "Ziraat", "Ankara", "Kızılay", "123", "mal bedeli", durumYazi, cekturu }, Satir(cekSql, 0));
        }

        [Theory, MemberData(nameof(Formlar))]
        public void BosCekNoVeSifirTutarUyarirVeKaydetmez(Type form, string turu, string cekturu)
        {
            Form f = Ac(form);
            // There are three saves: with no number, then with a number but the untouched amount,
            // then with an explicit zero. The amount warning appears for both amount cases, and
            // the form stays open throughout.
            Tikla(f, "btnKaydet");
            Bul<TextBox>(f, "txtCekNo").Text = "C-1";
            Tikla(f, "btnKaydet");
            Bul<TextBox>(f, "txtCekTutari").Text = "0,00";
            Tikla(f, "btnKaydet");
            Assert.Equal(new[] { "Lütfen 'Çek No' Alanını doldurunuz.", "Lütfen 'Çekin Tutarı' Alanını doldurunuz.", "Lütfen 'Çekin Tutarı' Alanını doldurunuz." }, Mesajlar);
            Assert.False(f.IsDisposed);
            Assert.Empty(Sutun(cekSql));
        }

        [Theory, MemberData(nameof(Formlar))]
        public void KayitliCekSaltOkunurAcilirDuzenleIleYalnizcaOGuncellenir(Type form, string turu, string cekturu)
        {
            // Opening on id 2 shows that the form loads the requested row and not simply the first
            // one.
            Form f = KayitliCekAc(form, 2);
            Assert.Equal("C-2", Bul<TextBox>(f, "txtCekNo").Text);
            Assert.Equal("2.000,00", Bul<TextBox>(f, "txtCekTutari").Text);
            // The amount in words is filled when the saved cheque loads, with the stored
            // "2.000,00" read as two thousand lira.
            Assert.Equal("İkiBinTL", Bul<Label>(f, "lblTutarYaziyla").Text);
            Assert.Equal("1.03.2026", Bul<Control>(f, "cmbVadeTarihi").Text);
            Assert.All(alanlar, ad => Assert.False(Bul<Control>(f, ad).Enabled));
            Assert.False(Bul<Button>(f, "btnKaydet").Enabled);
            Assert.True(Bul<Button>(f, "btnSil").Visible);

            // Duzenle unlocks the fields and hides both Sil and Duzenle, so Kaydet is left as the
            // way to finish.
            Tikla(f, "btnDuzenle");
            Assert.All(alanlar, ad => Assert.True(Bul<Control>(f, ad).Enabled));
            Assert.False(Bul<Button>(f, "btnSil").Visible);
            Assert.False(Bul<Button>(f, "btnDuzenle").Visible);
            Bul<TextBox>(f, "txtCekNo").Text = "C-2b";
            Tikla(f, "btnKaydet");

            Assert.True(f.IsDisposed);
            // Only the edited cheque changes. Columns left out of the insert come back as empty
            // strings, and the dates and status keep their stored text.
            Assert.Equal("C-1", Satir(cekSql, 0)[3]);
            Assert.Equal(new[] { turu, "1.02.2026", "1.03.2026", "C-2b", "2.000,00", "Ali", "", "", "", "", "", "PORTFÖYDE", cekturu }, Satir(cekSql, 1));
        }

        [Theory, MemberData(nameof(Formlar))]
        public void SilHayirlaCekiBirakirEvetleSilerVeKapanir(Type form, string turu, string cekturu)
        {
            Form f = KayitliCekAc(form, 1);

            // A No answer keeps both rows and the form open. Yes then deletes only the shown
            // cheque, id 1, and closes the form.
            Cevap = DialogResult.No;
            Tikla(f, "btnSil");
            Assert.False(f.IsDisposed);
            Assert.Equal(2, Sutun(cekSql).Length);

            Cevap = DialogResult.Yes;
            Tikla(f, "btnSil");
            Assert.True(f.IsDisposed);
            Assert.Equal(new[] { "C-2" }, Sutun("select cekno from cekler"));
        }

        [Theory, MemberData(nameof(Formlar))]
        public void TutarKutusuRakamAlirBicimlerVeYaziylaYazar(Type form, string turu, string cekturu)
        {
            Form f = Ac(form);
            TextBox tutar = Bul<TextBox>(f, "txtCekTutari");
            Label yaziyla = Bul<Label>(f, "lblTutarYaziyla");
            // Letters, the dot and the minus sign are swallowed, while digits, the comma and
            // Backspace pass through.
            foreach (char tus in "a.-")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(tus);
                Olay(tutar, "OnKeyPress", e);
                Assert.True(e.Handled);
            }
            foreach (char tus in "5,\b")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(tus);
                Olay(tutar, "OnKeyPress", e);
                Assert.False(e.Handled);
            }

            // Leaving the box formats "1500,5" with a thousands dot and two decimals, and the
            // label words it as BinBeşYüz lira and Elli kuruş, right-aligned.
            tutar.Text = "1500,5";
            Olay(tutar, "OnLeave", EventArgs.Empty);
            Assert.Equal("1.500,50", tutar.Text);
            Assert.Equal("BinBeşYüzTL,ElliKr", yaziyla.Text);
            Assert.Equal(System.Drawing.StringAlignment.Far, ((DevComponents.DotNetBar.LabelX)yaziyla).TextAlignment);

            // Clearing the box clears the label at once, before the box is left. On leave, the
            // empty amount becomes 0,00 and is worded SıfırTL without any warning.
            tutar.Text = "";
            Assert.Equal("", yaziyla.Text);
            Olay(tutar, "OnLeave", EventArgs.Empty);
            Assert.Equal("0,00", tutar.Text);
            Assert.Equal("SıfırTL", yaziyla.Text);
            Assert.Empty(Mesajlar);

            // 1e15 is the first amount SayiYaziCevir rejects. The form shows one message
            // containing that text and keeps the previous wording.
            tutar.Text = "1000000000000000";
            Assert.Single(Mesajlar);
            Assert.Contains("aralığın dışında", Mesajlar[0]);
            Assert.Equal("SıfırTL", yaziyla.Text);
        }

        [Theory, MemberData(nameof(Formlar))]
        public void EnterSekmeDuraginaGecerDuraksizlariAtlar(Type form, string turu, string cekturu)
        {
            Form f = Ac(form);
            // ProcessDialogKey is protected, so it is reached by reflection to press Enter without
            // a real keyboard.
            MethodInfo tus = f.GetType().GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each pair is the focused control and the one Enter should move focus to. A true
            // result means the form handled the key itself.
            foreach (string[] gecis in new[] { new[] { "txtCekNo", "txtCekTutari" }, new[] { "cmbCekDurumu", "btnKaydet" } })
            {
                Bul<Control>(f, gecis[0]).Focus();
                Assert.True((bool)tus.Invoke(f, new object[] { Keys.Enter }));
                Assert.Equal(gecis[1], f.ActiveControl.Name);
            }
        }

        [Theory, MemberData(nameof(Formlar))]
        public void BankaEkleVeKayitliHesapEkleFormuDoldurur(Type form, string turu, string cekturu)
        {
            // The saved account names a bank that is only added later in the test, so picking the
            // account also shows that the combo holds the new bank.
            ortakislem.cmd("INSERT INTO kayitlihesaplar(hesapsahibi, bankaadi, bankaili, bankasubesi, bankahesapno) VALUES('Ahmet Yılmaz', 'Yeni Banka', 'Ankara', 'Kızılay', '123')");
            Form f = Ac(form);
            Form banka = null, hesap = null;
            // Acilinca is given the actions for a dialog before the click that shows that dialog,
            // since the click only returns once the dialog is closed.
            Acilinca<frmBankaEkle>(b =>
            {
                banka = b;
                Tikla(b, "btnYeni");
                Bul<TextBox>(b, "txtBankaadi").Text = "Yeni Banka";
                Tikla(b, "btnKaydet");
                b.Close();
            });
            Tikla(f, "btnBankaEkle");
            // After the bank dialog closes, the cheque form's bank list is reloaded and holds only
            // the new name.
            Assert.Equal(new[] { "Yeni Banka" }, Liste(Bul<ComboBox>(f, "cmbBankaAdi")));
            // Under Mono a closed dialog left undisposed is finalized later, which crashed the program.
            Assert.True(banka.IsDisposed);

            // Closed without a pick, or double-clicked with no account listed, the dialog leaves
            // what was typed, and its connections closed.
            Bul<TextBox>(f, "txtHesapSahibi").Text = "Veli";
            Acilinca<frmKayitliHesapEkle>(k => { hesap = k; k.Close(); });
            Tikla(f, "btnKayitliEkle");
            Assert.True(hesap.IsDisposed);
            Acilinca<frmKayitliHesapEkle>(k =>
            {
                Bul<TextBox>(k, "txtAra").Text = "yok";
                Olay(Bul<DataGridView>(k, "dgvKayitliHesaplar"), "OnDoubleClick", EventArgs.Empty);
            });
            Tikla(f, "btnKayitliEkle");
            Assert.Equal("Veli", Bul<TextBox>(f, "txtHesapSahibi").Text);
            Assert.Equal(0, AcikBaglanti());

            // Double-clicking row 0 picks the account and copies all five of its fields into the
            // cheque form, with the bank going into cmbBankaAdi.
            Acilinca<frmKayitliHesapEkle>(k => Olay(SatirSec(k, "dgvKayitliHesaplar", 0), "OnDoubleClick", EventArgs.Empty));
            Tikla(f, "btnKayitliEkle");
            Assert.Equal(new[] { "Ahmet Yılmaz", "Yeni Banka", "Ankara", "Kızılay", "123" },
                new[] { "txtHesapSahibi", "cmbBankaAdi", "txtBankaili", "txtSubeAdi", "txtHesapNo" }.Select(ad => Bul<Control>(f, ad).Text));
        }
    }
}
