namespace CekTakipPro
{
    partial class frmBankaEkle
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

        #region Windows Form Designer generated code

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
            this.txtBankaadi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvBankalar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankalar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVazgec
            // 
            this.btnVazgec.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVazgec.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnVazgec.Location = new System.Drawing.Point(241, 8);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(53, 34);
            this.btnVazgec.TabIndex = 25;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYeni.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnYeni.Location = new System.Drawing.Point(5, 8);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(53, 34);
            this.btnYeni.TabIndex = 24;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDuzenle.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDuzenle.Location = new System.Drawing.Point(123, 8);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(53, 34);
            this.btnDuzenle.TabIndex = 23;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSil.Location = new System.Drawing.Point(182, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(53, 34);
            this.btnSil.TabIndex = 22;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnKaydet.Location = new System.Drawing.Point(64, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(53, 34);
            this.btnKaydet.TabIndex = 21;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtBankaadi
            // 
            this.txtBankaadi.BackColor = System.Drawing.Color.White;
            this.txtBankaadi.Border.Class = "TextBoxBorder";
            this.txtBankaadi.FocusHighlightEnabled = true;
            this.txtBankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBankaadi.Location = new System.Drawing.Point(5, 46);
            this.txtBankaadi.Name = "txtBankaadi";
            this.txtBankaadi.Size = new System.Drawing.Size(289, 24);
            this.txtBankaadi.TabIndex = 19;
            // 
            // dgvBankalar
            // 
            this.dgvBankalar.AllowUserToAddRows = false;
            this.dgvBankalar.AllowUserToDeleteRows = false;
            this.dgvBankalar.AllowUserToResizeColumns = false;
            this.dgvBankalar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvBankalar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBankalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBankalar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBankalar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBankalar.Location = new System.Drawing.Point(5, 74);
            this.dgvBankalar.MultiSelect = false;
            this.dgvBankalar.Name = "dgvBankalar";
            this.dgvBankalar.ReadOnly = true;
            this.dgvBankalar.RowHeadersVisible = false;
            this.dgvBankalar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvBankalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBankalar.Size = new System.Drawing.Size(289, 257);
            this.dgvBankalar.TabIndex = 18;
            this.dgvBankalar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBankalar_CellClick);
            this.dgvBankalar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvBankalar_KeyUp);
            // 
            // frmBankaEkle
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(298, 338);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtBankaadi);
            this.Controls.Add(this.dgvBankalar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBankaEkle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BANKA EKLE :";
            this.Load += new System.EventHandler(this.frmBankaEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankalar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnVazgec;
        private DevComponents.DotNetBar.ButtonX btnYeni;
        private DevComponents.DotNetBar.ButtonX btnDuzenle;
        private DevComponents.DotNetBar.ButtonX btnSil;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankaadi;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvBankalar;
    }
}
