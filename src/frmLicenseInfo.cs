/*
 * Loads the OCR engine's licence text into the read-only box when the form opens, or a fixed error
 * text if fetching it throws; the Close button shuts the form.
 */
using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Shows the OCR engine's licence information.
    /// </summary>
    public partial class frmLicenseInfo : Form
    {
        public frmLicenseInfo()
        {
            InitializeComponent();
        }

        private void frmLicenseInfo_Load(object sender, EventArgs e)
        {
            try
            {
                txtLicenseInfo.Text = new HindiOCR().GetOCRLicenseInfo();
            }
            catch (Exception ex)
            {
                // Any exception ends in this same fixed text, so the exception's message is never
                // shown.
                txtLicenseInfo.Text = "Error getting license info";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
