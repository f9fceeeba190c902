/*
 * Shows one boolean parameter in a checkbox and saves it. Save writes the checkbox state as "True"
 * or "False" into Program.Parameters, persists the whole list with Parameter.Kaydet, then closes.
 * Vazgeç closes without writing anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvviVia.Setting;

namespace EvviVia
{
    /// <summary>
    /// Programın parametrelerini gösterir ve kaydeder.
    /// </summary>
    public partial class FrmParametre : BaseForm
    {
        public FrmParametre()
        {
            InitializeComponent();
            HandleSize(this);
            chkAyniKalemdeYeniSatir.Checked = GetParameterBoolean("Param_AyniKalemdeYeniSatir");
        }

        private void menuKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // First throws if no entry has this name. The catch passes the error to
                // HandleException and the form stays open.
                Program.Parameters.First(m => m.Name == "Param_AyniKalemdeYeniSatir").Value = chkAyniKalemdeYeniSatir.Checked.ToString();
                Parameter.Kaydet(Program.Parameters);
                Close();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
