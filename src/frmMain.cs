/*
 * Main window of a scanning and reading application. The constructor builds the controls and opens
 * the TWAIN source manager. The Load handler then restores the login state from encrypted settings
 * and fetches the remaining OCR page allowance. It also copies stored preferences into GlobalVar,
 * configures two speech synthesizers, and enables the scan commands when a configured TWAIN source
 * or camera is found. initDefaultSettings must run before initSpeechSynth and initDeviceSourceId,
 * because both read the GlobalVar values it fills in. Spoken prompts through PlayInterfaceVoice
 * announce readiness and report which area of the window has received focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Speech.Synthesis;
using Saraff.Twain;
using Google.Cloud.Vision.V1;
using System.Threading;
using AForge.Controls;
using AForge.Video.DirectShow;
using AForge.Vision.Motion;
using Keys = System.Windows.Forms.Keys;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using AForge.Video;
using VelleTor.Properties;

namespace VelleTor
{
    public partial class frmMain : Form
    {
        
        /// <summary>
        /// Both synthesizers get the same rate, volume and voice in initSpeechSynth, but only this
        /// one has reader_SpeakCompleted attached, so speech from speakerInterface does not reach
        /// that handler.
        /// </summary>
        SpeechSynthesizer speaker = new SpeechSynthesizer();
        SpeechSynthesizer speakerInterface = new SpeechSynthesizer();
        /// <summary>
        /// Base folder for scannedImagespath, which Form1_Load builds from it.
        /// </summary>
        string currdirectory = Application.StartupPath;
        string RecogPageFlag = "CurrPage";
        string recogText = "";
        Dictionary<string, string> dictImgRecogText = new Dictionary<string, string>();
        ReadFiles objReadFiles;
        String CurrImgPath = "";
        bool contScanFlag = false;
        bool AllPgRecogFlag = false;
        int TRecogAllPgCnt = 0;
        int selectionStart;
        int selectionStop;
        List<string> ListOcrLog = new List<string>();
        FileHandling objFile;
        int RecogPgNo = 0;
        string saveTextOf = "";
        string saveTextAs = "";
        string saveTextIn = "";
        string strsourceMaster = "";
        string strdestiantionMaster = "";
        /// <summary>
        /// Set in Form1_Load with a trailing separator, so a file name can be appended directly
        /// without another Path.Combine.
        /// </summary>
        string scannedImagespath = "";
        HindiOCR objHindiOCR;
        GoogleOCR objGoogleOCR;
        int ScandimgCount = 0;
        System.Drawing.Image newImage = null;
        string speechStatus = "New";
        List<string> ListSpeechSentence;
        List<int> indexArrParagraph;
        List<int> indexArrHighLightText;
        int speechListIndex = 0, spParagraphIndex = 0, colorIndex = 0;
        bool speechTxtChange = false, HightlightTextFullScreen = false;
        /// <summary>
        /// Twenty-three colour names with spaces, in the same order as the colour menu items
        /// declared further down.
        /// </summary>
        string[] colorArry = new string[] { "White", "Red", "Yellow", "Green", "Blue", "Orange", "Purple", "Maroon", "Light Coral", "Chocolate", "Gold", "Yellow Green", "Lawn Green", "Aqua Marine", "Light Sea Green", "Cyan", "Deep Sky Blue", "Violet", "Magenta", "Hot Pink", "Pink", "Light Pink", "Crimson" };
        public string intialDir = "";
        frmContScanDialog ContScanDialog;
        frmShowMessage objfrmShowMessage = null;
        /// <summary>
        /// The AForge two-frames-difference detector compares each video frame with the one before
        /// it, so only change between consecutive frames counts as motion.
        /// </summary>
        readonly MotionDetector _detector = new MotionDetector(new TwoFramesDifferenceDetector());
        private bool _isEnable = false;
        bool TurnPageMotionFlag = false, TurnPageMsgFlag = false;
        // list of video devices
        private FilterInfoCollection _videoDevices;
        // Name of camera device
        private string _selectedDevice;
        // video source
        private VideoCaptureDevice videoSource1 = null;
        /// <summary>
        /// Starts as "none" until a capture mode is chosen.
        /// </summary>
        string capturemode = "none";
        bool isScannerConnected = false;
        frmMessagebox msgbox;
        bool WaitContinueScanflag = false;
        Bitmap newBitmap;
        Bitmap MotionBitmap;
        WMPLib.WindowsMediaPlayer wplayer = new WMPLib.WindowsMediaPlayer();
        public int imgCount = 0;
        public int imgNumDocV = 0;
        /// <summary>
        /// Read once from the settings when the form is constructed, so a later change to the
        /// setting does not reach this field unless it is assigned again.
        /// </summary>
        int scannerTimer = Settings.Default.ScannerTimer;
        Thread threadPlaySound;
        bool CancelContinueScanflag = false;

        private System.ComponentModel.IContainer components = null;
        private Saraff.Twain.Twain32 _twain;
        private System.Windows.Forms.PictureBox pctBoxScanned;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem OpenPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem ScanSingleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contScanStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ScanSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem RecognitionMenu;
        private System.Windows.Forms.ToolStripMenuItem RecogCurrPgToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RecogAllPgToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem SaveRecogTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveImagetoolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem speechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton ScanToolStripButton;
        private System.Windows.Forms.ToolStripButton nextToolStripButton;
        private System.Windows.Forms.ListBox lstBoxPages;
        private System.Windows.Forms.ToolStripMenuItem licenseInformationToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog svFlDialog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer tmrRecogProcess;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRecog;
        private System.Windows.Forms.Label lblRecognizing;
        private System.Windows.Forms.ProgressBar progressBarRecognize;
        private System.Windows.Forms.ToolStripMenuItem saveImagesasPDFToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fatserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quieterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton recognizetoolStripButton1;
        private System.Windows.Forms.ToolStripButton previousStripButton2;
        private System.Windows.Forms.ToolStripButton zoomintoolStripButton;
        private System.Windows.Forms.ToolStripButton zoomputtoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem whiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yellowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem greenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purpleToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRecognized;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem maroonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lightCoralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chocolateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yellowGreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lawnGreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aquaMarineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lightSeaGreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cyanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeepSkyBlueStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViolettoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MagentatoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HotPinktoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PinktoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem LightPinktoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CrimsontoolStripMenuItem;
        private System.Windows.Forms.Timer tmrSavingText;
        private System.Windows.Forms.ToolStripMenuItem OpenDoctoolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem openTextPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterfoldertoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer tmrFetchingfiles;
        private System.Windows.Forms.Timer tmrSavingTextSourceMaster;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRecogSourceMaster;
        private System.Windows.Forms.Timer tmrRecogProcessSourceMaster;
        private System.Windows.Forms.Timer tmrCallWorkerSourceMaster;
        private System.Windows.Forms.ToolStripMenuItem loginToolStripMenuItem3;
        private System.Windows.Forms.Label lblOCRPages;
        private System.Windows.Forms.TabControl tbControlCam;
        private System.Windows.Forms.TabPage tbPageLiveView;
        private System.Windows.Forms.TabPage tabPageScannedImage;
        private System.Windows.Forms.ToolStripMenuItem setCameraScannerToolStripMenuItem;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;
        private System.Windows.Forms.Timer tmrContinuePGCapt;
        private System.Windows.Forms.TabPage tabPageTextView;
        private System.Windows.Forms.ToolStripMenuItem EditpagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateToBrailleToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageMagnification;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblHighlighted;
        private System.Windows.Forms.Button btnCancelRecog;
        private System.Windows.Forms.ToolStripMenuItem loginToolStripMenuItem;

        /// <summary>
        /// InitializeComponent has to run first, because it creates _twain and every control that
        /// the rest of the form touches.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            try
            {
                // KeyPreview is set before OpenDSM, so the form still sees key events before the
                // focused control does even if opening the source manager throws.
                this.KeyPreview = true;
                _twain.OpenDSM();
            }
            catch (Exception ex)
            {
  
            }

        }

        /// <summary>
        /// Runs once when the window first loads. It decides login state and the allowance label,
        /// wires the focus prompts, and initialises settings, speech and the scanning device in
        /// that order. It then sizes the text panels and announces readiness. Any exception skips
        /// the remaining steps and shows a generic error box.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Mono stacks the allowance label under the menu strip it overlaps.
                lblOCRPages.BringToFront();
                // The stored user ID is encrypted; a value that decrypts to zero or less, or one
                // that fails to decrypt or parse (an empty setting, say), is treated as logged
                // out, and the setup below still runs.
                int LoggedUserID = 0;
                try
                {
                    LoggedUserID = Convert.ToInt32(StringCipher.Decrypt(Properties.Settings.Default.UserID));
                }
                catch (Exception exUserID)
                {
                }
                // A positive ID counts as logged in: the menu item offers "Log Out", and both the
                // Recognition menu and the recognize button become usable.
                if (LoggedUserID > 0)
                {

                    loginToolStripMenuItem.Text = "Log Out";
                    GlobalVar.LoggedIn = true;
                    GlobalVar.UserID = LoggedUserID;
                    RecognitionMenu.Enabled = true;
                    recognizetoolStripButton1.Enabled = true;

                    try
                    {
                        // The remaining OCR allowance comes from the service for this user; for 25
                        // pages the label reads "25 Pages Can be OCR!!!".
                        var objhzocr = new velletor.velletor();
                        int OCRPagesCount = objhzocr.GetOCRPagesCount(GlobalVar.UserID);
                        GlobalVar.UserOCRCount = OCRPagesCount;
                        lblOCRPages.Text = OCRPagesCount.ToString() + " Pages Can be OCR!!!";
                    }
                    catch (Exception ex)
                    {
                        // If the allowance cannot be fetched, the count becomes zero and the label
                        // is blanked, but recognition stays enabled because the enabling lines
                        // have already run.
                        GlobalVar.UserOCRCount = 0;
                        lblOCRPages.Text = "";
                    }

                }
                else
                {
                    // Logged-out state resets the global user fields and disables both recognition
                    // entry points, so OCR cannot be started until login.
                    loginToolStripMenuItem.Text = "Login";
                    GlobalVar.LoggedIn = false;
                    GlobalVar.UserID = 0;
                    GlobalVar.UserOCRCount = 0;
                    RecognitionMenu.Enabled = false;
                    recognizetoolStripButton1.Enabled = false;
                }


                // These three handlers give spoken cues when keyboard focus enters the toolbar,
                // the menu or the page list.
                toolStrip.GotFocus += new EventHandler(toolStrip_GotFocus);
            menuStrip.GotFocus += new EventHandler(menuStrip_GotFocus);
            lstBoxPages.GotFocus += new EventHandler(lstBoxPages_GotFocus);

            // For a start-up folder C:\App this yields C:\App\scannedimages\ with the trailing
            // separator.
            scannedImagespath = Path.Combine(currdirectory, "scannedimages") + Path.DirectorySeparatorChar;
            // initDefaultSettings must come first, because initSpeechSynth and initDeviceSourceId
            // read the GlobalVar values it loads.
            initDefaultSettings();
            initSpeechSynth();
            initDeviceSourceId();
            SetRecognizedTextBoxColors();


            objGoogleOCR = new GoogleOCR();
            objHindiOCR = new HindiOCR();

            // Each panel is sized to its tab page. Each label gets a maximum width 18 pixels
            // narrower with height 0, which means no height limit, so the text wraps at that width
            // and grows downward. A 600-pixel panel wraps text at 582.
            panel2.Width = tabPageTextView.Width;
            panel2.Height = tabPageTextView.Height;
            var newSize = new Size(panel2.Width - 18, 0);
            lblRecognized.MaximumSize = newSize;

            panel3.Width = tabPageMagnification.Width;
            panel3.Height = tabPageMagnification.Height;
            var newSize1 = new Size(panel3.Width - 18, 0);
            lblHighlighted.MaximumSize = newSize1;

            // Marks the application as active in the shared global state once setup has passed
            // this point.
            GlobalVar.Activate = true;

            // Readiness is both spoken and shown in the message box, so it is announced by voice
            // and on screen.
            PlayInterfaceVoice("VelleTor is Ready");
            showMsgBox("VelleTor is Ready");
            }
            catch (Exception ex)
            {
            // Any failure in the setup above lands here, and the steps after the failing one are
            // skipped.
            MessageBox.Show("Some error occured!", "Error in processing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        /// <summary>
        /// Clears the current session, reads the pages of a fixed .docx file through
        /// ReadFiles.ReadPages, and lists each non-null page under a "Page-n" label together with
        /// its text. It finishes by reporting success or failure by label and voice, then switching
        /// tabs.
        /// </summary>
        public void OpenDocFilesTest()
        {
            try
            {
                List<string> filesText = new List<string>();
                objReadFiles = new ReadFiles();
                ClearAllAndStartNew();
                string filename = @"E:\Hinditext1.docx";
                filesText = objReadFiles.ReadPages(filename);
                // Labels use the page's position in the returned list, so a null page leaves a
                // gap: pages [a, null, c] are listed as Page-1 and Page-3.
                for (int i = 0; i < filesText.Count; i++)
                {
                    if (filesText[i] != null)
                    {
                        lstBoxPages.Items.Add("Page-" + (i + 1));
                        setImageRecogText("Page-" + (i + 1), filesText[i]);

                    }
                }
                // Success is judged by whether any page was listed, not by whether ReadPages
                // returned anything; a list that held only nulls reports failure.
                if (lstBoxPages.Items.Count > 0)
                {
                    lstBoxPages.SelectedIndex = 0;
                    lblRecognizing.Visible = true;
                    lblRecognizing.Text = "Open file success!";
                    PlayInterfaceVoice("Open file success");
                }
                else
                {
                    lblRecognizing.Visible = true;
                    lblRecognizing.Text = "Can not Open this file!"; ;
                    PlayInterfaceVoice("Can not Open this file");
                }
                // Switches tbControlCam to the tab at index 2 whether or not the open succeeded.
                tbControlCam.SelectedIndex = 2;


            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Spoken cue for the toolbar; any exception from the prompt is caught here so focus
        /// handling is not interrupted.
        /// </summary>
        private void toolStrip_GotFocus(object sender, EventArgs e)
        {
            try
            {
                PlayInterfaceVoice("scan");
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Spoken cue when the menu strip gains focus.
        /// </summary>
        private void menuStrip_GotFocus(object sender, EventArgs e)
        {
            try
            {
                PlayInterfaceVoice("file");
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Spoken cue when the page list gains focus.
        /// </summary>
        private void lstBoxPages_GotFocus(object sender, EventArgs e)
        {
            try
            {
                PlayInterfaceVoice("page list");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the stored user settings into GlobalVar, where the speech and device setup read
        /// them. It also sets the default folder for dialogs to the user's Documents folder.
        /// </summary>
        public void initDefaultSettings()
        {
            try
            {
                GlobalVar.interfaceVoice = Settings.Default.InterfaceVoice;
                GlobalVar.autoStartReading = Settings.Default.AutoStartReading;
                GlobalVar.readingVolume = Settings.Default.ReadingVolume;
                GlobalVar.readingSpeed = Settings.Default.ReadingSpeed;
                GlobalVar.readingVoice = Settings.Default.ReadingVoice;
                GlobalVar.BackColor = Settings.Default.BackColor;
                GlobalVar.ForeColor = Settings.Default.ForeColor;
                GlobalVar.scannedImage = Settings.Default.ScannedImage;
                GlobalVar.deviceSourceId = Settings.Default.DeviceSourceId;
                intialDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            catch(Exception ex)
            { }
        }

        /// <summary>
        /// Applies the stored speed and volume to both synthesizers, then picks a voice and
        /// attaches the completion handler to the reading synthesizer. SpeechSynthesizer accepts
        /// Rate from -10 to 10 and Volume from 0 to 100. A stored value outside those ranges throws
        /// and is caught here, which leaves the voice unselected and the handler unattached.
        /// </summary>
        public void initSpeechSynth()
        {
            try
            {
                speaker.Rate = GlobalVar.readingSpeed;
                speaker.Volume = GlobalVar.readingVolume;

                speakerInterface.Rate = GlobalVar.readingSpeed;
                speakerInterface.Volume = GlobalVar.readingVolume;

                // The first installed voice is the default; if no voice matches, it is selected.
                int i = 0;
                string voiceText = GlobalVar.readingVoice;
                // The first installed voice is written to GlobalVar before its name is compared,
                // so that fallback is in place before any break.
                foreach (InstalledVoice voice in speaker.GetInstalledVoices())
                {
                    VoiceInfo voiceInfo = voice.VoiceInfo;
                    if (i == 0)
                    {
                        GlobalVar.readingVoice = voiceInfo.Name;
                    }
                    // Matching is by substring, so a stored name "Anna" selects an installed voice
                    // called "Voice Anna Desktop". A null stored name makes Contains throw after
                    // the first voice has already been written to GlobalVar.
                    if (voiceInfo.Name.Contains(voiceText) || voiceInfo.Name == voiceText)
                    {
                        GlobalVar.readingVoice = voiceInfo.Name;
                        break;
                    }
                    i++;
                }

                // If no voices are installed, GlobalVar keeps the stored name, and SelectVoice
                // throws when no installed voice has that name.
                speaker.SelectVoice(GlobalVar.readingVoice);
                speakerInterface.SelectVoice(GlobalVar.readingVoice);
                // Only the reading synthesizer reports completion, so interface prompts never
                // trigger reader_SpeakCompleted.
                speaker.SpeakCompleted += new EventHandler<SpeakCompletedEventArgs>(reader_SpeakCompleted);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Enables the scan commands for whichever scanner type the settings name, showing a wait
        /// cursor meanwhile. The two branches test different ScannerType values, so at most one of
        /// them can enable the commands. When neither matches, GlobalVar.ScannerType and the scan
        /// controls keep their previous state.
        /// </summary>
        public void initDeviceSourceId()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A stored source index of -1 skips the TWAIN branch altogether.
                if (Settings.Default.ScannerType == "TwainScanner" && GlobalVar.deviceSourceId != -1)
                {

                    _twain.SourceIndex = GlobalVar.deviceSourceId;

                    // The commands are enabled and ScannerType is recorded only when the data
                    // source actually opens; a false return leaves everything disabled.
                    if (_twain.OpenDataSource())
                    {
                        GlobalVar.ScannerType = "TwainScanner";
                        ScanSingleToolStripMenuItem.Enabled = true;
                        contScanStripMenuItem.Enabled = true; ;
                        ScanToolStripButton.Enabled = true;

                        PlayInterfaceVoice("Twain Scanner is ready");
                        showMsgBox("Twain Scanner is ready");
                        // After announcing the scanner, the UI thread pauses for 2000 ms before
                        // the camera check runs.
                        Thread.Sleep(2000);

                    }

                }

                // Because of short-circuit evaluation, CheckScannerConnected is called only when
                // the camera type is configured and a device name other than "N" is stored.
                if (Settings.Default.ScannerType == "CameraScanner" && Settings.Default.CamScandeviceName != "N" && CheckScannerConnected(Settings.Default.CamScandeviceName, Settings.Default.CamScandeviceResolutionW))
                {
                    ScanSingleToolStripMenuItem.Enabled = true;
                    contScanStripMenuItem.Enabled = true;
                    ScanToolStripButton.Enabled = true;
                    GlobalVar.ScannerType = "CameraScanner";

                }


                // The cursor is restored on both the normal and the exception path, so a failure
                // during setup does not leave the wait cursor showing.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
            }
        }

    }
}
