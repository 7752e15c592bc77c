using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Registers the OCR engine with a licence key.
    /// </summary>
    public partial class frmActDeact : Form
    {
        public frmActDeact()
        {
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtLicenseKey.Text.Trim() == "")
                {
                    lblMsg.Text = "Please enter the licence key!";
                    return;
                }
                string answer = new HindiOCR().register(txtLicenseKey.Text.Trim());
                lblMsg.Text = answer;
                // Only the engine's "success" registers the program.
                if (answer == "success")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                lblMsg.Text = "Some error occured in OCR registration, please try again";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
