/*
 * Provides a form to enter, view, edit and delete given-cheque rows in the cekler table. On load
 * it fills the bank list and reads the shared static OrtakIslemler.cekid. Zero opens a blank entry
 * form. Any other value loads that row read-only until DÜZENLE unlocks it. KAYDET checks the
 * cheque number and amount, then Kaydet runs an UPDATE or an INSERT chosen by the same id. Both
 * statements always write turu "V" and cekturu "VERİLEN ÇEK". The saved-account dialog returns
 * data through its static fields, and after the bank dialog closes the bank list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace CekTakipPro
{
    public class frmVerilenCekKayit : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankaili;
        private DevComponents.DotNetBar.ButtonX btnKayitliEkle;
        private System.Windows.Forms.Label lblSperator3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCekDurumu;
        private DevComponents.Editors.ComboItem PORTFÖYDE;
        private DevComponents.Editors.ComboItem ÖDENDİ;
        private DevComponents.Editors.ComboItem İADE;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lblSperator2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAciklama;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnBankaEkle;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cmbIslemTarihi;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cmbVadeTarihi;
        private System.Windows.Forms.Label lblSperator1;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankaAdi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCekNo;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesapNo;
        private DevComponents.DotNetBar.ButtonX btnIptal;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnDuzenle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCekTutari;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesapSahibi;
        private DevComponents.DotNetBar.ButtonX btnSil;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubeAdi;
        private DevComponents.DotNetBar.LabelX lblTutarYaziyla;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtBankaili = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnKayitliEkle = new DevComponents.DotNetBar.ButtonX();
            this.lblSperator3 = new System.Windows.Forms.Label();
            this.cmbCekDurumu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PORTFÖYDE = new DevComponents.Editors.ComboItem();
            this.ÖDENDİ = new DevComponents.Editors.ComboItem();
            this.İADE = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblSperator2 = new System.Windows.Forms.Label();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtAciklama = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnBankaEkle = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cmbIslemTarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cmbVadeTarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblSperator1 = new System.Windows.Forms.Label();
            this.btnKaydet = new DevComponents.DotNetBar.ButtonX();
            this.cmbBankaAdi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtCekNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtHesapNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnIptal = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnDuzenle = new DevComponents.DotNetBar.ButtonX();
            this.txtCekTutari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtHesapSahibi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSil = new DevComponents.DotNetBar.ButtonX();
            this.txtSubeAdi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTutarYaziyla = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVadeTarihi)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(7, 228);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 57;
            this.labelX11.Text = "Banka İli : :";
            // 
            // txtBankaili
            // 
            this.txtBankaili.Border.Class = "TextBoxBorder";
            this.txtBankaili.FocusHighlightEnabled = true;
            this.txtBankaili.Location = new System.Drawing.Point(88, 231);
            this.txtBankaili.Name = "txtBankaili";
            this.txtBankaili.Size = new System.Drawing.Size(291, 20);
            this.txtBankaili.TabIndex = 34;
            // 
            // btnKayitliEkle
            // 
            this.btnKayitliEkle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKayitliEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnKayitliEkle.Location = new System.Drawing.Point(286, 173);
            this.btnKayitliEkle.Name = "btnKayitliEkle";
            this.btnKayitliEkle.Size = new System.Drawing.Size(94, 23);
            this.btnKayitliEkle.TabIndex = 42;
            this.btnKayitliEkle.TabStop = false;
            this.btnKayitliEkle.Text = "Kayıtlı Hesap Ekle";
            this.btnKayitliEkle.Click += new System.EventHandler(this.btnKayitliEkle_Click);
            // 
            // lblSperator3
            // 
            this.lblSperator3.AutoSize = true;
            this.lblSperator3.Location = new System.Drawing.Point(5, 422);
            this.lblSperator3.Name = "lblSperator3";
            this.lblSperator3.Size = new System.Drawing.Size(10, 13);
            this.lblSperator3.TabIndex = 48;
            this.lblSperator3.Text = "-";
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
            this.ÖDENDİ,
            this.İADE});
            this.cmbCekDurumu.Location = new System.Drawing.Point(88, 398);
            this.cmbCekDurumu.Name = "cmbCekDurumu";
            this.cmbCekDurumu.Size = new System.Drawing.Size(291, 20);
            this.cmbCekDurumu.TabIndex = 43;
            this.cmbCekDurumu.Text = "PORTFÖYDE";
            this.cmbCekDurumu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCekDurumu_KeyPress);
            // 
            // PORTFÖYDE
            // 
            this.PORTFÖYDE.Text = "PORTFÖYDE";
            // 
            // ÖDENDİ
            // 
            this.ÖDENDİ.Text = "ÖDENDİ";
            // 
            // İADE
            // 
            this.İADE.Text = "İADE EDİLDİ";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 49;
            this.labelX1.Text = "İşlem Tarihi :";
            // 
            // lblSperator2
            // 
            this.lblSperator2.AutoSize = true;
            this.lblSperator2.Location = new System.Drawing.Point(5, 315);
            this.lblSperator2.Name = "lblSperator2";
            this.lblSperator2.Size = new System.Drawing.Size(10, 13);
            this.lblSperator2.TabIndex = 45;
            this.lblSperator2.Text = "-";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(8, 67);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 52;
            this.labelX3.Text = "Çek No :";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Border.Class = "TextBoxBorder";
            this.txtAciklama.FocusHighlightEnabled = true;
            this.txtAciklama.Location = new System.Drawing.Point(88, 330);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAciklama.Size = new System.Drawing.Size(291, 62);
            this.txtAciklama.TabIndex = 39;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(8, 96);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 53;
            this.labelX4.Text = "Çekin Tutarı :";
            // 
            // btnBankaEkle
            // 
            this.btnBankaEkle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankaEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnBankaEkle.Location = new System.Drawing.Point(286, 202);
            this.btnBankaEkle.Name = "btnBankaEkle";
            this.btnBankaEkle.Size = new System.Drawing.Size(93, 20);
            this.btnBankaEkle.TabIndex = 46;
            this.btnBankaEkle.TabStop = false;
            this.btnBankaEkle.Text = "Banka Ekle";
            this.btnBankaEkle.Click += new System.EventHandler(this.btnBankaEkle_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(8, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 51;
            this.labelX2.Text = "Vade Tarihi :";
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(7, 330);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 40;
            this.labelX9.Text = "Açıklama :";
            // 
            // cmbIslemTarihi
            // 
            this.cmbIslemTarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cmbIslemTarihi.ButtonDropDown.Visible = true;
            this.cmbIslemTarihi.FocusHighlightEnabled = true;
            this.cmbIslemTarihi.Location = new System.Drawing.Point(89, 9);
            this.cmbIslemTarihi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.cmbIslemTarihi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIslemTarihi.MonthCalendar.ClearButtonVisible = true;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cmbIslemTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cmbIslemTarihi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.cmbIslemTarihi.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.cmbIslemTarihi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cmbIslemTarihi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.cmbIslemTarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cmbIslemTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbIslemTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cmbIslemTarihi.MonthCalendar.TodayButtonVisible = true;
            this.cmbIslemTarihi.Name = "cmbIslemTarihi";
            this.cmbIslemTarihi.Size = new System.Drawing.Size(179, 20);
            this.cmbIslemTarihi.TabIndex = 25;
            this.cmbIslemTarihi.TabStop = false;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(7, 395);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.TabIndex = 44;
            this.labelX10.Text = "Çek Durumu :";
            // 
            // cmbVadeTarihi
            // 
            this.cmbVadeTarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cmbVadeTarihi.ButtonDropDown.Visible = true;
            this.cmbVadeTarihi.FocusHighlightEnabled = true;
            this.cmbVadeTarihi.Location = new System.Drawing.Point(89, 41);
            this.cmbVadeTarihi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.cmbVadeTarihi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cmbVadeTarihi.MonthCalendar.ClearButtonVisible = true;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cmbVadeTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cmbVadeTarihi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.cmbVadeTarihi.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.cmbVadeTarihi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cmbVadeTarihi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.cmbVadeTarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cmbVadeTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cmbVadeTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cmbVadeTarihi.MonthCalendar.TodayButtonVisible = true;
            this.cmbVadeTarihi.Name = "cmbVadeTarihi";
            this.cmbVadeTarihi.Size = new System.Drawing.Size(179, 20);
            this.cmbVadeTarihi.TabIndex = 26;
            // 
            // lblSperator1
            // 
            this.lblSperator1.AutoSize = true;
            this.lblSperator1.Location = new System.Drawing.Point(5, 155);
            this.lblSperator1.Name = "lblSperator1";
            this.lblSperator1.Size = new System.Drawing.Size(10, 13);
            this.lblSperator1.TabIndex = 27;
            this.lblSperator1.Text = "-";
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnKaydet.Location = new System.Drawing.Point(200, 432);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(87, 39);
            this.btnKaydet.TabIndex = 47;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // cmbBankaAdi
            // 
            this.cmbBankaAdi.DisplayMember = "Text";
            this.cmbBankaAdi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankaAdi.FocusHighlightEnabled = true;
            this.cmbBankaAdi.FormattingEnabled = true;
            this.cmbBankaAdi.ItemHeight = 14;
            this.cmbBankaAdi.Location = new System.Drawing.Point(88, 202);
            this.cmbBankaAdi.Name = "cmbBankaAdi";
            this.cmbBankaAdi.Size = new System.Drawing.Size(192, 20);
            this.cmbBankaAdi.TabIndex = 31;
            this.cmbBankaAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBankaAdi_KeyPress);
            // 
            // txtCekNo
            // 
            this.txtCekNo.Border.Class = "TextBoxBorder";
            this.txtCekNo.FocusHighlightEnabled = true;
            this.txtCekNo.Location = new System.Drawing.Point(89, 67);
            this.txtCekNo.Name = "txtCekNo";
            this.txtCekNo.Size = new System.Drawing.Size(179, 20);
            this.txtCekNo.TabIndex = 28;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(274, 99);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(20, 20);
            this.labelX12.TabIndex = 41;
            this.labelX12.Text = "TL";
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(7, 286);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 37;
            this.labelX8.Text = "Hesap No :";
            // 
            // txtHesapNo
            // 
            this.txtHesapNo.Border.Class = "TextBoxBorder";
            this.txtHesapNo.FocusHighlightEnabled = true;
            this.txtHesapNo.Location = new System.Drawing.Point(88, 286);
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtHesapNo.Size = new System.Drawing.Size(291, 20);
            this.txtHesapNo.TabIndex = 38;
            // 
            // btnIptal
            // 
            this.btnIptal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIptal.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnIptal.Location = new System.Drawing.Point(295, 432);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(87, 39);
            this.btnIptal.TabIndex = 50;
            this.btnIptal.Text = "İPTAL";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(7, 257);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 35;
            this.labelX7.Text = "Şube Adı :";
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDuzenle.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDuzenle.Location = new System.Drawing.Point(107, 432);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(87, 39);
            this.btnDuzenle.TabIndex = 55;
            this.btnDuzenle.Text = "DÜZENLE";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // txtCekTutari
            // 
            this.txtCekTutari.Border.Class = "TextBoxBorder";
            this.txtCekTutari.FocusHighlightEnabled = true;
            this.txtCekTutari.Location = new System.Drawing.Point(89, 99);
            this.txtCekTutari.Name = "txtCekTutari";
            this.txtCekTutari.Size = new System.Drawing.Size(179, 20);
            this.txtCekTutari.TabIndex = 29;
            this.txtCekTutari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCekTutari.Leave += new System.EventHandler(this.txtCekTutari_Leave);
            this.txtCekTutari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCekTutari_KeyPress);
            this.txtCekTutari.TextChanged += new System.EventHandler(this.txtCekTutari_TextChanged);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(7, 199);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 33;
            this.labelX6.Text = "Banka Adı :";
            // 
            // txtHesapSahibi
            // 
            this.txtHesapSahibi.Border.Class = "TextBoxBorder";
            this.txtHesapSahibi.FocusHighlightEnabled = true;
            this.txtHesapSahibi.Location = new System.Drawing.Point(88, 173);
            this.txtHesapSahibi.Name = "txtHesapSahibi";
            this.txtHesapSahibi.Size = new System.Drawing.Size(192, 20);
            this.txtHesapSahibi.TabIndex = 30;
            // 
            // btnSil
            // 
            this.btnSil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSil.Location = new System.Drawing.Point(14, 431);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(87, 39);
            this.btnSil.TabIndex = 56;
            this.btnSil.Text = "SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // txtSubeAdi
            // 
            this.txtSubeAdi.Border.Class = "TextBoxBorder";
            this.txtSubeAdi.FocusHighlightEnabled = true;
            this.txtSubeAdi.Location = new System.Drawing.Point(88, 260);
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtSubeAdi.Size = new System.Drawing.Size(291, 20);
            this.txtSubeAdi.TabIndex = 36;
            // 
            // lblTutarYaziyla
            // 
            this.lblTutarYaziyla.ForeColor = System.Drawing.Color.Red;
            this.lblTutarYaziyla.Location = new System.Drawing.Point(8, 128);
            this.lblTutarYaziyla.Name = "lblTutarYaziyla";
            this.lblTutarYaziyla.Size = new System.Drawing.Size(357, 23);
            this.lblTutarYaziyla.TabIndex = 54;
            this.lblTutarYaziyla.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(7, 173);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "Hesap Sahibi :";
            // 
            // frmVerilenCekKayit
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
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.txtCekTutari);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtHesapSahibi);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.txtSubeAdi);
            this.Controls.Add(this.lblTutarYaziyla);
            this.Controls.Add(this.labelX5);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVerilenCekKayit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VERİLEN ÇEK KAYIT";
            this.Load += new System.EventHandler(this.frmVerilenCekKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVadeTarihi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Helper shared by every method below: it supplies connections (baglan), the bank table
        /// (GetDataTable) and the key and leave routines for the amount box.
        /// </summary>
        OrtakIslemler ortakislem = new OrtakIslemler();

        public frmVerilenCekKayit()
        {
            
            this.InitializeComponent();
        }

        /// <summary>
        /// Enter acts like Tab and moves to the next control that has TabStop set. The loop skips
        /// cmbIslemTarihi and the two helper buttons, which have TabStop false. If no later
        /// tab-stop control is found, Enter falls through to the base handling. txtAciklama does
        /// not set AcceptsReturn, so Enter there also moves focus instead of starting a new line.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Control nextControl = this.GetNextControl(this.ActiveControl, true);
                while (nextControl != null && !nextControl.TabStop)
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
        /// Disables every data-entry control so an existing record opens read-only, while the
        /// buttons stay usable. KontrolAc is the exact inverse, so a new field must be added to
        /// both lists.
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
        /// Turns a designer "-" label into a 375x2 sunken line across the 386-wide client area.
        /// AutoSize must be switched off first, or the label would shrink back to fit its text.
        /// </summary>
        void sperator(System.Windows.Forms.Label lblSperator)
        {
            lblSperator.AutoSize = false;
            lblSperator.Width = 375;
            lblSperator.Height = 2;
            lblSperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Copies the row whose id equals cekid into the controls. If no row matches, the fields
        /// keep their load-time values. Every column goes through ToString, so dates and the amount
        /// appear in whatever text form the reader returns. Setting txtCekTutari here also fires
        /// its TextChanged handler and fills the words label.
        /// </summary>
        void GuncellemeicinVeriGoster()
        {
            OleDbConnection con = ortakislem.baglan();
            OleDbCommand cmd = new OleDbCommand("Select * From cekler Where id=" + OrtakIslemler.cekid, con);
            OleDbDataReader oku = cmd.ExecuteReader();

            if (oku.HasRows)
            {
                while (oku.Read())
                {
                    cmbIslemTarihi.Text = oku["islemtarihi"].ToString();
                    cmbVadeTarihi.Text = oku["vadetarihi"].ToString();
                    txtCekNo.Text = oku["cekno"].ToString();
                    txtCekTutari.Text = oku["cektutari"].ToString();
                    txtHesapSahibi.Text = oku["hesapsahibi"].ToString();
                    cmbBankaAdi.Text = oku["bankaadi"].ToString();
                    txtBankaili.Text = oku["bankaili"].ToString();
                    txtSubeAdi.Text = oku["bankasubesi"].ToString();
                    txtHesapNo.Text = oku["bankahesapno"].ToString();
                    txtAciklama.Text = oku["aciklama"].ToString();
                    cmbCekDurumu.Text = oku["cekdurumu"].ToString();
                }
            }
            // The reader is closed before its connection, since an open reader holds the
            // connection.
            oku.Close();
            con.Close();
            con.Dispose();
        }
        private void frmVerilenCekKayit_Load(object sender, EventArgs e)
        {
            sperator(lblSperator1);
            sperator(lblSperator2);
            sperator(lblSperator3);

            // The table is bound first and DisplayMember is set after it. btnBankaEkle_Click
            // repeats the same pair to refresh the list.
            cmbBankaAdi.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            cmbBankaAdi.DisplayMember = "bankaadi";

            // Zero means a new cheque. With nothing to edit or delete, those buttons are hidden,
            // and both dates default to today's short date text.
            if (OrtakIslemler.cekid == 0)
            {
                btnSil.Visible = false;
                btnDuzenle.Visible = false;
                cmbIslemTarihi.Text = System.DateTime.Now.ToShortDateString();
                cmbVadeTarihi.Text = System.DateTime.Now.ToShortDateString();
            }
            else
            {
                // View mode: KAYDET stays disabled until DÜZENLE re-enables it. The fields are
                // locked before they are filled.
                btnKaydet.Enabled = false;
                KontrolKilitle();
                GuncellemeicinVeriGoster();
            }


        }

        /// <summary>
        /// Writes the form to cekler: an UPDATE of row cekid when it is non-zero, otherwise an
        /// INSERT. OleDb binds parameters by position, not by name. The AddWithValue calls must
        /// therefore stay in the same order as the placeholders, and both statements list the same
        /// 13 columns in that order.
        /// </summary>
        void Kaydet()
        {
            OleDbConnection con = ortakislem.baglan();

            string sorgu = "";
            if (OrtakIslemler.cekid != 0)
            {
                sorgu = "UPDATE cekler SET turu=@turu,islemtarihi=@islemtarihi,vadetarihi=@vadetarihi,cekno=@cekno,cektutari=@cektutari,hesapsahibi=@hesapsahibi,bankaadi=@bankaadi,bankaili=@bankaili,bankasubesi=@bankasubesi,bankahesapno=@bankahesapno,aciklama=@aciklama,cekdurumu=@cekdurumu,cekturu=@cekturu WHERE id=" + OrtakIslemler.cekid;
            }
            else
            {
                sorgu = "INSERT INTO cekler(turu,islemtarihi,vadetarihi,cekno,cektutari,hesapsahibi,bankaadi,bankaili,bankasubesi,bankahesapno,aciklama,cekdurumu,cekturu)VALUES(@turu,@islemtarihi,@vadetarihi,@cekno,@cektutari,@hesapsahibi,@bankaadi,@bankaili,@bankasubesi,@bankahesapno,@aciklama,@cekdurumu,@cekturu)";
            }

            OleDbCommand cmd = new OleDbCommand(sorgu, con);
            // The fixed turu "V" and cekturu values mark the row as a given cheque, whatever the
            // user entered.
            cmd.Parameters.AddWithValue("@turu", "V");
            cmd.Parameters.AddWithValue("@islemtarihi", cmbIslemTarihi.Text);
            cmd.Parameters.AddWithValue("@vadetarihi", cmbVadeTarihi.Text);
            cmd.Parameters.AddWithValue("@cekno", txtCekNo.Text);
            // The amount is stored as the box's text, in the form left by the Leave handler, not
            // as a number.
            cmd.Parameters.AddWithValue("@cektutari", txtCekTutari.Text);
            cmd.Parameters.AddWithValue("@hesapsahibi", txtHesapSahibi.Text);
            cmd.Parameters.AddWithValue("@bankaadi", cmbBankaAdi.Text);
            cmd.Parameters.AddWithValue("@bankaili", txtBankaili.Text);
            cmd.Parameters.AddWithValue("@bankasubesi", txtSubeAdi.Text);
            cmd.Parameters.AddWithValue("@bankahesapno", txtHesapNo.Text);
            cmd.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
            cmd.Parameters.AddWithValue("@cekdurumu", cmbCekDurumu.Text);
            cmd.Parameters.AddWithValue("@cekturu", "VERİLEN ÇEK");
            // The finally block releases the command and the connection even when ExecuteNonQuery
            // throws. The exception still reaches btnKaydet_Click, which has no catch, so the
            // success message and Close are skipped.
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only the cheque number and the amount are checked. An amount of exactly "0,00" is
            // rejected the same as an empty box, and focus returns to the offending field.
            if (txtCekNo.Text == "")
            {
                MessageBox.Show("Lütfen 'Çek No' Alanını doldurunuz.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCekNo.Focus();
            }
            else if (txtCekTutari.Text == "" || txtCekTutari.Text == "0,00")
            {
                MessageBox.Show("Lütfen 'Çekin Tutarı' Alanını doldurunuz.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCekTutari.Focus();
            }
            else
            {
                // Kaydet must finish before the message is shown and the form closes. An exception
                // from it leaves the form open.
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
        /// Deletes row cekid only after Yes is chosen. The form closes only on that path, so No
        /// leaves the record on screen.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult secim;
            secim = MessageBox.Show("Bu kayıt Silinecektir. Silmek istediğinizden eminmisiniz? ", "Kayıt Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (secim == DialogResult.Yes)
            {
                OleDbConnection con = ortakislem.baglan();
                string sorgu = "DELETE FROM cekler WHERE id=" + OrtakIslemler.cekid;
                new OleDbCommand(sorgu, con).ExecuteNonQuery();
                con.Close();
                con.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Switches from view mode to edit mode. cekid is unchanged, so a later KAYDET goes through
        /// the UPDATE branch.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            btnKaydet.Enabled = true;
            btnDuzenle.Visible = false;
            btnSil.Visible = false;
            KontrolAc();
        }

        /// <summary>
        /// Recomputes the amount-in-words label on every change using double.Parse, which follows
        /// the current culture. On a parse failure a warning is shown and the label keeps its
        /// previous text. An empty box clears the label.
        /// </summary>
        private void txtCekTutari_TextChanged(object sender, EventArgs e)
        {
            double tutar;
            if (txtCekTutari.Text != "")
            {
                try
                {
                    tutar = double.Parse(txtCekTutari.Text);
                    lblTutarYaziyla.Text = SayiYaziCevir.NumberToTextForMoney(tutar);
                }
                catch
                {
                    MessageBox.Show("Geçersiz sayı girdiniz veya girdiğiniz sayı belirlenen aralığın dışında. Lütfen kontrol ederek tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

        private void txtCekTutari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The KeyPressEventArgs is handed to doublerakam, which can mark unwanted keys as
            // handled.
            ortakislem.doublerakam(e);
        }

        private void txtCekTutari_Leave(object sender, EventArgs e)
        {
            // Replacing the text with ayir's result raises TextChanged again, so the words label
            // is rebuilt from the reformatted value.
            txtCekTutari.Text = ortakislem.ayir(txtCekTutari.Text);
        }

        private void cmbCekDurumu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is swallowed, so the status can only be picked from its three list items.
            e.Handled = true;
        }

        private void cmbBankaAdi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is blocked here as well. Bank names come from the bound list, or are set
            // directly in code by the saved-account dialog.
            e.Handled = true;
        }

        private void btnKayitliEkle_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so its static result fields are read only after it has closed
            // and been disposed.
            frmKayitliHesapEkle kayithesapekle = new frmKayitliHesapEkle();
            kayithesapekle.ShowDialog();
            kayithesapekle.Dispose();
            // The dialog leaves the holder name empty unless an account was double-clicked, so
            // closing it otherwise keeps what was typed here.
            if (frmKayitliHesapEkle.hesapsahibi != "")
            {
                // Only the five account fields are filled; dates, cheque number, amount,
                // description and status keep their current values.
                txtHesapSahibi.Text = frmKayitliHesapEkle.hesapsahibi;
                cmbBankaAdi.Text = frmKayitliHesapEkle.bankaadi;
                txtBankaili.Text = frmKayitliHesapEkle.bankaili;
                txtSubeAdi.Text = frmKayitliHesapEkle.subeadi;
                txtHesapNo.Text = frmKayitliHesapEkle.bankahesapno;
            }
        }

        private void btnBankaEkle_Click(object sender, EventArgs e)
        {
            // After the modal dialog closes, the bank list is rebound whatever the outcome, so a
            // bank added there shows up at once.
            frmBankaEkle bankaekle = new frmBankaEkle();
            bankaekle.ShowDialog();
            bankaekle.Dispose();

            cmbBankaAdi.DataSource = ortakislem.GetDataTable("select * from bankalar order by bankaadi");
            cmbBankaAdi.DisplayMember = "bankaadi";
        }
    }
}
