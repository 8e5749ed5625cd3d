namespace CekTakipPro
{
    partial class frmKayitliHesapEkle
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnVazgec = new DevComponents.DotNetBar.ButtonX();
            this.btnYeni = new DevComponents.DotNetBar.ButtonX();
            this.btnDuzenle = new DevComponents.DotNetBar.ButtonX();
            this.btnSil = new DevComponents.DotNetBar.ButtonX();
            this.btnKaydet = new DevComponents.DotNetBar.ButtonX();
            this.dgvKayitliHesaplar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtAra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSperator1 = new System.Windows.Forms.Label();
            this.lblSperator2 = new System.Windows.Forms.Label();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtBankaili = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBankaEkle = new DevComponents.DotNetBar.ButtonX();
            this.cmbBankaAdi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtHesapNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtSubeAdi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtHesapSahibi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKayitliHesaplar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVazgec
            // 
            this.btnVazgec.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVazgec.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVazgec.Location = new System.Drawing.Point(269, 47);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(60, 34);
            this.btnVazgec.TabIndex = 5;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYeni.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYeni.Location = new System.Drawing.Point(5, 47);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(60, 34);
            this.btnYeni.TabIndex = 1;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDuzenle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDuzenle.Location = new System.Drawing.Point(137, 47);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(60, 34);
            this.btnDuzenle.TabIndex = 3;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSil.Location = new System.Drawing.Point(203, 47);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(60, 34);
            this.btnSil.TabIndex = 4;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKaydet.Location = new System.Drawing.Point(71, 47);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(60, 34);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // dgvKayitliHesaplar
            // 
            this.dgvKayitliHesaplar.AllowUserToAddRows = false;
            this.dgvKayitliHesaplar.AllowUserToDeleteRows = false;
            this.dgvKayitliHesaplar.AllowUserToResizeColumns = false;
            this.dgvKayitliHesaplar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvKayitliHesaplar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKayitliHesaplar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvKayitliHesaplar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKayitliHesaplar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvKayitliHesaplar.Location = new System.Drawing.Point(5, 237);
            this.dgvKayitliHesaplar.MultiSelect = false;
            this.dgvKayitliHesaplar.Name = "dgvKayitliHesaplar";
            this.dgvKayitliHesaplar.ReadOnly = true;
            this.dgvKayitliHesaplar.RowHeadersVisible = false;
            this.dgvKayitliHesaplar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvKayitliHesaplar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKayitliHesaplar.Size = new System.Drawing.Size(327, 257);
            this.dgvKayitliHesaplar.TabIndex = 26;
            this.dgvKayitliHesaplar.DoubleClick += new System.EventHandler(this.dgvKayitliHesaplar_DoubleClick);
            this.dgvKayitliHesaplar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKayitliHesaplar_CellClick);
            this.dgvKayitliHesaplar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvKayitliHesaplar_KeyUp);
            // 
            // txtAra
            // 
            this.txtAra.BackColor = System.Drawing.Color.White;
            this.txtAra.Border.Class = "TextBoxBorder";
            this.txtAra.FocusHighlightEnabled = true;
            this.txtAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAra.Location = new System.Drawing.Point(5, 6);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(289, 24);
            this.txtAra.TabIndex = 0;
            this.txtAra.TextChanged += new System.EventHandler(this.txtAra_TextChanged);
            // 
            // lblSperator1
            // 
            this.lblSperator1.AutoSize = true;
            this.lblSperator1.Location = new System.Drawing.Point(5, 35);
            this.lblSperator1.Name = "lblSperator1";
            this.lblSperator1.Size = new System.Drawing.Size(10, 13);
            this.lblSperator1.TabIndex = 33;
            this.lblSperator1.Text = "-";
            // 
            // lblSperator2
            // 
            this.lblSperator2.AutoSize = true;
            this.lblSperator2.Location = new System.Drawing.Point(5, 224);
            this.lblSperator2.Name = "lblSperator2";
            this.lblSperator2.Size = new System.Drawing.Size(10, 13);
            this.lblSperator2.TabIndex = 34;
            this.lblSperator2.Text = "-";
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(12, 142);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 46;
            this.labelX11.Text = "Banka İli : :";
            // 
            // txtBankaili
            // 
            this.txtBankaili.Border.Class = "TextBoxBorder";
            this.txtBankaili.FocusHighlightEnabled = true;
            this.txtBankaili.Location = new System.Drawing.Point(93, 145);
            this.txtBankaili.Name = "txtBankaili";
            this.txtBankaili.Size = new System.Drawing.Size(239, 20);
            this.txtBankaili.TabIndex = 8;
            // 
            // btnBankaEkle
            // 
            this.btnBankaEkle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankaEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBankaEkle.Location = new System.Drawing.Point(275, 116);
            this.btnBankaEkle.Name = "btnBankaEkle";
            this.btnBankaEkle.Size = new System.Drawing.Size(57, 20);
            this.btnBankaEkle.TabIndex = 11;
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
            this.cmbBankaAdi.Location = new System.Drawing.Point(93, 116);
            this.cmbBankaAdi.Name = "cmbBankaAdi";
            this.cmbBankaAdi.Size = new System.Drawing.Size(176, 20);
            this.cmbBankaAdi.TabIndex = 7;
            this.cmbBankaAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBankaAdi_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 200);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 42;
            this.labelX8.Text = "Hesap No :";
            // 
            // txtHesapNo
            // 
            this.txtHesapNo.Border.Class = "TextBoxBorder";
            this.txtHesapNo.FocusHighlightEnabled = true;
            this.txtHesapNo.Location = new System.Drawing.Point(93, 200);
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtHesapNo.Size = new System.Drawing.Size(239, 20);
            this.txtHesapNo.TabIndex = 10;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 171);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 40;
            this.labelX7.Text = "Şube Adı :";
            // 
            // txtSubeAdi
            // 
            this.txtSubeAdi.Border.Class = "TextBoxBorder";
            this.txtSubeAdi.FocusHighlightEnabled = true;
            this.txtSubeAdi.Location = new System.Drawing.Point(93, 174);
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtSubeAdi.Size = new System.Drawing.Size(239, 20);
            this.txtSubeAdi.TabIndex = 9;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 113);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 38;
            this.labelX6.Text = "Banka Adı :";
            // 
            // txtHesapSahibi
            // 
            this.txtHesapSahibi.Border.Class = "TextBoxBorder";
            this.txtHesapSahibi.FocusHighlightEnabled = true;
            this.txtHesapSahibi.Location = new System.Drawing.Point(93, 87);
            this.txtHesapSahibi.Name = "txtHesapSahibi";
            this.txtHesapSahibi.Size = new System.Drawing.Size(239, 20);
            this.txtHesapSahibi.TabIndex = 6;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 87);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 36;
            this.labelX5.Text = "Hesap Sahibi :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(8, 497);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 17);
            this.label1.TabIndex = 47;
            this.label1.Text = "Kayıtlı Hesabı eklemek için üzerine çift Tıklayınız..!";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CekTakipPro.Properties.Resources.ara;
            this.pictureBox1.Location = new System.Drawing.Point(295, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // frmKayitliHesapEkle
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(337, 516);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.txtBankaili);
            this.Controls.Add(this.btnBankaEkle);
            this.Controls.Add(this.cmbBankaAdi);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtHesapNo);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtSubeAdi);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtHesapSahibi);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.lblSperator2);
            this.Controls.Add(this.lblSperator1);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.dgvKayitliHesaplar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKayitliHesapEkle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KAYITLI HESAPLAR :";
            this.Load += new System.EventHandler(this.frmKayitliHesapEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKayitliHesaplar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnVazgec;
        private DevComponents.DotNetBar.ButtonX btnYeni;
        private DevComponents.DotNetBar.ButtonX btnDuzenle;
        private DevComponents.DotNetBar.ButtonX btnSil;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvKayitliHesaplar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAra;
        private System.Windows.Forms.Label lblSperator1;
        private System.Windows.Forms.Label lblSperator2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankaili;
        private DevComponents.DotNetBar.ButtonX btnBankaEkle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankaAdi;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesapNo;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubeAdi;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesapSahibi;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
