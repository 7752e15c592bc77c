using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Shows a message and, when the OCR log holds any, the images that could not be recognized.
    /// </summary>
    public partial class frmShowMessage : Form
    {
        public frmShowMessage(string msg, List<string> ocrLog, string sourceMaster)
        {
            InitializeComponent();
            try
            {
                lblMsg.Text = msg;
                if (ocrLog != null && ocrLog.Count > 0)
                {
                    if (sourceMaster != "")
                    {
                        lblOcrLog.Text = "Images not recognized in " + sourceMaster + ":";
                    }
                    lstOcrLog.Items.AddRange(ocrLog.ToArray());
                    lblOcrLog.Visible = true;
                    lstOcrLog.Visible = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
