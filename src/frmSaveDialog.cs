using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Asked before pages are cleared: Yes saves them as PDF first, No drops them, Cancel keeps them.
    /// </summary>
    public partial class frmSaveDialog : Form
    {
        public frmSaveDialog()
        {
            InitializeComponent();
        }
    }
}
