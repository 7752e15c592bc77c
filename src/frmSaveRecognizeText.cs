using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Asks what recognized text to save (current page / all pages), as what (clipboard, text,
    /// Word (rtf), PDF, MP3) and, for all pages, in one file or a file per page. frmMain reads the
    /// three choices after DialogResult OK.
    /// </summary>
    public partial class frmSaveRecognizeText : Form
    {
        public frmMain MyParentForm;

        public frmSaveRecognizeText()
        {
            InitializeComponent();
        }

        /// <summary>"CurrPage" or "AllPages".</summary>
        public string SaveTextOf { get; set; } = "CurrPage";

        /// <summary>"ClipBoard", "TextFile", "WordFile", "PdfFile" or "WAVFile" (MP3 audio).</summary>
        public string SaveTextAs { get; set; } = "TextFile";

        /// <summary>"SingleFile" or "SeparateFile"; only used for all pages.</summary>
        public string SaveTextIn { get; set; } = "SingleFile";

        private void rdoAllPages_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // One file or a file per page only matters when all pages are saved.
                grpSaveIn.Enabled = rdoAllPages.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveTextOf = rdoAllPages.Checked ? "AllPages" : "CurrPage";
                if (rdoClipboard.Checked)
                {
                    SaveTextAs = "ClipBoard";
                }
                else if (rdoWordFile.Checked)
                {
                    SaveTextAs = "WordFile";
                }
                else if (rdoPdfFile.Checked)
                {
                    SaveTextAs = "PdfFile";
                }
                else if (rdoMP3File.Checked)
                {
                    SaveTextAs = "WAVFile";
                }
                else
                {
                    SaveTextAs = "TextFile";
                }
                SaveTextIn = rdoSeparateFile.Checked ? "SeparateFile" : "SingleFile";
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
