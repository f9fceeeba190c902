/*
 * Loads the Param_Yazici entry of Program.Parameters into txtYazici when the form is built and
 * writes it back on Kaydet. The form closes only after Parameter.Kaydet returns without throwing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvviVia.Setting;

namespace EvviVia
{
    /// <summary>
    /// Yazıcı ayarını (Param_Yazici) gösterir ve parametrelerle birlikte kaydeder.
    /// </summary>
    public partial class FrmYaziciAyarlar : BaseForm
    {
        public FrmYaziciAyarlar()
        {
            InitializeComponent();
            HandleSize(this);
            txtYazici.Text = Program.Parameters.First(m => m.Name == "Param_Yazici").Value;
        }

        private void menuKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The in-memory value is set before saving, so it keeps the new text even if
                // Kaydet throws and the form stays open.
                Program.Parameters.First(m => m.Name == "Param_Yazici").Value = txtYazici.Text;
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
