namespace EvviVia
{
	partial class FrmSayimSec
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button btnYeni;
		private System.Windows.Forms.Button btnEski;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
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
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.btnYeni = new System.Windows.Forms.Button();
			this.btnEski = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Vazgeç";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// btnYeni
			// 
			this.btnYeni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btnYeni.Location = new System.Drawing.Point(17, 19);
			this.btnYeni.Name = "btnYeni";
			this.btnYeni.Size = new System.Drawing.Size(204, 32);
			this.btnYeni.TabIndex = 0;
			this.btnYeni.Text = "Yeni Sayım";
			this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
			// 
			// btnEski
			// 
			this.btnEski.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btnEski.Location = new System.Drawing.Point(17, 68);
			this.btnEski.Name = "btnEski";
			this.btnEski.Size = new System.Drawing.Size(204, 32);
			this.btnEski.TabIndex = 1;
			this.btnEski.Text = "Eski Sayıma Devam Et";
			this.btnEski.Click += new System.EventHandler(this.btnEski_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnYeni);
			this.panel1.Controls.Add(this.btnEski);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(237, 228);
			// 
			// FrmSayimSec
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(237, 228);
			this.Controls.Add(this.panel1);
			this.Menu = this.mainMenu1;
			this.Name = "FrmSayimSec";
			this.Text = "Lütfen seçim yapınız";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
