/*
 * Lets the user start a new count CSV or continue an existing one, then opens a StreamWriter on
 * that file and shows FrmSayim modally with it, a mode string and the path. A new file is created
 * empty as UTF-8 without byte order mark; an existing one is opened for appending. The writer is
 * closed after FrmSayim returns, and any exception is shown through HandleException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EvviVia.Entities;

namespace EvviVia
{
	public partial class FrmSayimSec : BaseForm
	{
		public FrmSayimSec()
		{
			InitializeComponent();
			HandleSize(this);
		}

		private void btnYeni_Click(object sender, EventArgs e)
		{
			try
			{
				saveFileDialog1.Filter = "CSV Dosyası | *.csv";
				saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				saveFileDialog1.FileName = "sayim.csv";

				DialogResult result = saveFileDialog1.ShowDialog();

				if (result == DialogResult.OK)
				{
					if (System.IO.File.Exists(saveFileDialog1.FileName))
					{
						System.IO.File.Delete(saveFileDialog1.FileName);
					}

					// The extension check is case-sensitive and runs after the delete: "a.CSV"
					// becomes "a.CSV.csv", which File.Create then creates or truncates.
					if (!saveFileDialog1.FileName.EndsWith(".csv"))
						saveFileDialog1.FileName = saveFileDialog1.FileName + ".csv";

					var fs = File.Create(saveFileDialog1.FileName);

					// Passing false omits the UTF-8 byte order mark at the start of the file.
					var sw = new StreamWriter(fs, new UTF8Encoding(false));

					try
					{
						using (var frm = new FrmSayim(sw, "yenisayim", saveFileDialog1.FileName))
						{
							frm.ShowDialog();
						}
					}
					finally
					{
						sw.Close();
						sw.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		private void btnEski_Click(object sender, EventArgs e)
		{
			try
			{
				openFileDialog1.Filter = "CSV Dosyası | *.csv";
				openFileDialog1.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

				DialogResult result = openFileDialog1.ShowDialog();

				if (result == DialogResult.OK)
				{
					if (string.IsNullOrEmpty(openFileDialog1.FileName))
						return;

					// AppendText writes UTF-8 at the end of the file and creates it if it is
					// missing.
					var sw = File.AppendText(openFileDialog1.FileName);

					try
					{
						using (var frm = new FrmSayim(sw, "mevcutsayim", openFileDialog1.FileName))
						{
							frm.ShowDialog();
						}
					}
					finally
					{
						sw.Close();
						sw.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		private void menuItem1_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
