/*
 * Gives derived forms shared helpers: error message boxes, sizing a form to the primary screen's
 * working area, DataGrid row handling, document totals, key-driven focus moves, delayed text
 * selection, and starting a background worker. DokumanTutarHesapla reads each line of a Dokuman,
 * converts it with the line's Kur and writes rounded totals back onto the same object, using
 * Yuvarla for all rounding. ThreadStart stores the started thread in workerThread, where derived
 * forms can reach it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using EvviVia.Entities;

namespace EvviVia
{
	public class BaseForm : Form
	{
		/// <summary>
		/// Holds only the thread from the latest ThreadStart call; each call replaces it.
		/// </summary>
		public Thread workerThread;

		protected bool Kaydedildi = false;
		protected bool isUpdate = false;
		protected bool closeOverride = false;

		public bool finished = false;
		public bool error = false;

		public void HandleException(Exception ex)
		{
			// With an inner exception, its message becomes the body and the outer message the
			// caption; otherwise a fixed caption is used.
			if (ex.InnerException != null)
				MessageBox.Show(ex.InnerException.Message, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			else
				MessageBox.Show(ex.Message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
		}

		public bool GetParameterBoolean(string paramName)
		{ 
			// Uses the first parameter whose Name matches exactly (case-sensitive); bool.Parse
			// throws FormatException for any value other than true/false in any letter case.
			return bool.Parse(Program.Parameters.FirstOrDefault(m => m.Name == paramName).Value);
		}

		public void HandleSize(Form form)
		{
			form.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
			form.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
			// Manual start position is needed so the Location below is honoured instead of default
			// window placement.
			form.StartPosition = FormStartPosition.Manual;
			form.Location = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Location;
		}

		// Mono'nun salt okunur DataGrid'i bağlıyken değişen listede satırlarını yenilemeden konuma geçer (çöker ya da satırı göstermez);
		// liste, grid bağsızken değiştirilir
		public void BagsizDegistir(DataGrid grid, Action degistir)
		{
			object kaynak = grid.DataSource;
			grid.DataSource = null;
			degistir();
			grid.DataSource = kaynak;
		}

		// Mono'nun DataGrid'i boş listede de CurrentRowIndex olarak 0 verir; seçili satır listede yoksa -1 döner
		public int SeciliSatir(DataGrid grid)
		{
			// Example: on an empty list Count is 0 and CurrentRowIndex is 0, so 0 < 0 fails and -1
			// is returned.
			return grid.CurrentRowIndex < grid.BindingContext[grid.DataSource].Count ? grid.CurrentRowIndex : -1;
		}

		public double Yuvarla(double sayi)
		{
			// Math.Round defaults to round-half-to-even, so 0.125 gives 0.12, not 0.13.
			return Math.Round(sayi, 2);
		}

		public void DokumanTutarHesapla(EvviVia.Entities.Dokuman dokuman)
		{
			// Each total sums line value times Kur first and rounds once at the end, so per-line
			// rounding differences do not accumulate.
			dokuman.Tutar = Yuvarla(dokuman.Kalemler.Sum(m => m.Tutar * m.Kur));

			dokuman.AraToplam = Yuvarla(dokuman.Kalemler.Sum(m => m.AraTop * m.Kur));

			dokuman.KalemIskonto = Yuvarla(dokuman.Kalemler.Sum(m => m.IskontoTutar * m.Kur));

			dokuman.GenelToplam = Yuvarla(dokuman.Kalemler.Sum(m => m.GenelToplam * m.Kur));

			dokuman.ToplamKdv = Yuvarla(dokuman.Kalemler.Sum(m => m.KdvTutar * m.Kur));

			// The position of a rate in this array decides which of Kdv1Toplam to Kdv5Toplam a
			// line's tax lands in; parsing follows the current culture.
			double[] kdvOranlari = { double.Parse(Program.Tanimlar["Kdv1"]),
									 double.Parse(Program.Tanimlar["Kdv2"]), 
									 double.Parse(Program.Tanimlar["Kdv3"]), 
									 double.Parse(Program.Tanimlar["Kdv4"]),
									 double.Parse(Program.Tanimlar["Kdv5"]) };
			
			double[] kdvTutarlari = new double[kdvOranlari.Length];

			foreach (var kalem in dokuman.Kalemler)
			{
				// IndexOf compares doubles exactly; a line whose rate matches none of the five
				// still counts in ToplamKdv but in no bucket, and duplicate rates send everything
				// to the first. Example: KdvOrani 8 at index 1, KdvTutar 10, Kur 1.5 adds 15 to
				// bucket 1.
				var index = Array.IndexOf(kdvOranlari, kalem.KdvOrani);

				if (index >= 0) kdvTutarlari[index] += (kalem.KdvTutar * kalem.Kur);
			}

			dokuman.Kdv1Toplam = Yuvarla(kdvTutarlari[0]);
			dokuman.Kdv2Toplam = Yuvarla(kdvTutarlari[1]);
			dokuman.Kdv3Toplam = Yuvarla(kdvTutarlari[2]);
			dokuman.Kdv4Toplam = Yuvarla(kdvTutarlari[3]);
			dokuman.Kdv5Toplam = Yuvarla(kdvTutarlari[4]);
		}

		public void Focus(Control c, System.Windows.Forms.KeyEventArgs e)
		{
			if (e != null)
			{
				// Every key is marked handled, but focus moves only on Enter or Tab; a null event
				// does nothing.
				e.Handled = true;
				if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Tab)
					c.Focus();
			}
		}

		public void selectAllTextBox(TextBox txtBox)
		{
			// Selection waits about 100 ms on the UI thread so it runs after the current focus
			// events finish; the tick handler disposes the timer so it selects once.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer()
			{
				Interval = 100,
				Enabled = true
			};

			timer.Tick += (sender, e) =>
			{
				try
				{
					txtBox.SelectAll();
					timer.Dispose();
				}
				catch { }
			};
		}

		public void UpdateControl(Control c, string text)
		{
			c.Text = text;
			// Pumps pending messages so the new text paints while the caller keeps the UI thread
			// busy.
			Application.DoEvents();
		}

		public void ThreadStart(Action target)
		{
			workerThread = new Thread(new ThreadStart(target));
			// A background thread does not keep the process alive once the foreground threads end.
			workerThread.IsBackground = true;
			workerThread.Start();
		}

		public string DokumanTipiDonustur(string tip, bool fromShortToLong)
		{
			string returnString = "";

			// Converts between short codes and full names either way; any other input, including a
			// different letter case, comes back unchanged.
			if (fromShortToLong)
			{
				switch (tip)
				{
					case "AF": returnString = "Alış Faturası"; break;
					case "SF": returnString = "Satış Faturası"; break;
					case "AIF": returnString = "Alış İade Faturası"; break;
					case "SIF": returnString = "Satış İade Faturası"; break;
					case "AI": returnString = "Alış İrsaliyesi"; break;
					case "SI": returnString = "Satış İrsaliyesi"; break;
					case "AII": returnString = "Alış İade İrsaliyesi"; break;
					case "SII": returnString = "Satış İade İrsaliyesi"; break;
					default: returnString = tip;break;
				}
			}
			else
			{
				switch (tip)
				{
					case "Alış Faturası": returnString = "AF"; break;
					case "Satış Faturası": returnString = "SF"; break;
					case "Alış İade Faturası": returnString = "AIF"; break;
					case "Satış İade Faturası": returnString = "SIF"; break;
					case "Alış İrsaliyesi": returnString = "AI"; break;
					case "Satış İrsaliyesi": returnString = "SI"; break;
					case "Alış İade İrsaliyesi": returnString = "AII"; break;
					case "Satış İade İrsaliyesi": returnString = "SII"; break;
					default: returnString = tip; break;
				}
			}

			return returnString;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Name = "BaseForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
	}
}
