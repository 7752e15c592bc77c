using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// A spoken program's short message: OK on Enter, Cancel on Esc; the caller reads DialogResult.
    /// </summary>
    public partial class frmMessagebox : Form
    {
        public frmMessagebox(string msg)
        {
            InitializeComponent();
            lblMsg.Text = msg;
        }
    }
}
