namespace EvviVia
{
    partial class FrmFlexi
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuKaydet = new System.Windows.Forms.MenuItem();
            this.menuVazgec = new System.Windows.Forms.MenuItem();
            this.tabFlexi = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cariLabel = new System.Windows.Forms.Label();
            this.txtCari = new System.Windows.Forms.TextBox();
            this.cariSecBtn = new System.Windows.Forms.Button();
            this.btn_CariTemizle = new System.Windows.Forms.Button();
            this.subeLabel = new System.Windows.Forms.Label();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.depoLabel = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.tarihLabel = new System.Windows.Forms.Label();
            this.tarihPicker = new System.Windows.Forms.DateTimePicker();
            this.evrakLabel = new System.Windows.Forms.Label();
            this.txtEvrakSeriNo = new System.Windows.Forms.TextBox();
            this.txtEvrakNo = new System.Windows.Forms.TextBox();
            this.vadeLabel = new System.Windows.Forms.Label();
            this.txtVadeGun = new System.Windows.Forms.TextBox();
            this.chkKdvDahil = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btn_StokBul = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFiyat = new System.Windows.Forms.TextBox();
            this.btnFiyatSec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIskonto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDoviz = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtStokCinsi = new System.Windows.Forms.TextBox();
            this.gridFlexi = new System.Windows.Forms.DataGrid();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.tab_Doviz = new System.Windows.Forms.TabPage();
            this.panel_DovizKur = new System.Windows.Forms.Panel();
            this.btn_TcmbKurGetir = new System.Windows.Forms.Button();
            this.btn_DovizKaydet = new System.Windows.Forms.Button();
            this.tab_Toplam = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_DovizToplam = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_AraToplamDoviz = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_GenelToplamDoviz = new System.Windows.Forms.Label();
            this.panel_Toplam = new System.Windows.Forms.Panel();
            this.tabFlexi.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_Doviz.SuspendLayout();
            this.tab_Toplam.SuspendLayout();
            this.SuspendLayout();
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
            this.menuVazgec.Click += new System.EventHandler(this.menuVazgec_Click);
            // 
            // tabFlexi
            // 
            this.tabFlexi.Controls.Add(this.tabPage1);
            this.tabFlexi.Controls.Add(this.tabPage2);
            this.tabFlexi.Controls.Add(this.tab_Doviz);
            this.tabFlexi.Controls.Add(this.tab_Toplam);
            this.tabFlexi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFlexi.Location = new System.Drawing.Point(0, 0);
            this.tabFlexi.Name = "tabFlexi";
            this.tabFlexi.SelectedIndex = 0;
            this.tabFlexi.Size = new System.Drawing.Size(638, 455);
            this.tabFlexi.TabIndex = 0;
            this.tabFlexi.SelectedIndexChanged += new System.EventHandler(this.tabFlexi_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(630, 426);
            this.tabPage1.Text = "Doküman";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.cariLabel);
            this.panel1.Controls.Add(this.txtCari);
            this.panel1.Controls.Add(this.cariSecBtn);
            this.panel1.Controls.Add(this.btn_CariTemizle);
            this.panel1.Controls.Add(this.subeLabel);
            this.panel1.Controls.Add(this.cmbSube);
            this.panel1.Controls.Add(this.depoLabel);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.tarihLabel);
            this.panel1.Controls.Add(this.tarihPicker);
            this.panel1.Controls.Add(this.evrakLabel);
            this.panel1.Controls.Add(this.txtEvrakSeriNo);
            this.panel1.Controls.Add(this.txtEvrakNo);
            this.panel1.Controls.Add(this.vadeLabel);
            this.panel1.Controls.Add(this.txtVadeGun);
            this.panel1.Controls.Add(this.chkKdvDahil);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 426);
            // 
            // cariLabel
            // 
            this.cariLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cariLabel.Location = new System.Drawing.Point(3, 18);
            this.cariLabel.Name = "cariLabel";
            this.cariLabel.Size = new System.Drawing.Size(46, 18);
            this.cariLabel.Text = "Firma:";
            // 
            // txtCari
            // 
            this.txtCari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtCari.Location = new System.Drawing.Point(50, 17);
            this.txtCari.Name = "txtCari";
            this.txtCari.ReadOnly = true;
            this.txtCari.Size = new System.Drawing.Size(505, 19);
            this.txtCari.TabIndex = 1;
            this.txtCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCari_KeyDown);
            // 
            // cariSecBtn
            // 
            this.cariSecBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cariSecBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cariSecBtn.Location = new System.Drawing.Point(560, 17);
            this.cariSecBtn.Name = "cariSecBtn";
            this.cariSecBtn.Size = new System.Drawing.Size(34, 19);
            this.cariSecBtn.TabIndex = 2;
            this.cariSecBtn.Text = "...";
            this.cariSecBtn.Click += new System.EventHandler(this.cariSecBtn_Click);
            // 
            // btn_CariTemizle
            // 
            this.btn_CariTemizle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CariTemizle.BackColor = System.Drawing.Color.Red;
            this.btn_CariTemizle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_CariTemizle.Location = new System.Drawing.Point(598, 17);
            this.btn_CariTemizle.Name = "btn_CariTemizle";
            this.btn_CariTemizle.Size = new System.Drawing.Size(28, 19);
            this.btn_CariTemizle.TabIndex = 3;
            this.btn_CariTemizle.Text = "X";
            this.btn_CariTemizle.Click += new System.EventHandler(this.btn_CariTemizle_Click);
            // 
            // subeLabel
            // 
            this.subeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.subeLabel.Location = new System.Drawing.Point(3, 44);
            this.subeLabel.Name = "subeLabel";
            this.subeLabel.Size = new System.Drawing.Size(46, 20);
            this.subeLabel.Text = "Şube:";
            // 
            // cmbSube
            // 
            this.cmbSube.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSube.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbSube.Location = new System.Drawing.Point(50, 44);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(576, 19);
            this.cmbSube.TabIndex = 4;
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
            // 
            // depoLabel
            // 
            this.depoLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.depoLabel.Location = new System.Drawing.Point(3, 71);
            this.depoLabel.Name = "depoLabel";
            this.depoLabel.Size = new System.Drawing.Size(46, 17);
            this.depoLabel.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(50, 71);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(576, 19);
            this.cmbDepo.TabIndex = 5;
            // 
            // tarihLabel
            // 
            this.tarihLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tarihLabel.Location = new System.Drawing.Point(3, 100);
            this.tarihLabel.Name = "tarihLabel";
            this.tarihLabel.Size = new System.Drawing.Size(46, 16);
            this.tarihLabel.Text = "Tarih:";
            // 
            // tarihPicker
            // 
            this.tarihPicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tarihPicker.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tarihPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarihPicker.Location = new System.Drawing.Point(50, 98);
            this.tarihPicker.Name = "tarihPicker";
            this.tarihPicker.Size = new System.Drawing.Size(576, 20);
            this.tarihPicker.TabIndex = 6;
            // 
            // evrakLabel
            // 
            this.evrakLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.evrakLabel.Location = new System.Drawing.Point(3, 127);
            this.evrakLabel.Name = "evrakLabel";
            this.evrakLabel.Size = new System.Drawing.Size(46, 18);
            this.evrakLabel.Text = "Seri/No:";
            // 
            // txtEvrakSeriNo
            // 
            this.txtEvrakSeriNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtEvrakSeriNo.Location = new System.Drawing.Point(50, 126);
            this.txtEvrakSeriNo.MaxLength = 15;
            this.txtEvrakSeriNo.Name = "txtEvrakSeriNo";
            this.txtEvrakSeriNo.Size = new System.Drawing.Size(50, 19);
            this.txtEvrakSeriNo.TabIndex = 7;
            // 
            // txtEvrakNo
            // 
            this.txtEvrakNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtEvrakNo.Location = new System.Drawing.Point(106, 126);
            this.txtEvrakNo.MaxLength = 20;
            this.txtEvrakNo.Name = "txtEvrakNo";
            this.txtEvrakNo.Size = new System.Drawing.Size(120, 19);
            this.txtEvrakNo.TabIndex = 8;
            // 
            // vadeLabel
            // 
            this.vadeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.vadeLabel.Location = new System.Drawing.Point(3, 154);
            this.vadeLabel.Name = "vadeLabel";
            this.vadeLabel.Size = new System.Drawing.Size(46, 18);
            this.vadeLabel.Text = "Vade:";
            // 
            // txtVadeGun
            // 
            this.txtVadeGun.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtVadeGun.Location = new System.Drawing.Point(50, 153);
            this.txtVadeGun.MaxLength = 4;
            this.txtVadeGun.Name = "txtVadeGun";
            this.txtVadeGun.Size = new System.Drawing.Size(50, 19);
            this.txtVadeGun.TabIndex = 9;
            this.txtVadeGun.Text = "0";
            // 
            // chkKdvDahil
            // 
            this.chkKdvDahil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkKdvDahil.Location = new System.Drawing.Point(50, 180);
            this.chkKdvDahil.Name = "chkKdvDahil";
            this.chkKdvDahil.Size = new System.Drawing.Size(176, 20);
            this.chkKdvDahil.TabIndex = 10;
            this.chkKdvDahil.Text = "Fiyatlara KDV dahil";
            this.chkKdvDahil.CheckedChanged += new System.EventHandler(this.chkKdvDahil_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(630, 426);
            this.tabPage2.Text = "Kalemler";
            this.tabPage2.Resize += new System.EventHandler(this.tabPage2_Resize);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.txtBarkod);
            this.panel3.Controls.Add(this.btn_StokBul);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtMiktar);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txtFiyat);
            this.panel3.Controls.Add(this.btnFiyatSec);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtIskonto);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtDoviz);
            this.panel3.Controls.Add(this.btnEkle);
            this.panel3.Controls.Add(this.txtStokCinsi);
            this.panel3.Controls.Add(this.gridFlexi);
            this.panel3.Controls.Add(this.btnGuncelle);
            this.panel3.Controls.Add(this.btnSil);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(630, 426);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 18);
            this.label4.Text = "Barkod:";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(3, 19);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(95, 19);
            this.txtBarkod.TabIndex = 1;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // btn_StokBul
            // 
            this.btn_StokBul.BackColor = System.Drawing.Color.Pink;
            this.btn_StokBul.Location = new System.Drawing.Point(98, 19);
            this.btn_StokBul.Name = "btn_StokBul";
            this.btn_StokBul.Size = new System.Drawing.Size(23, 19);
            this.btn_StokBul.TabIndex = 2;
            this.btn_StokBul.Text = "...";
            this.btn_StokBul.Click += new System.EventHandler(this.btn_StokBul_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(127, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.Text = "Miktar:";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(127, 19);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(45, 19);
            this.txtMiktar.TabIndex = 5;
            this.txtMiktar.Text = "1";
            this.txtMiktar.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(178, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 19);
            this.label6.Text = "Fiyat:";
            // 
            // txtFiyat
            // 
            this.txtFiyat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtFiyat.ForeColor = System.Drawing.Color.Red;
            this.txtFiyat.Location = new System.Drawing.Point(178, 19);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(60, 19);
            this.txtFiyat.TabIndex = 3;
            this.txtFiyat.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiyat_KeyDown);
            // 
            // btnFiyatSec
            // 
            this.btnFiyatSec.Location = new System.Drawing.Point(238, 19);
            this.btnFiyatSec.Name = "btnFiyatSec";
            this.btnFiyatSec.Size = new System.Drawing.Size(19, 19);
            this.btnFiyatSec.TabIndex = 6;
            this.btnFiyatSec.Text = "...";
            this.btnFiyatSec.Click += new System.EventHandler(this.btnFiyatSec_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 18);
            this.label1.Text = "İsk. (%)";
            // 
            // txtIskonto
            // 
            this.txtIskonto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtIskonto.Location = new System.Drawing.Point(3, 54);
            this.txtIskonto.Name = "txtIskonto";
            this.txtIskonto.Size = new System.Drawing.Size(45, 19);
            this.txtIskonto.TabIndex = 4;
            this.txtIskonto.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtIskonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIskonto_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(54, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 18);
            this.label3.Text = "Döviz:";
            // 
            // txtDoviz
            // 
            this.txtDoviz.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtDoviz.Location = new System.Drawing.Point(54, 54);
            this.txtDoviz.Name = "txtDoviz";
            this.txtDoviz.ReadOnly = true;
            this.txtDoviz.Size = new System.Drawing.Size(45, 19);
            this.txtDoviz.TabStop = false;
            // 
            // btnEkle
            // 
            this.btnEkle.BackColor = System.Drawing.Color.LawnGreen;
            this.btnEkle.Enabled = false;
            this.btnEkle.Location = new System.Drawing.Point(105, 49);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(40, 24);
            this.btnEkle.TabIndex = 7;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            // 
            // txtStokCinsi
            // 
            this.txtStokCinsi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStokCinsi.BackColor = System.Drawing.SystemColors.Info;
            this.txtStokCinsi.Location = new System.Drawing.Point(4, 79);
            this.txtStokCinsi.Multiline = true;
            this.txtStokCinsi.Name = "txtStokCinsi";
            this.txtStokCinsi.ReadOnly = true;
            this.txtStokCinsi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStokCinsi.Size = new System.Drawing.Size(620, 48);
            this.txtStokCinsi.TabStop = false;
            // 
            // gridFlexi
            // 
            this.gridFlexi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFlexi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridFlexi.Location = new System.Drawing.Point(3, 133);
            this.gridFlexi.Name = "gridFlexi";
            this.gridFlexi.ReadOnly = true;
            this.gridFlexi.Size = new System.Drawing.Size(621, 256);
            this.gridFlexi.TabIndex = 8;
            this.gridFlexi.CurrentCellChanged += new System.EventHandler(this.gridFlexi_CurrentCellChanged);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuncelle.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnGuncelle.ForeColor = System.Drawing.Color.White;
            this.btnGuncelle.Location = new System.Drawing.Point(4, 394);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(108, 28);
            this.btnGuncelle.TabIndex = 9;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSil.BackColor = System.Drawing.Color.Red;
            this.btnSil.Location = new System.Drawing.Point(516, 394);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(108, 28);
            this.btnSil.TabIndex = 10;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // tab_Doviz
            // 
            this.tab_Doviz.Controls.Add(this.panel_DovizKur);
            this.tab_Doviz.Controls.Add(this.btn_TcmbKurGetir);
            this.tab_Doviz.Controls.Add(this.btn_DovizKaydet);
            this.tab_Doviz.Location = new System.Drawing.Point(4, 25);
            this.tab_Doviz.Name = "tab_Doviz";
            this.tab_Doviz.Size = new System.Drawing.Size(630, 426);
            this.tab_Doviz.Text = "Döviz";
            // 
            // panel_DovizKur
            // 
            this.panel_DovizKur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_DovizKur.AutoScroll = true;
            this.panel_DovizKur.Location = new System.Drawing.Point(3, 3);
            this.panel_DovizKur.Name = "panel_DovizKur";
            this.panel_DovizKur.Size = new System.Drawing.Size(624, 397);
            // 
            // btn_TcmbKurGetir
            // 
            this.btn_TcmbKurGetir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TcmbKurGetir.Location = new System.Drawing.Point(420, 403);
            this.btn_TcmbKurGetir.Name = "btn_TcmbKurGetir";
            this.btn_TcmbKurGetir.Size = new System.Drawing.Size(134, 20);
            this.btn_TcmbKurGetir.TabIndex = 1;
            this.btn_TcmbKurGetir.Text = "TCMB'den Kur Getir";
            this.btn_TcmbKurGetir.Click += new System.EventHandler(this.btn_TcmbKurGetir_Click);
            // 
            // btn_DovizKaydet
            // 
            this.btn_DovizKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DovizKaydet.Location = new System.Drawing.Point(560, 403);
            this.btn_DovizKaydet.Name = "btn_DovizKaydet";
            this.btn_DovizKaydet.Size = new System.Drawing.Size(67, 20);
            this.btn_DovizKaydet.TabIndex = 2;
            this.btn_DovizKaydet.Text = "Kaydet";
            this.btn_DovizKaydet.Click += new System.EventHandler(this.btn_DovizKaydet_Click);
            // 
            // tab_Toplam
            // 
            this.tab_Toplam.Controls.Add(this.label8);
            this.tab_Toplam.Controls.Add(this.cmb_DovizToplam);
            this.tab_Toplam.Controls.Add(this.label12);
            this.tab_Toplam.Controls.Add(this.lbl_AraToplamDoviz);
            this.tab_Toplam.Controls.Add(this.label9);
            this.tab_Toplam.Controls.Add(this.lbl_GenelToplamDoviz);
            this.tab_Toplam.Controls.Add(this.panel_Toplam);
            this.tab_Toplam.Location = new System.Drawing.Point(4, 25);
            this.tab_Toplam.Name = "tab_Toplam";
            this.tab_Toplam.Size = new System.Drawing.Size(630, 426);
            this.tab_Toplam.Text = "Toplam";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.Text = "Döviz:";
            // 
            // cmb_DovizToplam
            // 
            this.cmb_DovizToplam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb_DovizToplam.Location = new System.Drawing.Point(3, 16);
            this.cmb_DovizToplam.Name = "cmb_DovizToplam";
            this.cmb_DovizToplam.Size = new System.Drawing.Size(48, 19);
            this.cmb_DovizToplam.TabIndex = 1;
            this.cmb_DovizToplam.SelectedIndexChanged += new System.EventHandler(this.cmb_DovizToplam_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label12.Location = new System.Drawing.Point(57, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 20);
            this.label12.Text = "Ara Toplam";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_AraToplamDoviz
            // 
            this.lbl_AraToplamDoviz.Location = new System.Drawing.Point(152, 0);
            this.lbl_AraToplamDoviz.Name = "lbl_AraToplamDoviz";
            this.lbl_AraToplamDoviz.Size = new System.Drawing.Size(100, 19);
            this.lbl_AraToplamDoviz.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label9.Location = new System.Drawing.Point(57, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 20);
            this.label9.Text = "Genel Toplam";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_GenelToplamDoviz
            // 
            this.lbl_GenelToplamDoviz.Location = new System.Drawing.Point(152, 20);
            this.lbl_GenelToplamDoviz.Name = "lbl_GenelToplamDoviz";
            this.lbl_GenelToplamDoviz.Size = new System.Drawing.Size(100, 19);
            this.lbl_GenelToplamDoviz.Text = "0.00";
            // 
            // panel_Toplam
            // 
            this.panel_Toplam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Toplam.AutoScroll = true;
            this.panel_Toplam.Location = new System.Drawing.Point(0, 43);
            this.panel_Toplam.Name = "panel_Toplam";
            this.panel_Toplam.Size = new System.Drawing.Size(630, 380);
            // 
            // FrmFlexi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.tabFlexi);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "FrmFlexi";
            this.Text = "Fatura / İrsaliye";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFlexi_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmFlexi_Closing);
            this.tabFlexi.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tab_Doviz.ResumeLayout(false);
            this.tab_Toplam.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuKaydet;
        private System.Windows.Forms.MenuItem menuVazgec;
        private System.Windows.Forms.TabControl tabFlexi;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label cariLabel;
        private System.Windows.Forms.TextBox txtCari;
        private System.Windows.Forms.Button cariSecBtn;
        private System.Windows.Forms.Button btn_CariTemizle;
        private System.Windows.Forms.Label subeLabel;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.Label depoLabel;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label tarihLabel;
        private System.Windows.Forms.DateTimePicker tarihPicker;
        private System.Windows.Forms.Label evrakLabel;
        private System.Windows.Forms.TextBox txtEvrakSeriNo;
        private System.Windows.Forms.TextBox txtEvrakNo;
        private System.Windows.Forms.Label vadeLabel;
        private System.Windows.Forms.TextBox txtVadeGun;
        private System.Windows.Forms.CheckBox chkKdvDahil;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btn_StokBul;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFiyat;
        private System.Windows.Forms.Button btnFiyatSec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIskonto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDoviz;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.TextBox txtStokCinsi;
        private System.Windows.Forms.DataGrid gridFlexi;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.TabPage tab_Doviz;
        private System.Windows.Forms.Panel panel_DovizKur;
        private System.Windows.Forms.Button btn_TcmbKurGetir;
        private System.Windows.Forms.Button btn_DovizKaydet;
        private System.Windows.Forms.TabPage tab_Toplam;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_DovizToplam;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_AraToplamDoviz;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_GenelToplamDoviz;
        private System.Windows.Forms.Panel panel_Toplam;
    }
}
