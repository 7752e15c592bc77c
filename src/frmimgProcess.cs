using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Recognises one page of the master folder batch with HindiOCR and saves its text as an .rtf.
    /// </summary>
    public partial class frmimgProcess : Form
    {
        public frmMain MyParentForm;
        /// <summary>
        /// Stays empty when the page went through; otherwise the image's path.
        /// </summary>
        public string errImagePath = "";
        private string imgPath;
        private string saveFilePath;

        public frmimgProcess(string imagePath, string savePath, int pageIndex, int pageCount)
        {
            InitializeComponent();
            imgPath = imagePath;
            saveFilePath = savePath;
            lblMsg.Text = "Recognizing page " + (pageIndex + 1) + " of " + pageCount;
        }

        private void frmimgProcess_Shown(object sender, EventArgs e)
        {
            // The work starts from the timer, so the form is drawn first.
            tmrProcess.Enabled = true;
        }

        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrProcess.Enabled = false;
                RecognizeAndSave();
            }
            catch (Exception ex)
            {
                errImagePath = imgPath;
            }
            this.Close();
        }

        public void RecognizeAndSave()
        {
            HindiOCR objHindiOCR = new HindiOCR();
            if (objHindiOCR.isInitialized() != 1)
            {
                errImagePath = imgPath;
                return;
            }
            string recogText = objHindiOCR.RecognizeImage(imgPath);
            // RecognizeImage shuts the engine down when the page gave no text.
            if (recogText == "Engine not initialized!" || recogText == "Some error occured!" || objHindiOCR.isInitialized() != 1)
            {
                errImagePath = imgPath;
                return;
            }
            recogText = recogText.Trim().Replace("\n\n", "^^^^");
            recogText = recogText.Trim().Replace("\n", " ");
            recogText = recogText.Trim().Replace("^^^^", "\n\n");
            new FileHandling().SaveTextInWordFileSourceMaster(recogText, saveFilePath);
        }
    }
}
