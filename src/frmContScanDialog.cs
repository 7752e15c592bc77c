using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Asked between pages of a continuous scan: OK (Enter) scans the next page, Cancel (Esc) stops.
    /// The message box's own form, under its own title.
    /// </summary>
    public class frmContScanDialog : frmMessagebox
    {
        public frmContScanDialog(string msg) : base(msg)
        {
            this.Text = "Continuous scan";
        }
    }
}
