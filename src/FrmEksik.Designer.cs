namespace EvviVia
{
    partial class FrmEksik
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
            this.depoLabel = new System.Windows.Forms.Label();
            this.tarihLabel = new System.Windows.Forms.Label();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.subeLabel = new System.Windows.Forms.Label();
            this.tarihPicker = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSil = new System.Windows.Forms.Button();
            this.gridEksik = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.label8 = new System.Windows.Forms.Label();
            this.menuKaydet = new System.Windows.Forms.MenuItem();
            this.menuGeri = new System.Windows.Forms.MenuItem();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // depoLabel
            // 
            this.depoLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.depoLabel.Location = new System.Drawing.Point(109, 5);
            this.depoLabel.Name = "depoLabel";
            this.depoLabel.Size = new System.Drawing.Size(43, 17);
            this.depoLabel.Text = "Depo:";
            // 
            // tarihLabel
            // 
            this.tarihLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tarihLabel.Location = new System.Drawing.Point(3, 27);
            this.tarihLabel.Name = "tarihLabel";
            this.tarihLabel.Size = new System.Drawing.Size(35, 16);
            this.tarihLabel.Text = "Tarih:";
            // 
            // cmbSube
            // 
            this.cmbSube.DisplayMember = "Kodu";
            this.cmbSube.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbSube.Location = new System.Drawing.Point(41, 5);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(67, 19);
            this.cmbSube.TabIndex = 1;
            this.cmbSube.ValueMember = "Kodu";
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.subeCmbBox_SelectedIndexChanged);
            // 
            // cmbDepo
            // 
            this.cmbDepo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDepo.DisplayMember = "depoId";
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(148, 3);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(83, 19);
            this.cmbDepo.TabIndex = 2;
            this.cmbDepo.ValueMember = "depoId";
            // 
            // subeLabel
            // 
            this.subeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.subeLabel.Location = new System.Drawing.Point(2, 5);
            this.subeLabel.Name = "subeLabel";
            this.subeLabel.Size = new System.Drawing.Size(43, 20);
            this.subeLabel.Text = "Şube:";
            // 
            // tarihPicker
            // 
            this.tarihPicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tarihPicker.CustomFormat = "dd/mm/yyyy";
            this.tarihPicker.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tarihPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarihPicker.Location = new System.Drawing.Point(41, 28);
            this.tarihPicker.Name = "tarihPicker";
            this.tarihPicker.Size = new System.Drawing.Size(190, 20);
            this.tarihPicker.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.btnEkle);
            this.panel3.Controls.Add(this.txtMiktar);
            this.panel3.Controls.Add(this.cmbSube);
            this.panel3.Controls.Add(this.cmbDepo);
            this.panel3.Controls.Add(this.subeLabel);
            this.panel3.Controls.Add(this.txtBarkod);
            this.panel3.Controls.Add(this.tarihPicker);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.btnGuncelle);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnSil);
            this.panel3.Controls.Add(this.depoLabel);
            this.panel3.Controls.Add(this.tarihLabel);
            this.panel3.Controls.Add(this.gridEksik);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(237, 228);
            // 
            // btnEkle
            // 
            this.btnEkle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEkle.BackColor = System.Drawing.Color.LawnGreen;
            this.btnEkle.Location = new System.Drawing.Point(175, 66);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(56, 27);
            this.btnEkle.TabIndex = 7;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            this.btnEkle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEkle_KeyDown);
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(84, 74);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(39, 19);
            this.txtMiktar.TabIndex = 5;
            this.txtMiktar.Text = "1";
            this.txtMiktar.GotFocus += new System.EventHandler(this.miktarTxtBox_GotFocus);
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            this.txtMiktar.LostFocus += new System.EventHandler(this.miktarTxtBox_LostFocus);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(3, 74);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(74, 19);
            this.txtBarkod.TabIndex = 4;
            this.txtBarkod.GotFocus += new System.EventHandler(this.barkodTxtBox_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 19);
            this.label4.Text = "Barkod:";
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnGuncelle.Location = new System.Drawing.Point(3, 198);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(105, 27);
            this.btnGuncelle.TabIndex = 93;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(83, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 22);
            this.label1.Text = "Miktar";
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSil.BackColor = System.Drawing.Color.Red;
            this.btnSil.Location = new System.Drawing.Point(130, 198);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(101, 27);
            this.btnSil.TabIndex = 90;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // gridEksik
            // 
            this.gridEksik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEksik.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridEksik.Location = new System.Drawing.Point(3, 103);
            this.gridEksik.Name = "gridEksik";
            this.gridEksik.ReadOnly = true;
            this.gridEksik.Size = new System.Drawing.Size(229, 94);
            this.gridEksik.TabIndex = 85;
            this.gridEksik.TableStyles.Add(this.dataGridTableStyle2);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.MappingName = "Table";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(171, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 25);
            this.label8.Text = "Birim:";
            // 
            // menuKaydet
            // 
            this.menuKaydet.Text = "Kaydet";
            this.menuKaydet.Click += new System.EventHandler(this.menuKaydet_Click);
            // 
            // menuGeri
            // 
            this.menuGeri.Text = "Vazgeç";
            this.menuGeri.Click += new System.EventHandler(this.menuGeri_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuKaydet);
            this.mainMenu1.MenuItems.Add(this.menuGeri);
            // 
            // FrmEksik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(237, 228);
            this.Controls.Add(this.panel3);
            this.Menu = this.mainMenu1;
            this.Name = "FrmEksik";
            this.Text = "Eksik Bildirme";
            this.Resize += new System.EventHandler(this.FrmEksik_Resize);
            this.Load += new System.EventHandler(this.FrmEksik_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmEksik_Closing);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label depoLabel;
        private System.Windows.Forms.Label tarihLabel;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label subeLabel;
        private System.Windows.Forms.DateTimePicker tarihPicker;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.DataGrid gridEksik;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.MenuItem menuKaydet;
        private System.Windows.Forms.MenuItem menuGeri;
        private System.Windows.Forms.MainMenu mainMenu1;
    }
}
