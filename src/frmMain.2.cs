using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using iTextSharp;
using VelleTor.velletor;
using System.Text.RegularExpressions;
using System.Management;
using AForge.Video.DirectShow;
using System.Net.NetworkInformation;

namespace VelleTor
{
    public partial class frmMain : Form
    {
        #region "Scanner Source selection"
        /// <summary>
        /// Event hander for ScanScourceToolStripMenuItem and openSource method
        /// </summary>
        /// <param name="sender">Represents the sender object</param>
        /// <param name="e">Represents the event arguments</param>
        private void ScanSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Open Source window
            openSource();
        }
        //Select source from avilable sources
        public void openSource()
        {
            try
            {
                //Close the data source before selecting
                _twain.CloseDataSource();
                //Display all available sources for user to select
                if (_twain.SelectSource())
                {
                    Cursor = Cursors.WaitCursor;
                    // The chosen source index is saved so it is used again on the next start, and
                    // mirrored into GlobalVar for this session.
                    Properties.Settings.Default.DeviceSourceId = _twain.SourceIndex;
                    Properties.Settings.Default.Save();
                    GlobalVar.deviceSourceId = Properties.Settings.Default.DeviceSourceId;
                    ScanSingleToolStripMenuItem.Enabled = true;
                    contScanStripMenuItem.Enabled = true;
                    ScanToolStripButton.Enabled = true;
                    // Once a twain source is chosen, the camera setup menu is disabled.
                    setCameraScannerToolStripMenuItem.Enabled = false;
                    GlobalVar.ScannerType = "TwainScanner";
                    Properties.Settings.Default.ScannerType = "TwainScanner";
                    Properties.Settings.Default.Save();
                    PlayInterfaceVoice("Twain Scanner is ready");
                    showMsgBox("Twain Scanner is ready");
                    // This blocks the UI thread for 2 seconds while the wait cursor shows.
                    System.Threading.Thread.Sleep(2000);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                //Returns some error
                ShowMessageForm("Some error occured!");
            }
        }

        /// <summary>
        /// Event handler for exitToolStripMenuItem method
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit the application
            newFileN();
        }

        //Exit the application
        public void newFileN()
        {
            try
            {
                // ScandimgCount counts all pages; imgCount counts camera pages only. The save
                // prompt appears only when either is above zero.
                if (ScandimgCount > 0 ||  imgCount >0)
                {
                    //Call frmsaveDialog form
                    frmSaveDialog frmSave = new frmSaveDialog();
                    DialogResult dlgRes = frmSave.ShowDialog();
                    if (dlgRes == DialogResult.Yes)
                    {
                        //Save images as pdf; Cancel in the file dialog keeps the pages and the
                        //application open
                        if (saveImagesasPDF() == false)
                        {
                            return;
                        }
                        //Clear all and start new
                        ClearAllAndStartNew();
                        //CLose the application
                        Close();
                        //Exit Application
                        Environment.Exit(0);
                    }
                    if (dlgRes == DialogResult.No)
                    {
                        //Clear all and start new
                        ClearAllAndStartNew();
                        //CLose the application
                        Close();
                        //Exit Application
                        Environment.Exit(0);
                    }
                    // Cancel leaves the application open with its pages intact.
                    if (dlgRes == DialogResult.Cancel)
                    {

                    }
                }
                else
                {
                    //Clear all and start new
                    ClearAllAndStartNew();
                    //CLose the application
                    Close();
                    //Exit Application
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region "Scan pages from opened scanner source"
        /// <summary>
        /// Event handler for scan toolstrip button
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void scanToolStripButton_Click(object sender, EventArgs e)
        {
            SingleScan();
        }

        /// <summary>
        /// Event handler for single scan toolstrip menu item
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void ScanSingleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SingleScan();
        }

        /// <summary>
        /// Method of scanning a single image from scanner
        /// </summary>
        public void SingleScan()
        {
            //Enable processing_pages_ToolStrip
            EditpagesToolStripMenuItem.Enabled = true;

            //Enable SaveImagetoolStripMenuItem2 toolstrip menu item
            SaveImagetoolStripMenuItem2.Enabled = true;

            //Enable saveImagesasPDFToolStripMenuItem toolstrip menu
            saveImagesasPDFToolStripMenuItem.Enabled = true;

            // ScannerType picks the device. Any value other than these two does nothing.
            if (GlobalVar.ScannerType == "TwainScanner")
            {
                //Sacaning Image once
                Scan();
            }
            if (GlobalVar.ScannerType == "CameraScanner")
            {
                // capturemode tells CameraScannerPageCapture whether to take one frame or start
                // the continuous sequence.
                capturemode = "singlepage";
                CameraScannerPageCapture();
            }
        }

        /// <summary>
        /// Event handler for Continues scan toolstrip menu item
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void contScanStripMenuItem_Click(object sender, EventArgs e)
        {
            ContinueScan();
        }

        /// <summary>
        /// Method of scanning a continues pages from scanner
        /// </summary>
        public void ContinueScan()
        {
            //Enable processing_pages_ToolStrip
            EditpagesToolStripMenuItem.Enabled = true;

            //Enable SaveImagetoolStripMenuItem2 toolstrip menu item
            SaveImagetoolStripMenuItem2.Enabled = true;

            //Enable saveImagesasPDFToolStripMenuItem toolstrip menu
            saveImagesasPDFToolStripMenuItem.Enabled = true;

            PlayInterfaceVoice("Multiple capture enabled");
            showMsgBox("Multiple capture enabled");
            if (GlobalVar.ScannerType == "TwainScanner")
            {
                // Waits 3 seconds on the UI thread before the first acquire, after the "Multiple
                // capture enabled" prompt.
                System.Threading.Thread.Sleep(3000);
                //Set contScanFlag true
                contScanFlag = true;

                //Scanning continues Images
                Scan();
            }
            if (GlobalVar.ScannerType == "CameraScanner")
            {
                capturemode = "continuepage";
                CameraScannerPageCapture();
            }

        }

        /// <summary>
        /// Event hadler for Scanning of images
        /// </summary>
        public void Scan()
        {
            try
            {
                //Scanning Images
                _twain.Acquire();
            }
            catch (Exception e)
            {
                // Both branches show the same message. An exception whose message is "It worked!"
                // is passed over silently.
                if (e.Message == "DG DAT MSG out of expected sequence.")
                {
                    //Display error message
                    ShowMessageForm("Please select valid source and try again");
                }
                else if (e.Message != "It worked!")
                {
                    //Display error message
                    ShowMessageForm("Please select valid source and try again");
                }
            }
        }

        /// <summary>
        /// Event handler for Acquire Completed event of Twain scanner
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void _twain_AcquireCompleted(object sender, EventArgs e)
        {
            try
            {
                //Check if new bitmap not null
                if (newBitmap != null)
                {
                    //Dispose newBitmap object
                    newBitmap.Dispose();
                    //set newBitmap to null
                    newBitmap = null;
                }

                //Check if images are scanned or not
                if (_twain.ImageCount > 0)
                {
                    // Twain pages are stored in scannedImagespath and named by the running
                    // ScandimgCount: img1.jpg, img2.jpg, and so on.
                    string tmpPath = scannedImagespath;
                    //Increment image count
                    ScandimgCount = ScandimgCount + 1;
                    //Clone Bitmap
                    newBitmap = new Bitmap(_twain.GetImage(0));
                    //Set resolution 200dpi
                    newBitmap.SetResolution(200, 200);
                    // Switches to the images tab so the new page is shown.
                    tbControlCam.SelectedIndex = 1;
        
                    //Set resolution 200dpi
                    newBitmap.SetResolution(200, 200);
                    //Save image in myDocument
                    newBitmap.Save(tmpPath + "img" + ScandimgCount.ToString() + ".jpg", ImageFormat.Jpeg);

                    //Add image path to Listbox
                    lstBoxPages.Items.Add("img-" + ScandimgCount.ToString() + ".jpg" + "^" + tmpPath + "img" + ScandimgCount.ToString() + ".jpg");
                    //Set selected image of Listbox
                    lstBoxPages.SelectedIndex = lstBoxPages.Items.Count - 1;
                    //Check if pictruebox image not null
                    if (pctBoxScanned.Image != null)
                    {
                        //Dispose newBitmap object
                        pctBoxScanned.Image.Dispose();
                    }
                    //Set new image to pictrureBox
                    pctBoxScanned.Image = (Bitmap)newBitmap.Clone();

                    //Check if continues scanning enable or not
                    if (contScanFlag)
                    {
                        //Calling continues scan for Next page
                        ContScanning();
                    }
                    else
                    {
                        PlayInterfaceVoice("Page scanned " + ScandimgCount.ToString());
                        showMsgBox("Page Scanned - " + ScandimgCount.ToString());
                    }
                }
            }
            catch (Exception exp)
            {
                //Return error
                ShowMessageForm("Some error occured in scanning, try again");
            }
        }

        /// <summary>
        /// Method of continues scan
        /// </summary>
        public void ContScanning()
        {
            try
            {
                PlayInterfaceVoice("Page scanned " + ScandimgCount.ToString() + ", press enter to scan next page");
                //Display Continue scan dialog window with Cancel/Ok button.
                ContScanDialog = new frmContScanDialog("Page scanned " + ScandimgCount.ToString() + ", press enter to scan next page");
                ContScanDialog.ShowDialog();
                //Check if dialog window is OK 
                if (ContScanDialog.DialogResult == DialogResult.OK)
                {
                    //Dispose contScanDialog  
                    ContScanDialog.Dispose();
                    //Set contScanDialog to Null
                    ContScanDialog = null;
                    //Scanning Images
                    Scan();
                }
                else
                {
                    //Dispose contScanDialog 
                    ContScanDialog.Dispose();
                    //Setto null
                    ContScanDialog = null;
                    //Set continues scan flag to false
                    contScanFlag = false;
                    PlayInterfaceVoice("Multiple capture disabled");
                    showMsgBox("Multiple capture disabled");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler for Twain state changed
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void _twain_TwainStateChanged(object sender, Saraff.Twain.Twain32.TwainStateEventArgs e)
        {
            try
            {
                //Check if transfered
                if ((e.TwainState & Saraff.Twain.Twain32.TwainStateFlag.DSEnabled) == 0)
                {
                    if (_isEnable)
                    {
                        //set IsEnable to false
                        _isEnable = false;
                    }
                }

                //assing IsEnable to true
                _isEnable = (e.TwainState & Saraff.Twain.Twain32.TwainStateFlag.DSEnabled) != 0;
            }
            catch (Exception exp)
            {
                //Returns error
                ShowMessageForm("Some error occured in scanning, try again");
            }
        }
        #endregion

        #region "Capture Image from Camera scanner device"

        /// <summary>
        /// Method of capture image from camera by capture button click
        /// </summary>
        private void CameraScannerPageCapture()
        {
            try
            {
                if (capturemode == "singlepage")
                {
                    //Change Seleced tab in camera
                    tbControlCam.SelectedIndex = 0;
                    capturesinglepage();
                }
                else if (capturemode == "continuepage")
                {
                    CancelContinueScanflag = false;
                    // scannerTimer is in seconds and blocks the UI thread before the first
                    // capture. For example, a value of 3 waits 3000 ms.
                    System.Threading.Thread.Sleep(scannerTimer * 1000);
                    captureContinuepage();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Method of Capturing the Single Page
        /// </summary>
        public void capturesinglepage()
        {
            try
            {
                //Check if new bitmap not null
                if (newBitmap != null)
                {
                    //Dispose newBitmap object
                    newBitmap.Dispose();
                    //set newBitmap to null
                    newBitmap = null;
                }

                //Create new bitmap and clone imgage from videosourceplayer1
                newBitmap = videoSourcePlayer1.GetCurrentVideoFrame();

                //Create image path variable
                string tmpPath = scannedImagespath;

                //Increment image count
                imgCount = imgCount + 1;

                //Set resolution 200dpi
                newBitmap.SetResolution(200, 200);

                //Save image in specified path
                newBitmap.Save(tmpPath + "img" + imgCount.ToString() + ".jpg", ImageFormat.Jpeg);

                //Add image path to Listbox
                lstBoxPages.Items.Add("img-" + imgCount.ToString() + ".jpg" + "^" + tmpPath + "img" + imgCount.ToString() + ".jpg");
                //Set selected image of Listbox
                lstBoxPages.SelectedIndex = lstBoxPages.Items.Count - 1;

                // This pause runs on the UI thread, so the window does not respond for 1 second.
                System.Threading.Thread.Sleep(1000);
                PlayInterfaceVoice("Page Scanned - " + imgCount.ToString());
                showMsgBox("Page Scanned - " + imgCount.ToString());
                //Check if pictruebox image not null
                if (pctBoxScanned.Image != null)
                {
                    //Dispose newBitmap object
                    pctBoxScanned.Image.Dispose();
                }
                //Set new image to pictrureBox
                pctBoxScanned.Image = (Bitmap)newBitmap.Clone();

                //Change tab to images
                tbControlCam.SelectedIndex = 1;
                // Camera captures also count toward ScandimgCount, so the save, PDF and new-file
                // checks include them.
                ScandimgCount = ScandimgCount + 1;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Method of Capturing the Continue Page
        /// </summary>
        public void captureContinuepage()
        {
            try
            {
                //Check if new bitmap not null
                if (newBitmap != null)
                {
                    //Dispose newBitmap object
                    newBitmap.Dispose();
                    //set newBitmap to null
                    newBitmap = null;
                }

                //Create new bitmap and clone imgage from videosourceplayer1
                newBitmap = videoSourcePlayer1.GetCurrentVideoFrame();

                //Create image path variable
                string tmpPath = scannedImagespath;

                //Increment image count
                imgCount = imgCount + 1;
                // Holds the number of the last continuous capture.
                imgNumDocV = imgCount;

                //Set resolution 200dpi
                newBitmap.SetResolution(200, 200);

                //Save image in specified path
                newBitmap.Save(tmpPath + "img" + imgCount.ToString() + ".jpg", ImageFormat.Jpeg);

                //Add image path to Listbox
                lstBoxPages.Items.Add("img-" + imgCount.ToString() + ".jpg" + "^" + tmpPath + "img" + imgCount.ToString() + ".jpg");
                //Set selected image of Listbox
                lstBoxPages.SelectedIndex = lstBoxPages.Items.Count - 1;

                //Check if pictruebox image not null
                if (pctBoxScanned.Image != null)
                {
                    //Dispose newBitmap object
                    pctBoxScanned.Image.Dispose();
                }
                //Set new image to pictrureBox
                pctBoxScanned.Image = (Bitmap)newBitmap.Clone();

                //Change tab to images
                tbControlCam.SelectedIndex = 1;
                // Counted like twain pages, so the save menus treat camera pages as scanned pages.
                ScandimgCount = ScandimgCount + 1;
                PlayInterfaceVoice("Page Scanned - " + imgCount.ToString());
                showMsgBox("Page Scanned - " + imgCount.ToString());
                System.Threading.Thread.Sleep(3000);

                //Change tab to camera
                tbControlCam.SelectedIndex = 0;
                // No "turn the page" prompt is given once continuous capture has been cancelled.
                if (!CancelContinueScanflag)
                {
                    PlayInterfaceVoice("Turn the page");
                    showMsgBox("Turn the page");
                }
            }
            catch (Exception ex)
            {
                // A failed capture stops the continuous capture timer.
                tmrContinuePGCapt.Enabled = false;
                showMsgBox("Some Error Occured!");
            }
        }

        /// <summary>
        /// Event handler for timer tick
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void tmrContinuePGCapt_Tick(object sender, EventArgs e)
        {
            try
            {
                //set timer property to false
                tmrContinuePGCapt.Enabled = false;
                //capture continue page
                captureContinuepage();
            }
            catch (Exception Ex)
            {
                //set timer property to false
                tmrContinuePGCapt.Enabled = false;
                showMsgBox("Some Error Occured!");
            }
        }
        #endregion
        #region "Play sound effect"
        /// <summary>
        /// Method of playing sounds- shuttersound, beepsound, longbeepsound, pageflip
        /// </summary>
        /// <param name="soundtype"></param>
        public void playsoundEffect(string soundtype)
        {
            try
            {

                switch (soundtype)
                {
                    case "shuttersound":
                        wplayer.URL = currdirectory + "\\soundfile\\" + @"\shuttersound.mp3";
                        wplayer.controls.play();
                        break;
                    case "beepsound":
                        wplayer.URL = currdirectory + "\\soundfile\\" + @"\beepsound.mp3";
                        wplayer.controls.play();
                        break;
                    case "longbeepsound":
                        wplayer.URL = currdirectory + "\\soundfile\\" + @"\longbeep.mp3";
                        wplayer.controls.play();
                        break;
                    case "pageflip":
                        wplayer.URL = currdirectory + "\\soundfile\\" + @"\page-flip.mp3";
                        wplayer.controls.play();
                        break;
                }
            }
            catch (Exception Ex)
            {
            }
            // This aborts threadPlaySound after playback is started. When this method runs on that
            // thread, the thread ends here.
            threadPlaySound.Abort();
        }
        #endregion

        /// <summary>
        /// Event handler for new toolstrip menu item
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //New File
            newFile();
        }

        /// <summary>
        /// Method of creating new file
        /// </summary>
        public void newFile()
        {
            try
            {
                if (ScandimgCount > 0 || imgCount > 0)
                {
                    //Call the question if save images window
                    frmSaveDialog frmSave = new frmSaveDialog();
                    // Yes saves the pages first and No drops them; Cancel, here or in the file
                    // dialog, keeps them.
                    DialogResult dlgRes = frmSave.ShowDialog();
                    if (dlgRes == DialogResult.Yes && saveImagesasPDF() == false)
                    {
                        return;
                    }
                    if (dlgRes == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                //New file; clear all 
                ClearAllAndStartNew();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler of SaveImagesasPDF
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void saveImagesasPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Save images as pdf
            try
            {
                // Nothing is written when there are no pages.
                if (ScandimgCount > 0)
                {
                    saveImagesasPDF();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Method of Saving the Scanned Images to PDF; false when the file dialog was cancelled
        /// </summary>
        public bool saveImagesasPDF()
        {
            //Save image at my document//

            string tmpMyDocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(Path.Combine(tmpMyDocPath, "HindiScanToSpeech")))
            {
                Directory.CreateDirectory(Path.Combine(tmpMyDocPath, "HindiScanToSpeech"));
            }


            //END - Save Image at MyDocs//
            //Set default path in saveFileDialog
            svFlDialog.InitialDirectory = Path.Combine(tmpMyDocPath, "HindiScanToSpeech");
            svFlDialog.RestoreDirectory = true;
            svFlDialog.Title = "Save in PDF file";
            svFlDialog.DefaultExt = "pdf";
            svFlDialog.Filter = "pdf files (*.pdf)|*.pdf";
            svFlDialog.FileName = @"mybook";

            // The page size of the whole PDF is taken from the image of the highest page number,
            // ScandimgCount. Every page is then scaled to fit that rectangle. For example, a
            // 1700x2200 image gives every page a size of 1700x2200 points.
            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(scannedImagespath + "img" + ScandimgCount.ToString() + ".jpg");
            if (svFlDialog.ShowDialog() == DialogResult.OK)
            {
                string sPath = svFlDialog.FileName;
                System.IO.FileStream fs = new FileStream(sPath, FileMode.Create);
                iTextSharp.text.Document document = new iTextSharp.text.Document();
                document.SetPageSize(new iTextSharp.text.Rectangle(img.Width, img.Height));
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                document.Open();
                Cursor_Busy();
                // Pages are read back by number as img1.jpg to imgN.jpg in scannedImagespath, so
                // the file numbers there must run from 1 to ScandimgCount without gaps.
                try
                {
                    for (int pgNo = 1; pgNo <= ScandimgCount; pgNo++)
                    {
                        //tmpjpeg original image//
                        iTextSharp.text.Image jpeg = iTextSharp.text.Image.GetInstance(scannedImagespath + "img" + pgNo.ToString() + ".jpg");
                        document.NewPage();
                        jpeg.ScaleToFit(document.PageSize.Width, document.PageSize.Height);
                        document.Add(jpeg);
                    }
                }
                catch (Exception)
                {
                    // A page that can't be read leaves the file unlocked.
                    fs.Close();
                    throw;
                }
                document.Close();
                MessageBox.Show("File has been saved!");
                Cursor_Default();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Event handler for save image toolstrip menu item
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void SaveImagetoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //Save image
            try
            {
                if (ScandimgCount > 0)
                {
                    saveImages();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Method of Saving the Scanned Images
        /// </summary>
        public void saveImages()
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Get path from folder browser dialog
                    string sPath = folderBrowserDialog1.SelectedPath;
                    Cursor_Busy();
                    // Pages are copied as img1 to imgN. File.Copy throws if the target file
                    // exists, and the catch then ends the loop and says why.
                    for (int pgNo = 1; pgNo <= ScandimgCount; pgNo++)
                    {
                        //Save images
                        File.Copy(scannedImagespath + "img" + pgNo.ToString() + ".jpg", Path.Combine(sPath, "img" + pgNo.ToString() + ".jpg"));
                    }
                    MessageBox.Show("Images has been saved!");
                    Cursor_Default();
                }
            }
            catch (Exception ex)
            {
                Cursor_Default();
                MessageBox.Show(ex.Message);
            }
        }
        #region "Recognize Images to text"
        /// <summary>
        /// Event handler for recognize Btn toolstrip
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void recognizeToolStripButton_Click(object sender, EventArgs e)
        {
            lblRecognizing.Text = "";
            RecogPageFlag = "CurrPage";
            // RecogPgNo is 1-based. With no selection, SelectedIndex is -1, so this gives 0.
            RecogPgNo = lstBoxPages.SelectedIndex + 1;
            RecognizePages();
        }

        /// <summary>
        /// Event handler for recognize current page stripbar
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void RecogCurrPgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblRecognizing.Text = "";
            RecogPageFlag = "CurrPage";
            RecogPgNo = lstBoxPages.SelectedIndex + 1;
            RecognizePages();
        }

        /// <summary>
        /// Event handler for recognize all page stripbar
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void RecogAllPgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblRecognizing.Text = "";
            AllPgRecogFlag = false;
            btnCancelRecog.Visible = true;
            // Cleared before each all-pages run, because a cancel charges exactly this count.
            TRecogAllPgCnt = 0;
            RecogPageFlag = "AllPage";
            RecognizePages();
        }

        /// <summary>
        /// Method for calling background worker to recognize current page Or all pages
        /// </summary>
        public void RecognizePages()
        {
            try
            {
                if (lstBoxPages.Items.Count == 0)
                {
                    PlayInterfaceVoice("Page list is empty please scan page first");
                    ShowMessageForm("Page list is empty please scan page first!");
                    return;
                }

                if (!GlobalVar.LoggedIn)
                {
                    PlayInterfaceVoice("Please Login and Try again");
                    ShowMessageForm("Please Login and Try again!");
                    return;
                }

                // A single page needs at least one page left on the quota.
                if (RecogPageFlag == "CurrPage" && GlobalVar.UserOCRCount == 0)
                {
                    PlayInterfaceVoice("Your Remaining OCR pages are Less, Please Recharge OCR Pages and Try again");
                    ShowMessageForm("Your Remaining OCR pages are Less, Please Recharge OCR Pages and Try again!");
                    return;
                }

                // All pages are recognized only when the quota covers the whole list. For example,
                // 5 pages against a quota of 4 is refused before any request is sent.
                if (RecogPageFlag == "AllPage" && lstBoxPages.Items.Count > GlobalVar.UserOCRCount)
                {
                    PlayInterfaceVoice("Your Remaining OCR pages are Less, Please Recharge OCR Pages and Try again");
                    ShowMessageForm("Your Remaining OCR pages are Less, Please Recharge OCR Pages and Try again!");
                    return;
                }

                speechStatus = "New";
                lblRecognized.Text = "";
                // Only one recognition run can go at a time. A second request while busy returns,
                // but RecogPageFlag has already been changed by the caller.
                if (backgroundWorkerRecog.IsBusy)
                {
                    return;
                }
                tmrRecogProcess.Enabled = true;
                lblRecognizing.Visible = true;
                progressBarRecognize.Visible = true;
                backgroundWorkerRecog.RunWorkerAsync();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Method of recognizing current Page
        /// </summary>
        public void RecognizeCurrentPage()
        {
            try
            {
                recogText = objGoogleOCR.RecognizeImage(CurrImgPath);
                // The local count is lowered first, then the same new total is sent to the server,
                // along with the amount of 1 that was deducted.
                GlobalVar.UserOCRCount -= 1;
                velletor.velletor objVelleTor = new velletor.velletor();
                objVelleTor.UpdateUserOCRPagesCount(GlobalVar.UserID, GlobalVar.UserOCRCount, "MINUS", 1);
                setImageRecogText(CurrImgPath, recogText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Some error occured!", "Error in processing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Method of Recognizing the all pages /// SOURCE MASTER CODE
        /// </summary>
        public void RecognizeAllPage()
        {
            try
            {
                objFile = new FileHandling();
                ListOcrLog.Clear();
                for (int i = 0; i < lstBoxPages.Items.Count; i++)
                {
                    // A cancel sets AllPgRecogFlag to true. The loop still runs to the end, but
                    // every remaining page is skipped.
                    if (AllPgRecogFlag == false)
                    {
                        RecogPgNo = i + 1;
                        string[] path = lstBoxPages.GetItemText(lstBoxPages.Items[i]).Split('^');
                        setImagePath(path[1]);

                        try
                        {
                            if (RecogPageFlag == "SourceMaster")
                            {
                                string recogText = objHindiOCR.RecognizeImage(CurrImgPath);

                                // Paragraph breaks are kept while line wraps are joined: double
                                // newlines are parked as "^^^^", single newlines become spaces,
                                // then the double newlines are put back. For example "a\nb\n\nc"
                                // becomes "a b\n\nc".
                                recogText = recogText.Trim().Replace("\n\n", "^^^^");
                                recogText = recogText.Trim().Replace("\n", " ");
                                recogText = recogText.Trim().Replace("^^^^", "\n\n");

                                // The output path is the image path without its extension, with the
                                // source master folder text swapped for the destination master
                                // folder.
                                string DestinationFile = Path.ChangeExtension(CurrImgPath, null).Replace(strsourceMaster, strdestiantionMaster);
                                objFile.SaveTextInWordFileSourceMaster(recogText, DestinationFile);
                            }
                            else
                            {
                                string recogText = objGoogleOCR.RecognizeImage(CurrImgPath);

                                setImageRecogText(CurrImgPath, recogText);
                                TRecogAllPgCnt = TRecogAllPgCnt + 1;
                            }
                        }
                        catch (Exception exLoop)
                        {
                            ListOcrLog.Add(CurrImgPath);
                        }
                    }
                }
                try
                {
                    if (AllPgRecogFlag == false)
                    {
                        //Update User OCR Count
                        GlobalVar.UserOCRCount -= lstBoxPages.Items.Count;
                        velletor.velletor objVelleTor = new velletor.velletor();
                        objVelleTor.UpdateUserOCRPagesCount(GlobalVar.UserID, GlobalVar.UserOCRCount, "MINUS", lstBoxPages.Items.Count);
                    }
                }
                catch (Exception UpdateException)
                {
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Some error occured!", "Error in processing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event handler for cancel all recogniton
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void btnCancelRecog_Click(object sender, EventArgs e)
        {
            try
            {
                AllPgRecogFlag = true;
                backgroundWorkerRecog.CancelAsync();
                backgroundWorkerRecog.Dispose();
                tmrRecogProcess.Enabled = false;
                progressBarRecognize.Visible = false;
                lblRecognizing.Visible = false;
                lblRecognizing.Text = "";

                // Only the pages recognized before the cancel (TRecogAllPgCnt) are charged.
                // AllPgRecogFlag is set first, so the worker loop skips the remaining pages and
                // skips its own full charge.
                GlobalVar.UserOCRCount -= TRecogAllPgCnt;
                velletor.velletor objVelleTor = new velletor.velletor();
                objVelleTor.UpdateUserOCRPagesCount(GlobalVar.UserID, GlobalVar.UserOCRCount, "MINUS", TRecogAllPgCnt);
                lblOCRPages.Text = GlobalVar.UserOCRCount.ToString() + " Pages Can be OCR!!!";

                if (lstBoxPages.Items.Count > 0)
                {
                    string[] path = lstBoxPages.GetItemText(lstBoxPages.Items[0]).Split('^');
                    setImagePath(path[1]);
                    setImgRecogText(getImageRecogText(CurrImgPath));
                }
                btnCancelRecog.Visible = false;
                PlayInterfaceVoice("Recognizing All pages canceled!!");
                ShowMessageForm("Recognizing All pages canceled!");

            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Event handler of background worker Recognize write method
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void backgroundWorkerRecog_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (RecogPageFlag == "CurrPage")
                {
                    RecognizeCurrentPage();
                }
                if (RecogPageFlag == "AllPage")
                {
                    RecognizeAllPage();
                }
                if (RecogPageFlag == "SourceMaster")
                {
                    RecognizeAllPage();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler of background worker Recognize progress changed status method
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void backgroundWorkerRecog_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                PlayInterfaceVoice("Recognizing page " + RecogPgNo.ToString());
                lblRecognizing.Text = "Recognizing page " + RecogPgNo.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler of background worker Recognize run working completed method.
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void backgroundWorkerRecog_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                tmrRecogProcess.Enabled = false;
                progressBarRecognize.Visible = false;
                PlayInterfaceVoice("Recognizing page Completed!");
                lblRecognizing.Text = "Recognizing page Completed!";
                lblOCRPages.Text = GlobalVar.UserOCRCount.ToString() + " Pages Can be OCR!!!";
                btnCancelRecog.Visible = false;

                // Reloads the selected page so its new text is shown. With no page selected, the
                // page recognized is the one last shown.
                if (RecogPageFlag == "CurrPage" && lstBoxPages.Items.Count > 0)
                {
                    if (lstBoxPages.SelectedIndex >= 0)
                    {
                        String[] path = lstBoxPages.GetItemText(lstBoxPages.Items[lstBoxPages.SelectedIndex]).Split('^');
                        setImagePath(path[1]);
                    }
                    setImgRecogText(getImageRecogText(CurrImgPath));
                }

                // After all pages are done, the view returns to the first page.
                if (RecogPageFlag == "AllPage" && lstBoxPages.Items.Count > 0)
                {
                    String[] path = lstBoxPages.GetItemText(lstBoxPages.Items[0]).Split('^');
                    setImagePath(path[1]);
                    setImgRecogText(getImageRecogText(CurrImgPath));
                }

                if (RecogPageFlag == "SourceMaster")
                {
                    ShowMessageForm("Save recognized text is completed!");
                    lblRecognizing.Visible = false;
                    progressBarRecognize.Visible = false;
                    lblRecognizing.Text = "";
                }

                // Tab 2 shows the recognized text.
                tbControlCam.SelectedIndex = 2;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler for timer tick
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void tmrRecogProcess_Tick(object sender, EventArgs e)
        {
            // Progress is reported on each timer tick, not from the worker. This needs
            // WorkerReportsProgress to be enabled on backgroundWorkerRecog.
            backgroundWorkerRecog.ReportProgress(1);
        }

        /// <summary>
        /// Method of displaying the pics and recogitext
        /// </summary>
        /// <param name="recogText">String</param>
        public void setImgRecogText(string recogText)
        {
            try
            {
                lblRecognized.Text = recogText;
                SetRecognizelabelSize();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Method of Set the Recognized label size.
        /// </summary>
        public void SetRecognizelabelSize()
        {
            try
            {
                // The label only grows, and only when its text is wider than the label.
                if (lblRecognized.PreferredWidth > lblRecognized.Width)
                {
                    // Both sizes are ints, so the ratio is an integer division before it becomes a
                    // double. For example, a preferred width of 950 over a width of 300 gives 3,
                    // so the height is set to 900.
                    double cntheight = lblRecognized.PreferredWidth / lblRecognized.Width;
                    int setheight = Convert.ToInt32(lblRecognized.Width * cntheight);
                    lblRecognized.Size = new Size(lblRecognized.Width, setheight);
                    lblRecognized.Refresh();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler of ListBox selected index Changed
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void lstBoxPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selIndex = lstBoxPages.GetItemText(lstBoxPages.SelectedItem);
                // List items take the form "display name^full path". The "List of Pages" entry is
                // a header and is never loaded.
                if (selIndex != "List of Pages" && selIndex.Contains('^'))
                {
                    //Set image path
                    string[] path = selIndex.Split('^');
                    setImagePath(path[1]);
                    //Display image in picture box
                    //Check if pictruebox image not null
                    if (pctBoxScanned.Image != null)
                    {
                        //Dispose newBitmap object
                        pctBoxScanned.Image.Dispose();
                    }
                    //Set new image to pictrureBox
                    Image image = Image.FromFile(CurrImgPath);
                    // Image.FromFile keeps the file open until the image is disposed. The dispose
                    // above releases the previous page's file.
                    pctBoxScanned.Image = image;

                    setImgRecogText(getImageRecogText(CurrImgPath));
                    //Cancel text to speech when list box index changed or page scanned.
                    CancelTextToSpeech();
                    speechStatus = "New";
                }
                // Items without "^" are passed as they stand as the key for the stored recognized
                // text.
                if (selIndex != "List of Pages" && selIndex.Contains('^') == false)
                {
                    setImgRecogText(getImageRecogText(selIndex));
                    CancelTextToSpeech();
                    speechStatus = "New";
                }


            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// Event handler of licenceInformationToolStripMenuitem
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void licenseInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Call Lisence information window
            try
            {
                frmLicenseInfo frmLicense = new frmLicenseInfo();
                frmLicense.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler of openToolstrip Menu
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllAndStartNew();
            }
            catch(Exception ex)
            {
                //Do Nothing
            }
            // Opening images goes ahead even if clearing the previous session threw.
            openImage();
        }
        /// <summary>
        /// Method of Opening the Scanned Images
        /// </summary>
        public void openImage()
        {
            try
            {
                //Select image from the filedialog
                OpenFileDialog open = new OpenFileDialog();
                //Allow to select multiple images
                open.Multiselect = true;
                //Filter image files
                open.Filter = "JPG image files (*.jpg)|*.jpg|PNG image files (*.png)|*.png";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    //Get Image directory path and set as intial dir for reuse
                    intialDir = Path.GetDirectoryName(open.FileNames[0]);
                    foreach (String file in open.FileNames)
                    {
                        // The display name is the last part of the path.
                        string[] files = file.Split(Path.DirectorySeparatorChar);
                        lstBoxPages.Items.Add(files[(files.Length - 1)] + "^" + file);
                    }
                    //Set sored
                    lstBoxPages.Sorted = true;
                    // Saving as PDF or images, editing and the exit prompt work on the pages kept
                    // as img1.jpg to imgN.jpg in scannedImagespath, so the opened pages are kept
                    // there too, in list order.
                    foreach (object item in lstBoxPages.Items)
                    {
                        ScandimgCount = ScandimgCount + 1;
                        using (Image page = Image.FromFile(item.ToString().Split('^')[1]))
                        {
                            page.Save(scannedImagespath + "img" + ScandimgCount.ToString() + ".jpg", ImageFormat.Jpeg);
                        }
                    }
                    if (lstBoxPages.Items.Count > 0)
                    {
                        //Set Selected Index
                        lstBoxPages.SelectedIndex = 0;
                        //Change Tab to Images
                        tbControlCam.SelectedIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler of OpenPDF Toolstrip menu event
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void OpenPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllAndStartNew();
            }
            catch(Exception ex)
            {
                //Do Nothing
            }
            Open_Pdf();
        }
        /// <summary>
        /// Method of OpenPDF menu code
        /// </summary>
        public void Open_Pdf()
        {
            //Open Scanned Images as PDF
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "PDF files (*.pdf)|*.pdf";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    string pdfPath = open.FileName;
                    ExtractImagesFromTextPDF(pdfPath);
                    if (lstBoxPages.Items.Count > 0)
                    {
                        //Set Selected Index
                        lstBoxPages.SelectedIndex = 0;
                    }
                    else
                    {
                        // An empty list here means the extraction added no pages.
                        ShowMessageForm("Cannot open pdf with text");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Method of Getting the Encoder Image
        /// </summary>
        /// <param name="imageType">Image Type</param>
        /// <returns>Returns the Image Info</returns>
        public ImageCodecInfo GetImageEncoder(string imageType)
        {
            imageType = imageType.ToUpperInvariant();
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo encoder in encoders)
            {
                // The match is on the codec's format description in upper case, such as "JPEG".
                // Returns null when no encoder matches.
                if (encoder.FormatDescription == imageType)
                {
                    return encoder;
                }
            }
            return null;
        }
        /// <summary>
        /// Event Handler of OpenTextPDF menu
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void openTextPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllAndStartNew();
            }
            catch (Exception ex)
            {
                //Do Nothing
            }
            try
            {
                OpenTextPDFFiles();
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Method of open PDF Menu
        /// </summary>
        public void OpenTextPDFFiles()
        {
            try
            {
                //Filter File dialog with PDF Text Files
                openFileDialog1.Filter = "PDF Text Files (.pdf)|*.pdf";
                // FilterIndex is 1-based, so this selects the only filter.
                openFileDialog1.FilterIndex = 1;
                //Create List to store PDF Images Path
                List<string> pdfImgPath = new List<string>();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Clear All And StartNew
                    ClearAllAndStartNew();

                    //Get PDF Path
                    string filePath = openFileDialog1.FileName;
                    //Extract Images From PDF
                    ExtractImagesFromTextPDF(filePath);

                    if (lstBoxPages.Items.Count > 0)
                    {
                        //Set Selected Index
                        lstBoxPages.SelectedIndex = 0;
                        //Set the Tab to Images
                        tbControlCam.SelectedIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Method of Extracting the images from PDF File
        /// </summary>
        /// <param name="FileName">PDF File</param>
        public void ExtractImagesFromTextPDF(string FileName)
        {
            // The reader is used only to get the page count. Ghostscript does the rendering.
            iTextSharp.text.pdf.PdfReader pReader = new iTextSharp.text.pdf.PdfReader(FileName);
            string fileLocation = scannedImagespath;
            //Ghostscript object
            Ghostscript.NET.GhostscriptJpegDevice dev = new Ghostscript.NET.GhostscriptJpegDevice(Ghostscript.NET.GhostscriptJpegDeviceType.Jpeg);
            dev.GraphicsAlphaBits = Ghostscript.NET.GhostscriptImageDeviceAlphaBits.V_2;
            dev.TextAlphaBits = Ghostscript.NET.GhostscriptImageDeviceAlphaBits.V_2;
            // 200 dpi matches the resolution given to scanned and captured pages.
            dev.ResolutionXY = new Ghostscript.NET.GhostscriptImageDeviceResolution(200, 200);
            dev.InputFiles.Add(FileName);
            try
            {
                //Iterate Through Each Page
                for (int pageno = 1; pageno <= pReader.NumberOfPages; pageno++)
                {
                    // The first and last page are the same, so each Process call renders exactly
                    // one page into its own imgN.jpg.
                    dev.Pdf.FirstPage = pageno;
                    dev.Pdf.LastPage = pageno;

                    //Create Image File Path
                    string imgPath = fileLocation + "img" + pageno.ToString() + ".jpg";
                    dev.PostScript = string.Empty;
                    dev.OutputPath = imgPath;
                    dev.Process();

                    //Add Images path to Listbox
                    lstBoxPages.Items.Add("img-" + pageno.ToString() + ".jpg" + "^" + fileLocation + "img" + pageno.ToString() + ".jpg");
                    // Kept equal to the page number so the save and PDF loops find img1 to imgN.
                    ScandimgCount = ScandimgCount + 1;
                }
            }
            catch (Exception exp)
            {
                ShowMessageForm("Cannot process this pdf file! Please Try Another");
            }
            finally
            {
                // The reader is closed even when rendering fails. Pages added before the failure
                // stay in the list.
                pReader.Close();
            }
        }

        /// <summary>
        /// Event Handler of Save Recognized Text menu
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void SaveRecogTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmSaveRecognizeText frmSaveText = new frmSaveRecognizeText();
                frmSaveText.MyParentForm = this;
                if (frmSaveText.ShowDialog() == DialogResult.OK)
                {
                    // The save choices are copied from the dialog before it is released, for use
                    // by SaveRecognizeText.
                    saveTextOf = frmSaveText.SaveTextOf;
                    saveTextAs = frmSaveText.SaveTextAs;
                    saveTextIn = frmSaveText.SaveTextIn;
                    lblRecognizing.Visible = true;
                    progressBarRecognize.Visible = true;
                    lblRecognizing.Text = "Saving Recognized text";
                    PlayInterfaceVoice("Saving Recognized text");
                    // The save runs on the next timer tick, so the label and voice prompt appear
                    // before the work starts.
                    tmrSavingText.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                Cursor_Default();
                ShowMessageForm("Some error occured!");
            }
        }

        /// <summary>
        /// Event handler of Timer tick for savingtext
        /// </summary>
        /// <param name="sender">Represents the sender object.</param>
        /// <param name="e">Represents the event arguments.</param>
        private void tmrSavingText_Tick(object sender, EventArgs e)
        {
            try
            {
                // One-shot: the timer is disabled before the save so it runs only once.
                tmrSavingText.Enabled = false;
                SaveRecognizeText();
            }
            catch (Exception ex)
            {
            }

        }
    }
}
