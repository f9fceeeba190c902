namespace EvviVia
{
    partial class FrmDepoTransferi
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
            this.tabTransferFisi = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDepoFisNo = new System.Windows.Forms.TextBox();
            this.cmbTeslimAlan = new System.Windows.Forms.ComboBox();
            this.txtAmbarFisNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCikanDepo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbGirenDepo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pickerTarih = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEkle = new System.Windows.Forms.Button();
            this.gridTransfer = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSil = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuKaydet = new System.Windows.Forms.MenuItem();
            this.menuVazgec = new System.Windows.Forms.MenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabTransferFisi.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTransferFisi
            // 
            this.tabTransferFisi.Controls.Add(this.tabPage1);
            this.tabTransferFisi.Controls.Add(this.tabPage2);
            this.tabTransferFisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTransferFisi.Location = new System.Drawing.Point(0, 0);
            this.tabTransferFisi.Name = "tabTransferFisi";
            this.tabTransferFisi.SelectedIndex = 0;
            this.tabTransferFisi.Size = new System.Drawing.Size(237, 223);
            this.tabTransferFisi.TabIndex = 86;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(229, 194);
            this.tabPage1.Text = "Doküman";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbSube);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtDepoFisNo);
            this.panel1.Controls.Add(this.cmbTeslimAlan);
            this.panel1.Controls.Add(this.txtAmbarFisNo);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbCikanDepo);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbGirenDepo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pickerTarih);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(229, 194);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(13, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 32);
            this.label2.Text = "Ambar Çık. Fiş No";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSube
            // 
            this.cmbSube.DisplayMember = "Kodu";
            this.cmbSube.Location = new System.Drawing.Point(117, 164);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(100, 23);
            this.cmbSube.TabIndex = 6;
            this.cmbSube.ValueMember = "Kodu";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.Text = "Depo Fiş No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(117, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 20);
            this.label7.Text = "Şube";
            // 
            // txtDepoFisNo
            // 
            this.txtDepoFisNo.Location = new System.Drawing.Point(88, 3);
            this.txtDepoFisNo.Name = "txtDepoFisNo";
            this.txtDepoFisNo.Size = new System.Drawing.Size(129, 23);
            this.txtDepoFisNo.TabIndex = 0;
            this.txtDepoFisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDepoFisNo_KeyDown);
            // 
            // cmbTeslimAlan
            // 
            this.cmbTeslimAlan.DisplayMember = "RumuzKodu";
            this.cmbTeslimAlan.Location = new System.Drawing.Point(10, 164);
            this.cmbTeslimAlan.Name = "cmbTeslimAlan";
            this.cmbTeslimAlan.Size = new System.Drawing.Size(97, 23);
            this.cmbTeslimAlan.TabIndex = 5;
            this.cmbTeslimAlan.ValueMember = "RumuzKodu";
            // 
            // txtAmbarFisNo
            // 
            this.txtAmbarFisNo.Location = new System.Drawing.Point(88, 32);
            this.txtAmbarFisNo.Name = "txtAmbarFisNo";
            this.txtAmbarFisNo.Size = new System.Drawing.Size(129, 23);
            this.txtAmbarFisNo.TabIndex = 2;
            this.txtAmbarFisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmbarFisNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 20);
            this.label6.Text = "Teslim Alan";
            // 
            // cmbCikanDepo
            // 
            this.cmbCikanDepo.DisplayMember = "DepoKodu";
            this.cmbCikanDepo.Location = new System.Drawing.Point(10, 112);
            this.cmbCikanDepo.Name = "cmbCikanDepo";
            this.cmbCikanDepo.Size = new System.Drawing.Size(97, 23);
            this.cmbCikanDepo.TabIndex = 3;
            this.cmbCikanDepo.ValueMember = "DepoKodu";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(117, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 20);
            this.label5.Text = "Giren Depo";
            // 
            // cmbGirenDepo
            // 
            this.cmbGirenDepo.DisplayMember = "DepoKodu";
            this.cmbGirenDepo.Location = new System.Drawing.Point(117, 112);
            this.cmbGirenDepo.Name = "cmbGirenDepo";
            this.cmbGirenDepo.Size = new System.Drawing.Size(100, 23);
            this.cmbGirenDepo.TabIndex = 4;
            this.cmbGirenDepo.ValueMember = "DepoKodu";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 20);
            this.label4.Text = "Çıkan Depo";
            // 
            // pickerTarih
            // 
            this.pickerTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerTarih.Location = new System.Drawing.Point(53, 64);
            this.pickerTarih.Name = "pickerTarih";
            this.pickerTarih.Size = new System.Drawing.Size(164, 24);
            this.pickerTarih.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 20);
            this.label3.Text = "Tarih:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(229, 194);
            this.tabPage2.Text = "Kalemler";
            this.tabPage2.Resize += new System.EventHandler(this.tabPage2_Resize);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.btnEkle);
            this.panel3.Controls.Add(this.gridTransfer);
            this.panel3.Controls.Add(this.txtMiktar);
            this.panel3.Controls.Add(this.txtBarkod);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.btnGuncelle);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.btnSil);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(229, 194);
            // 
            // btnEkle
            // 
            this.btnEkle.BackColor = System.Drawing.Color.LawnGreen;
            this.btnEkle.Location = new System.Drawing.Point(94, 26);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(57, 19);
            this.btnEkle.TabIndex = 13;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            this.btnEkle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEkle_KeyDown);
            // 
            // gridTransfer
            // 
            this.gridTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTransfer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridTransfer.Location = new System.Drawing.Point(4, 48);
            this.gridTransfer.Name = "gridTransfer";
            this.gridTransfer.ReadOnly = true;
            this.gridTransfer.Size = new System.Drawing.Size(222, 111);
            this.gridTransfer.TabIndex = 85;
            this.gridTransfer.TableStyles.Add(this.dataGridTableStyle1);
            this.gridTransfer.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.MappingName = "Table";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(50, 26);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(38, 19);
            this.txtMiktar.TabIndex = 11;
            this.txtMiktar.Text = "1";
            this.txtMiktar.GotFocus += new System.EventHandler(this.miktarTxtBox_GotFocus);
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(50, 3);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(176, 19);
            this.txtBarkod.TabIndex = 8;
            this.txtBarkod.GotFocus += new System.EventHandler(this.barkodTxtBox_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(3, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 25);
            this.label10.Text = "Barkod:";
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuncelle.Location = new System.Drawing.Point(3, 159);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(100, 27);
            this.btnGuncelle.TabIndex = 93;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(3, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 19);
            this.label11.Text = "Miktar:";
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSil.BackColor = System.Drawing.Color.Red;
            this.btnSil.Location = new System.Drawing.Point(125, 159);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(101, 27);
            this.btnSil.TabIndex = 90;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuKaydet);
            this.mainMenu1.MenuItems.Add(this.menuVazgec);
            // 
            // menuKaydet
            // 
            this.menuKaydet.Text = "Kaydet";
            this.menuKaydet.Click += new System.EventHandler(this.menuKaydet_Click);
            // 
            // menuVazgec
            // 
            this.menuVazgec.Text = "Vazgeç";
            this.menuVazgec.Click += new System.EventHandler(this.menuGeri_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.tabTransferFisi);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(237, 223);
            // 
            // FrmDepoTransferi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(237, 223);
            this.Controls.Add(this.panel4);
            this.Menu = this.mainMenu1;
            this.Name = "FrmDepoTransferi";
            this.Text = "Depo Transfer Fişi";
            this.Load += new System.EventHandler(this.FrmDepoTransferi_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmDepoTransferi_Closing);
            this.tabTransferFisi.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabTransferFisi;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDepoFisNo;
        private System.Windows.Forms.ComboBox cmbTeslimAlan;
        private System.Windows.Forms.TextBox txtAmbarFisNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCikanDepo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbGirenDepo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker pickerTarih;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.DataGrid gridTransfer;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuKaydet;
        private System.Windows.Forms.MenuItem menuVazgec;
        private System.Windows.Forms.Panel panel4;
    }
}
