namespace CekTakipPro
{
    partial class frmAlinanCekKayit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSil = new DevComponents.DotNetBar.ButtonX();
            this.btnDuzenle = new DevComponents.DotNetBar.ButtonX();
            this.btnIptal = new DevComponents.DotNetBar.ButtonX();
            this.btnKaydet = new DevComponents.DotNetBar.ButtonX();
            this.cmbCekDurumu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PORTFÖYDE = new DevComponents.Editors.ComboItem();
            this.TAHSİLEDİLDİ = new DevComponents.Editors.ComboItem();
            this.İADE = new DevComponents.Editors.ComboItem();
            this.BANKA = new DevComponents.Editors.ComboItem();
            this.KARŞILIK = new DevComponents.Editors.ComboItem();
            this.CİRO = new DevComponents.Editors.ComboItem();
            this.DAVALIYIZ = new DevComponents.Editors.ComboItem();
            this.txtAciklama = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.btnBankaEkle = new DevComponents.DotNetBar.ButtonX();
            this.cmbBankaAdi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtHesapNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSubeAdi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtHesapSahibi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.lblTutarYaziyla = new DevComponents.DotNetBar.LabelX();
            this.txtCekTutari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCekNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbVadeTarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbIslemTarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblSperator1 = new System.Windows.Forms.Label();
            this.lblSperator2 = new System.Windows.Forms.Label();
            this.lblSperator3 = new System.Windows.Forms.Label();
            this.btnKayitliEkle = new DevComponents.DotNetBar.ButtonX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtBankaili = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVadeTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTarihi)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSil
            // 
            this.btnSil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSil.Location = new System.Drawing.Point(12, 434);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(87, 39);
            this.btnSil.TabIndex = 22;
            this.btnSil.Text = "SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDuzenle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDuzenle.Location = new System.Drawing.Point(105, 435);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(87, 39);
            this.btnDuzenle.TabIndex = 21;
            this.btnDuzenle.Text = "DÜZENLE";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIptal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnIptal.Location = new System.Drawing.Point(293, 435);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(87, 39);
            this.btnIptal.TabIndex = 11;
            this.btnIptal.Text = "İPTAL";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKaydet.Location = new System.Drawing.Point(198, 435);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(87, 39);
            this.btnKaydet.TabIndex = 10;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // cmbCekDurumu
            // 
            this.cmbCekDurumu.DisplayMember = "Text";
            this.cmbCekDurumu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCekDurumu.FocusHighlightEnabled = true;
            this.cmbCekDurumu.FormattingEnabled = true;
            this.cmbCekDurumu.ItemHeight = 14;
            this.cmbCekDurumu.Items.AddRange(new object[] {
            this.PORTFÖYDE,
            this.TAHSİLEDİLDİ,
            this.İADE,
            this.BANKA,
            this.KARŞILIK,
            this.CİRO,
            this.DAVALIYIZ});
            this.cmbCekDurumu.Location = new System.Drawing.Point(86, 401);
            this.cmbCekDurumu.Name = "cmbCekDurumu";
            this.cmbCekDurumu.Size = new System.Drawing.Size(291, 20);
            this.cmbCekDurumu.TabIndex = 9;
            this.cmbCekDurumu.Text = "PORTFÖYDE";
            this.cmbCekDurumu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCekDurumu_KeyPress);
            // 
            // PORTFÖYDE
            // 
            this.PORTFÖYDE.Text = "PORTFÖYDE";
            // 
            // TAHSİLEDİLDİ
            // 
            this.TAHSİLEDİLDİ.Text = "TAHSİL EDİLDİ";
            // 
            // İADE
            // 
            this.İADE.Text = "İADE EDİLDİ";
            // 
            // BANKA
            // 
            this.BANKA.Text = "BANKA TAHSİLDE";
            // 
            // KARŞILIK
            // 
            this.KARŞILIK.Text = "KARŞILIĞI YOK";
            // 
            // CİRO
            // 
            this.CİRO.Text = "CİRO EDİLDİ";
            // 
            // DAVALIYIZ
            // 
            this.DAVALIYIZ.Text = "DAVALIYIZ";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Border.Class = "TextBoxBorder";
            this.txtAciklama.FocusHighlightEnabled = true;
            this.txtAciklama.Location = new System.Drawing.Point(86, 333);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAciklama.Size = new System.Drawing.Size(291, 62);
            this.txtAciklama.TabIndex = 8;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(5, 333);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 8;
            this.labelX9.Text = "Açıklama :";
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(5, 398);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.TabIndex = 9;
            this.labelX10.Text = "Çek Durumu :";
            // 
            // btnBankaEkle
            // 
            this.btnBankaEkle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankaEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBankaEkle.Location = new System.Drawing.Point(284, 205);
            this.btnBankaEkle.Name = "btnBankaEkle";
            this.btnBankaEkle.Size = new System.Drawing.Size(93, 20);
            this.btnBankaEkle.TabIndex = 10;
            this.btnBankaEkle.TabStop = false;
            this.btnBankaEkle.Text = "Banka Ekle";
            this.btnBankaEkle.Click += new System.EventHandler(this.btnBankaEkle_Click);
            // 
            // cmbBankaAdi
            // 
            this.cmbBankaAdi.DisplayMember = "Text";
            this.cmbBankaAdi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankaAdi.FocusHighlightEnabled = true;
            this.cmbBankaAdi.FormattingEnabled = true;
            this.cmbBankaAdi.ItemHeight = 14;
            this.cmbBankaAdi.Location = new System.Drawing.Point(86, 205);
            this.cmbBankaAdi.Name = "cmbBankaAdi";
            this.cmbBankaAdi.Size = new System.Drawing.Size(192, 20);
            this.cmbBankaAdi.TabIndex = 4;
            this.cmbBankaAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBankaAdi_KeyPress);
            // 
            // txtHesapNo
            // 
            this.txtHesapNo.Border.Class = "TextBoxBorder";
            this.txtHesapNo.FocusHighlightEnabled = true;
            this.txtHesapNo.Location = new System.Drawing.Point(86, 289);
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtHesapNo.Size = new System.Drawing.Size(291, 20);
            this.txtHesapNo.TabIndex = 7;
            // 
            // txtSubeAdi
            // 
            this.txtSubeAdi.Border.Class = "TextBoxBorder";
            this.txtSubeAdi.FocusHighlightEnabled = true;
            this.txtSubeAdi.Location = new System.Drawing.Point(86, 263);
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtSubeAdi.Size = new System.Drawing.Size(291, 20);
            this.txtSubeAdi.TabIndex = 6;
            // 
            // txtHesapSahibi
            // 
            this.txtHesapSahibi.Border.Class = "TextBoxBorder";
            this.txtHesapSahibi.FocusHighlightEnabled = true;
            this.txtHesapSahibi.Location = new System.Drawing.Point(86, 176);
            this.txtHesapSahibi.Name = "txtHesapSahibi";
            this.txtHesapSahibi.Size = new System.Drawing.Size(192, 20);
            this.txtHesapSahibi.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(5, 176);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "Hesap Sahibi :";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(5, 202);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "Banka Adı :";
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(5, 260);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "Şube Adı :";
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(5, 289);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "Hesap No :";
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(272, 102);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(20, 20);
            this.labelX12.TabIndex = 9;
            this.labelX12.Text = "TL";
            // 
            // lblTutarYaziyla
            // 
            this.lblTutarYaziyla.ForeColor = System.Drawing.Color.Red;
            this.lblTutarYaziyla.Location = new System.Drawing.Point(6, 131);
            this.lblTutarYaziyla.Name = "lblTutarYaziyla";
            this.lblTutarYaziyla.Size = new System.Drawing.Size(357, 23);
            this.lblTutarYaziyla.TabIndex = 18;
            this.lblTutarYaziyla.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCekTutari
            // 
            this.txtCekTutari.Border.Class = "TextBoxBorder";
            this.txtCekTutari.FocusHighlightEnabled = true;
            this.txtCekTutari.Location = new System.Drawing.Point(87, 102);
            this.txtCekTutari.Name = "txtCekTutari";
            this.txtCekTutari.Size = new System.Drawing.Size(179, 20);
            this.txtCekTutari.TabIndex = 2;
            this.txtCekTutari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCekTutari.Leave += new System.EventHandler(this.txtCekTutari_Leave);
            this.txtCekTutari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCekTutari_KeyPress);
            this.txtCekTutari.TextChanged += new System.EventHandler(this.txtCekTutari_TextChanged);
            // 
            // txtCekNo
            // 
            this.txtCekNo.Border.Class = "TextBoxBorder";
            this.txtCekNo.FocusHighlightEnabled = true;
            this.txtCekNo.Location = new System.Drawing.Point(87, 70);
            this.txtCekNo.Name = "txtCekNo";
            this.txtCekNo.Size = new System.Drawing.Size(179, 20);
            this.txtCekNo.TabIndex = 1;
            // 
            // cmbVadeTarihi
            // 
            this.cmbVadeTarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cmbVadeTarihi.ButtonDropDown.Visible = true;
            this.cmbVadeTarihi.FocusHighlightEnabled = true;
            this.cmbVadeTarihi.Location = new System.Drawing.Point(87, 44);
            this.cmbVadeTarihi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.cmbVadeTarihi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cmbVadeTarihi.MonthCalendar.ClearButtonVisible = true;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cmbVadeTarihi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.cmbVadeTarihi.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.cmbVadeTarihi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cmbVadeTarihi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.cmbVadeTarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cmbVadeTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbVadeTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cmbVadeTarihi.MonthCalendar.TodayButtonVisible = true;
            this.cmbVadeTarihi.Name = "cmbVadeTarihi";
            this.cmbVadeTarihi.Size = new System.Drawing.Size(179, 20);
            this.cmbVadeTarihi.TabIndex = 0;
            // 
            // cmbIslemTarihi
            // 
            this.cmbIslemTarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cmbIslemTarihi.ButtonDropDown.Visible = true;
            this.cmbIslemTarihi.FocusHighlightEnabled = true;
            this.cmbIslemTarihi.Location = new System.Drawing.Point(87, 12);
            this.cmbIslemTarihi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.cmbIslemTarihi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIslemTarihi.MonthCalendar.ClearButtonVisible = true;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cmbIslemTarihi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.cmbIslemTarihi.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.cmbIslemTarihi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cmbIslemTarihi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.cmbIslemTarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cmbIslemTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbIslemTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cmbIslemTarihi.MonthCalendar.TodayButtonVisible = true;
            this.cmbIslemTarihi.Name = "cmbIslemTarihi";
            this.cmbIslemTarihi.Size = new System.Drawing.Size(179, 20);
            this.cmbIslemTarihi.TabIndex = 0;
            this.cmbIslemTarihi.TabStop = false;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(6, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "İşlem Tarihi :";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(6, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "Vade Tarihi :";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(6, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "Çek No :";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(6, 99);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 14;
            this.labelX4.Text = "Çekin Tutarı :";
            // 
            // lblSperator1
            // 
            this.lblSperator1.AutoSize = true;
            this.lblSperator1.Location = new System.Drawing.Point(3, 158);
            this.lblSperator1.Name = "lblSperator1";
            this.lblSperator1.Size = new System.Drawing.Size(10, 13);
            this.lblSperator1.TabIndex = 0;
            this.lblSperator1.Text = "-";
            // 
            // lblSperator2
            // 
            this.lblSperator2.AutoSize = true;
            this.lblSperator2.Location = new System.Drawing.Point(3, 318);
            this.lblSperator2.Name = "lblSperator2";
            this.lblSperator2.Size = new System.Drawing.Size(10, 13);
            this.lblSperator2.TabIndex = 10;
            this.lblSperator2.Text = "-";
            // 
            // lblSperator3
            // 
            this.lblSperator3.AutoSize = true;
            this.lblSperator3.Location = new System.Drawing.Point(3, 425);
            this.lblSperator3.Name = "lblSperator3";
            this.lblSperator3.Size = new System.Drawing.Size(10, 13);
            this.lblSperator3.TabIndex = 11;
            this.lblSperator3.Text = "-";
            // 
            // btnKayitliEkle
            // 
            this.btnKayitliEkle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKayitliEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKayitliEkle.Location = new System.Drawing.Point(284, 176);
            this.btnKayitliEkle.Name = "btnKayitliEkle";
            this.btnKayitliEkle.Size = new System.Drawing.Size(94, 23);
            this.btnKayitliEkle.TabIndex = 9;
            this.btnKayitliEkle.TabStop = false;
            this.btnKayitliEkle.Text = "Kayıtlı Hesap Ekle";
            this.btnKayitliEkle.Click += new System.EventHandler(this.btnKayitliEkle_Click);
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(5, 231);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 24;
            this.labelX11.Text = "Banka İli : :";
            // 
            // txtBankaili
            // 
            this.txtBankaili.Border.Class = "TextBoxBorder";
            this.txtBankaili.FocusHighlightEnabled = true;
            this.txtBankaili.Location = new System.Drawing.Point(86, 234);
            this.txtBankaili.Name = "txtBankaili";
            this.txtBankaili.Size = new System.Drawing.Size(291, 20);
            this.txtBankaili.TabIndex = 5;
            // 
            // frmAlinanCekKayit
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(386, 480);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.txtBankaili);
            this.Controls.Add(this.btnKayitliEkle);
            this.Controls.Add(this.lblSperator3);
            this.Controls.Add(this.cmbCekDurumu);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lblSperator2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.btnBankaEkle);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.cmbIslemTarihi);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.cmbVadeTarihi);
            this.Controls.Add(this.lblSperator1);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.cmbBankaAdi);
            this.Controls.Add(this.txtCekNo);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtHesapNo);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtSubeAdi);
            this.Controls.Add(this.txtCekTutari);
            this.Controls.Add(this.lblTutarYaziyla);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtHesapSahibi);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.btnDuzenle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlinanCekKayit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ALINAN ÇEK KAYIT ";
            this.Load += new System.EventHandler(this.frmAlinanCekKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbVadeTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTarihi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.DotNetBar.ButtonX btnIptal;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cmbVadeTarihi;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cmbIslemTarihi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCekDurumu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAciklama;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankaAdi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesapNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubeAdi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesapSahibi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCekTutari;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCekNo;
        private DevComponents.DotNetBar.LabelX lblTutarYaziyla;
        private DevComponents.Editors.ComboItem PORTFÖYDE;
        private DevComponents.Editors.ComboItem TAHSİLEDİLDİ;
        private DevComponents.Editors.ComboItem İADE;
        private DevComponents.Editors.ComboItem BANKA;
        private DevComponents.Editors.ComboItem KARŞILIK;
        private DevComponents.Editors.ComboItem CİRO;
        private DevComponents.Editors.ComboItem DAVALIYIZ;
        private DevComponents.DotNetBar.ButtonX btnBankaEkle;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX btnSil;
        private DevComponents.DotNetBar.ButtonX btnDuzenle;
        private System.Windows.Forms.Label lblSperator1;
        private System.Windows.Forms.Label lblSperator2;
        private System.Windows.Forms.Label lblSperator3;
        private DevComponents.DotNetBar.ButtonX btnKayitliEkle;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankaili;
    }
}
