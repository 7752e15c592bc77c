using System;
using System.Reflection;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Help > Contact us: the program's name and version, read from its assembly.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                AssemblyName asmName = typeof(frmAbout).Assembly.GetName();
                lblProductName.Text = asmName.Name;
                lblVersion.Text = "Version " + asmName.Version.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
