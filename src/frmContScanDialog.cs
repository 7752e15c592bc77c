using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Asked between pages of a continuous scan: OK (Enter) scans the next page, Cancel (Esc) stops.
    /// </summary>
    public partial class frmContScanDialog : Form
    {
        public frmContScanDialog(string msg)
        {
            InitializeComponent();
            lblMsg.Text = msg;
        }
    }
}
