/*
 * Handles the main form's menu, toolbar and hover events, its panel layout, document opening and a
 * folder-wide recognition batch. Hover handlers speak a label through PlayInterfaceVoice, and
 * color items store a color name in GlobalVar and the saved settings before
 * SetRecognizedTextBoxColors reapplies it. Opening a Word or RTF file, or fetching a master
 * folder, fills lstBoxPages. Image entries in that list take the form "name^path" and are paired
 * with texts in dictImgRecogText. The folder batch is a chain: the dialog enables a timer, the
 * tick lists the images, and each page gets its own background worker run, restarted through
 * another timer while RecogPgNo advances. Many handlers swallow exceptions in empty catch blocks,
 * so a failure there leaves the form as it was.
 */
#region reference
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Speech.Synthesis;
using AForge.Video;
using AForge.Video.DirectShow;
using VelleTor.velletor;
using Microsoft.Win32;

#endregion reference
namespace VelleTor
{
    public partial class frmMain : Form
    {
        #region Interface color menu

        /// <summary>
        /// Hover handlers only speak the color's name; they change no color. This one belongs to
        /// the back color item, whose click handler appears further down.
        /// </summary>
        private void purpleToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("purple");
        }

        /// <summary>
        /// The items suffixed 1 are the fore color entries, as their click handlers below show, yet
        /// they speak the same plain color names as the back color entries.
        /// </summary>
        private void blackToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("black");
        }

        private void whiteToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("white");
        }

        private void redToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("red");
        }

        private void yellowToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("yellow");
        }

        private void greenToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("green");
        }

        private void blueToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("blue");
        }

        private void orangeToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("orange");
        }

        private void purpleToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("purple");
        }
        /// <summary>
        /// The items suffixed 2 speak the same names as the other two sets, so a listener cannot
        /// tell the three menus apart by the voice alone.
        /// </summary>
        private void blackToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("black");
        }

        private void whiteToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("white");
        }

        private void redToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("red");
        }

        private void yellowToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("yellow");
        }

        private void greenToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("green");
        }

        private void blueToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("blue");
        }

        private void orangeToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("orange");
        }

        private void purpleToolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("purple");

        }

        #endregion Interface color menu

        #region index menu
        /// <summary>
        /// Shows the activation dialog and, on OK, brings up the OCR engine if it is not yet
        /// running.
        /// </summary>
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so the code below runs only after it has closed.
                frmActDeact objFrmActivate = new frmActDeact();
                DialogResult result = objFrmActivate.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The engine reports readiness as the integer 1. Any other value counts as not
                    // initialized, so initialization is attempted only then; if the engine is
                    // already running, nothing changes.
                    if (objHindiOCR.isInitialized()!=1)
                    {
                        objHindiOCR.initializeOcrEngine();        
                        // The recognition menu and button are enabled only if the engine reports 1
                        // after the attempt. A failed start leaves them as they were, with no
                        // message, because the catch block is empty.
                        if (objHindiOCR.isInitialized() == 1)
                        {
                            RecognitionMenu.Enabled = true;
                            recognizetoolStripButton1.Enabled = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        #endregion index menu

        #region Tool strip button
        private void previousStripButton2_Click(object sender, EventArgs e)
        {
            // Any reading in progress is cancelled before the page changes, so speech of the old
            // page does not run on over the new one. Next does the same.
            CancelTextToSpeech();
            PreviousPage();
        }

        private void nextToolStripButton_Click(object sender, EventArgs e)
        {
            CancelTextToSpeech();
            NextPage();
        }

        private void zoomintoolStripButton_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        private void zoomputtoolStripButton_Click(object sender, EventArgs e)
        {
            zoomOut();
        }
        #endregion Tool strip button

        #region Back color menu
        /// <summary>
        /// Each back color item follows one pattern: set the runtime value, persist it, then
        /// repaint the text labels.
        /// </summary>
        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The color is kept as a name string, not a Color, both here and in the settings.
                GlobalVar.BackColor = "Black";
                Properties.Settings.Default.BackColor = "Black";
                // Save writes the user settings, so the choice is restored on the next run;
                // GlobalVar alone would only last for this session.
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void whiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "White";
                Properties.Settings.Default.BackColor = "White";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void redToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Red";
                Properties.Settings.Default.BackColor = "Red";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void yellowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Yellow";
                Properties.Settings.Default.BackColor = "Yellow";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void greenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Green";
                Properties.Settings.Default.BackColor = "Green";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Blue";
                Properties.Settings.Default.BackColor = "Blue";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void orangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Orange";
                Properties.Settings.Default.BackColor = "Orange";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void purpleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Purple";
                Properties.Settings.Default.BackColor = "Purple";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion Back color menu

        #region Fore color menu
        /// <summary>
        /// Fore color items mirror the back color ones, but write ForeColor in both GlobalVar and
        /// the settings.
        /// </summary>
        private void blackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Black";
                Properties.Settings.Default.ForeColor = "Black";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void whiteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "White";
                Properties.Settings.Default.ForeColor = "White";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void redToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Red";
                Properties.Settings.Default.ForeColor = "Red";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void yellowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Yellow";
                Properties.Settings.Default.ForeColor = "Yellow";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void greenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Green";
                Properties.Settings.Default.ForeColor = "Green";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void blueToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Blue";
                Properties.Settings.Default.ForeColor = "Blue";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void orangeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Orange";
                Properties.Settings.Default.ForeColor = "Orange";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void purpleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.ForeColor = "Purple";
                Properties.Settings.Default.ForeColor = "Purple";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion Fore color menu

        #region ColorModeOnOff

        /// <summary>
        /// Toggles the two text labels between plain black on white and the user's saved colors.
        /// </summary>
        public void ColorModeOnOff()
        {
            try
            {
                // Exactly white on black means plain mode is showing, so the saved colors are
                // reapplied. Any other pair, including the user's own colors, switches to plain
                // mode. If the saved colors are themselves white and black, the labels look the
                // same in both states.
                if (lblRecognized.BackColor == Color.White && lblRecognized.ForeColor == Color.Black)
                {
                    SetRecognizedTextBoxColors();
                }
                else
                {
                    // Plain mode is applied to lblRecognized and lblHighlighted alike, so the two
                    // labels always match.
                    lblRecognized.BackColor = Color.White;
                    lblRecognized.ForeColor = Color.Black;
                    lblHighlighted.BackColor = Color.White;
                    lblHighlighted.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion ColorModeOnOff

        #region buttons mouse hover
        /// <summary>
        /// Toolbar hover texts are spoken phrases, so each one should read naturally aloud.
        /// </summary>
        private void ScanToolStripButton_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Scan single page");
        }

        private void recognizetoolStripButton1_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("recognize current page");
        }

        private void previousStripButton2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("previous page");
        }

        private void nextToolStripButton_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Next page");
        }

        private void zoomintoolStripButton_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("zoom in");
        }

        private void zoomputtoolStripButton_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("zoom out");
        }

        private void lstBoxPages_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("page list");
        }
        #endregion buttons mouse hover

        #region ShowHideImage
        private void scannedImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lays out the picture box and the two text panels from the GlobalVar.scannedImage flag.
        /// </summary>
        public void ShowHideImage()
        {
            try
            {
                // With the image shown, the picture takes 340 px and each panel is undocked at
                // panel1's width minus 350 and half its height. For panel1 at 1000 by 600, each
                // panel becomes 650 by 300.
                if (GlobalVar.scannedImage)
                {
                    pctBoxScanned.Width = 340;
                    panel2.Dock = DockStyle.None;
                    panel3.Dock = DockStyle.None;
                    panel2.Width = panel1.Width - 350;
                    panel3.Width = panel1.Width - 350;
                    panel2.Height = panel1.Height/2;
                    panel3.Height = panel1.Height/2;
                }
                else
                {
                    // With the image hidden, the picture gets zero width and the panels dock left
                    // and right at half the width each, 500 px for a 1000 px panel1.
                    pctBoxScanned.Width = 0;
                    panel2.Dock = DockStyle.Left;
                    panel3.Dock = DockStyle.Right;
                    panel2.Width = panel1.Width / 2;
                    panel3.Width = panel1.Width / 2;
                    // The label is sized from panel2's new height with 10 px to spare before
                    // SetRecognizelabelSize runs, so that call sees the docked layout.
                    lblRecognized.Height = panel2.Height - 10;
                    SetRecognizelabelSize();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion ShowHideImage

        #region HighlightTextFullOnOff
        /// <summary>
        /// Flips full-screen mode for the highlighted text. The field keeps the state between
        /// calls, so each call reverses the last one.
        /// </summary>
        public void HighlightTextFullOnOff()
        {
            try
            {
                HightlightTextFullScreen = !HightlightTextFullScreen;
                if (HightlightTextFullScreen)
                {
                    // Full screen hides the picture box and panel2 by zero width and docks panel3
                    // left across panel1's full width.
                    pctBoxScanned.Width = 0;
                    panel2.Width = 0;
                    panel3.Dock = DockStyle.Left;
                    panel3.Width = panel1.Width;
                }
                else
                {
                    // Leaving full screen does not restore any saved sizes; ShowHideImage rebuilds
                    // the layout from GlobalVar.scannedImage.
                    ShowHideImage();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion HighlightTextFullOnOff

        #region pctBoxScanned_Click
        private void pctBoxScanned_Click(object sender, EventArgs e)
        {
        }
        #endregion pctBoxScanned_Click

        #region Help
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmAbout frmAbt = new frmAbout();
                frmAbt.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion Help

        #region window color menu

        #region LightBackColor
        //Light Back Color........
        private void maroonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is stored with its space, "Maroon" here and "Light Coral" below. That
                // exact string is what GlobalVar and the settings hold.
                GlobalVar.BackColor = "Maroon";
                Properties.Settings.Default.BackColor = "Maroon";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void lightCoralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Light Coral";
                Properties.Settings.Default.BackColor = "Light Coral";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void chocolateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Chocolate";
                Properties.Settings.Default.BackColor = "Chocolate";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void goldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Gold";
                Properties.Settings.Default.BackColor = "Gold";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void yellowGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Yellow Green";
                Properties.Settings.Default.BackColor = "Yellow Green";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void lawnGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Lawn Green";
                Properties.Settings.Default.BackColor = "Lawn Green";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void aquaMarineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Aqua Marine";
                Properties.Settings.Default.BackColor = "Aqua Marine";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void lightSeaGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Light Sea Green";
                Properties.Settings.Default.BackColor = "Light Sea Green";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void cyanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Cyan";
                Properties.Settings.Default.BackColor = "Cyan";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void DeepSkyBlueStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Deep Sky Blue";
                Properties.Settings.Default.BackColor = "Deep Sky Blue";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void ViolettoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Violet";
                Properties.Settings.Default.BackColor = "Violet";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void MagentatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Magenta";
                Properties.Settings.Default.BackColor = "Magenta";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void HotPinktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Hot Pink";
                Properties.Settings.Default.BackColor = "Hot Pink";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void PinktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Pink";
                Properties.Settings.Default.BackColor = "Pink";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void LightPinktoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Light Pink";
                Properties.Settings.Default.BackColor = "Light Pink";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }

        private void CrimsontoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.BackColor = "Crimson";
                Properties.Settings.Default.BackColor = "Crimson";
                Properties.Settings.Default.Save();
                SetRecognizedTextBoxColors();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion Light color menu

        #endregion window color menu

        #region contents menu
        /// <summary>
        /// Opens the shortcut commands form modally; any exception is ignored.
        /// </summary>
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmShortcutCommands frmSC = new frmShortcutCommands();
                frmSC.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion contents menu

        #region Selc panel

        /// <summary>
        /// Focus follows the pointer between the two text panels, so no click is needed to switch.
        /// </summary>
        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            panel2.Focus();
        }

        private void panel3_MouseEnter(object sender, EventArgs e)
        {
            panel3.Focus();
        }
        #endregion Selc panel

        #region OpenDocFile
        /// <summary>
        /// ClearAllAndStartNew sits in its own try, so OpenDocFiles still runs if clearing throws.
        /// </summary>
        private void OpenDoctoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllAndStartNew();
            }
            catch (Exception ex)
            {
            }
            // OpenDocFiles clears again once a file is chosen, so this first clear takes effect
            // even if the dialog is cancelled.
            OpenDocFiles();
        }

        /// <summary>
        /// Lets the user pick a document, reads it into a list of page texts, and lists one
        /// "Page-N" entry per page.
        /// </summary>
        public void OpenDocFiles()
        {
            try
            {
                // FilterIndex is 1-based, so the list opens on "All files". Any file can be
                // picked, and only the extension check below limits what is read.
                openFileDialog1.Filter = "All files (*.*)|*.*|Doc Files (.doc)|*.doc|DocX Files (.docx)|*.docx|Rtf Files (.rtf)|*.rtf";
                openFileDialog1.FilterIndex = 1;
                // Starts as an empty list, so an unsupported file reaches the page count check
                // with no pages and gets the failure message.
                List<string> fieldStr = new List<string>();
                // A fresh reader is made on each call, so no state carries over from an earlier
                // open.
                objReadFiles = new ReadFiles();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                { 
                    ClearAllAndStartNew();
                    string fileName = openFileDialog1.FileName;
                    // The extension is the text after the last dot. "C:\docs\report.DOCX" gives
                    // "DOCX".
                    string[] type = fileName.Split('.');// get file type
                    string ext = type[type.Length - 1];// get last Character Represent Type of file
                    // Only the all-lowercase and all-uppercase spellings of doc, docx and rtf are
                    // read. RTF goes to its own reader, and doc and docx share ReadPages.
                    if (ext == "doc" || ext == "docx" || ext == "rtf" || ext == "DOC" || ext == "DOCX" || ext == "RTF")
                    {
                        if (ext == "rtf" || ext == "RTF")
                        {
                            fieldStr = objReadFiles.ReadPagesRTF(fileName);
                        }
                        else
                        {
                            fieldStr = objReadFiles.ReadPages(fileName);
                        }
                    }
                    GlobalVar.Activate = true;
                    // Without activation and with more than two pages, only the first two pages
                    // are listed. Otherwise every page is listed.
                    if (!GlobalVar.Activate && fieldStr.Count > 2)
                    {
                        for (int pageNo = 0; pageNo < 2; pageNo++)
                        {
                            if (fieldStr[pageNo] != null)
                            {
                                // A page that read as null is skipped, but numbering follows the
                                // list index. Pages [a, null, c] become Page-1 and Page-3.
                                lstBoxPages.Items.Add("Page-" + (pageNo + 1));
                                setImageRecogText("Page-" + (pageNo + 1), fieldStr[pageNo]);
                            }
                        }
                    }
                    else
                    {
                        for (int pageNo = 0; pageNo < fieldStr.Count; pageNo++)
                        {
                            // The same "Page-N" string is both the list entry and the name passed
                            // with the text to setImageRecogText, so the two stay paired by name.
                            if (fieldStr[pageNo] != null)
                            {
                                lstBoxPages.Items.Add("Page-" + (pageNo + 1));
                                setImageRecogText("Page-" + (pageNo + 1), fieldStr[pageNo]);
                            }
                        }
                    }
                    // Success is judged only by whether any page was listed, so a readable file
                    // with only null pages also reports a failure.
                    if (lstBoxPages.Items.Count > 0)
                    {
                        lstBoxPages.SelectedIndex = 0;
                        lblRecognizing.Visible = true;
                        lblRecognizing.Text = "Open file success!";
                        PlayInterfaceVoice("Open file success");
                        // Switches the tab control to its third tab.
                        tbControlCam.SelectedIndex = 2;
                    }
                    else
                    {
                        lblRecognizing.Visible = true;
                        lblRecognizing.Text = "Can not Open this file!";
                        PlayInterfaceVoice("Can not Open this file");
                    }
                }
            }
            catch (Exception ex)
            {       
                // Unlike most handlers here, this one shows the full exception text to the user.
                showMsgBox(ex.ToString());
            }
        }
        #endregion OpenDocFile

        #region SelectSourceMasterFolder
        /// <summary>
        /// Asks for a source and a destination folder and starts the batch by enabling
        /// tmrFetchingfiles.
        /// </summary>
        private void masterfoldertoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmSelectMasterFolder frmSMF = new frmSelectMasterFolder();
                // The dialog is given this form as its parent before it is shown.
                frmSMF.MyParentForm = this;
                if (frmSMF.ShowDialog() == DialogResult.OK)
                {
                    // Both paths are kept in fields because later steps, from fetching to saving,
                    // rewrite image paths from source to destination.
                    strsourceMaster = frmSMF.SourceMaster;
                    strdestiantionMaster = frmSMF.DestinationMaster;
                    lblRecognizing.Visible = true;
                    progressBarRecognize.Visible = true;
                    lblRecognizing.Text = "Fetching files";
                    // The fetch itself runs in the timer's tick, after this handler has returned
                    // and the status label and progress bar have been made visible.
                    tmrFetchingfiles.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Cursor_Default();
                // An error resets the cursor and shows a generic message; the folders are not
                // stored.
                ShowMessageForm("Some error occured!");
            }
        }
        #endregion SelectSourceMasterFolder

        #region tmrFetchingfiles
        private void tmrFetchingfiles_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is turned off before any work, so the fetch runs once per enable and a
                // slow fetch cannot be started again by a later tick.
                tmrFetchingfiles.Enabled = false;
                FetchinFiles();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the source folder's directory tree to the destination, lists every JPEG under the
        /// source, and starts recognition.
        /// </summary>
        public void FetchinFiles()
        {
            try
            {
                //Now Create all of the directories
                foreach (string dirPath in Directory.GetDirectories(strsourceMaster, "*",
                    SearchOption.AllDirectories))
                    Directory.CreateDirectory(dirPath.Replace(strsourceMaster, strdestiantionMaster));

                // The search includes subfolders, so images at any depth are collected. Their
                // directories were already created at the destination above.
                string[] arrPaths = Directory.GetFiles(strsourceMaster, "*.*",SearchOption.AllDirectories);
                // The form is cleared after the directories are created but before listing, so the
                // page list holds only this folder's images.
                ClearAllAndStartNew();
                foreach (string item in arrPaths)
                {
                    // The test is a case-sensitive substring match on the whole path. "a.JPG" is
                    // skipped, while a path that merely contains ".jpg" before its end is kept.
                    if (item.Contains(".jpg") || item.Contains(".jpeg"))
                    {
                        // The file name is the last path segment, and the entry "name^fullpath"
                        // keeps the full path for the recognition worker.
                        string[] imgFullPath = item.Split(Path.DirectorySeparatorChar);
                        lstBoxPages.Items.Add(imgFullPath[imgFullPath.Length - 1] + "^" + item);
                    }
                }

                // Marks the batch as a source-master run before recognition starts.
                RecogPageFlag = "SourceMaster";
                RecognizePagesSourceMaster();   
            }
            catch (Exception ex)
            {
                // On failure the progress display is hidden and cleared so the form does not look
                // busy.
                lblRecognizing.Visible = false;
                progressBarRecognize.Visible = false;
                lblRecognizing.Text = "";
                ShowMessageForm("Some error occured!");
            }
        }
        #endregion tmrFetchingfiles

        #region tmrSavingTextSourceMaster
        private void tmrSavingTextSourceMaster_Tick(object sender, EventArgs e)
        {
            try
            {
                // Turned off first so the save runs once per enable.
                tmrSavingTextSourceMaster.Enabled = false;
                SaveRecognizeTextSourceMaster();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Collects the recognized texts and gives each its destination path, then has FileHandling
        /// write them.
        /// </summary>
        public void SaveRecognizeTextSourceMaster()
        {
            try
            {
                objFile = new FileHandling();
                // With nothing recognized the user is told so, and the progress display is reset
                // before returning.
                if (dictImgRecogText.Count < 1)
                {
                    ShowMessageForm("No page is recognized yet!");
                    lblRecognizing.Visible = false;
                    progressBarRecognize.Visible = false;
                    lblRecognizing.Text = "";
                    return;
                }
                // imgPath runs parallel to the page list, one slot per list item, so index i in
                // both refers to the same page.
                string[] imgPath = new string[lstBoxPages.Items.Count];
                for (int i = 0; i < lstBoxPages.Items.Count; i++)
                {
                    // Entries with a dot are image entries of the form "name^path". Others, such
                    // as "Page-1" from an opened document, contain no dot and are used unchanged.
                    if (lstBoxPages.Items[i].ToString().Contains("."))
                    {
                        // For an item such as "img-1.jpg^C:\in\img1.jpg", the part after '^' without
                        // its extension gives "C:\in\img1". This is the image path without its
                        // extension, which is then moved into the destination tree.
                        var ImgPath = lstBoxPages.Items[i].ToString().Split('^'); 
                        imgPath[i] = Path.ChangeExtension(ImgPath[1], null).Replace(strsourceMaster, strdestiantionMaster);
                    }
                    else
                    {
                        imgPath[i] = lstBoxPages.Items[i].ToString();
                    }
                }
                // One entry per recognised page, in the order the dictionary is enumerated. This
                // array and the paths of the same pages are passed side by side to the save call.
                string[] valIn = new string[dictImgRecogText.Count];
                string[] valInPath = new string[dictImgRecogText.Count];
                int j = 0;
                //recognised text for each images
                foreach (KeyValuePair<string, string> item in dictImgRecogText)
                {
                    valIn[j] = item.Value.ToString();
                    // The item is "name^path" with the path as its key, or the key itself.
                    for (int i = 0; i < lstBoxPages.Items.Count; i++)
                    {
                        // A dictionary key matches either a whole list entry, such as "Page-2", or
                        // the path part after '^'. For an entry "img-1.jpg^C:\in\img1.jpg", the
                        // key "C:\in\img1.jpg" matches by suffix.
                        if (lstBoxPages.Items[i].ToString() == item.Key || lstBoxPages.Items[i].ToString().EndsWith("^" + item.Key))
                        {
                            // If no entry matches, valInPath[j] stays null. If several match, the
                            // last one wins, since the loop does not stop at the first.
                            valInPath[j] = imgPath[i];
                        }
                    }
                    j = j + 1;
                }
                // valIn and valInPath are the same length and are filled in the same pass, so
                // entry j of each belongs to the same page.
                objFile.SaveTextInWordFileSourceMaster(valIn, valInPath);
                ShowMessageForm("Save recognized text is completed!");
                lblRecognizing.Visible = false;
                progressBarRecognize.Visible = false;
                lblRecognizing.Text = "";
            }
            catch (Exception ex)
            {
                lblRecognizing.Visible = false;
                progressBarRecognize.Visible = false;
                lblRecognizing.Text = "";
                ShowMessageForm("Some error occured!");
            }
        }
        #endregion tmrSavingTextSourceMaster

        #region RecognizePagesSourceMaster

        /// <summary>
        /// Prepares a batch run over the whole page list and hands the first page to the worker by
        /// way of the timer.
        /// </summary>
        public void RecognizePagesSourceMaster()
        {
            try
            {
                // An empty list only shows a message, and the progress display is not touched.
                if (lstBoxPages.Items.Count == 0)
                {
                    ShowMessageForm("Page list is empty please select images first!");
                    return;
                }
                // The label is cleared even when the busy check below then returns.
                lblRecognized.Text = "";
                // A run already in progress is left alone, and no second batch is started over it.
                if (backgroundWorkerRecogSourceMaster.IsBusy)
                {
                    return;
                }
                lblRecognizing.Visible = true;
                progressBarRecognize.Visible = true;
                // The error log and the page index are reset here, and only here, so each batch
                // starts at page 0 with an empty log.
                ListOcrLog.Clear();
                RecogPgNo = 0;
                lblRecognizing.Text = "Recognizing page is in progress";
                // The worker is started from the timer's tick rather than directly.
                tmrCallWorkerSourceMaster.Enabled = true;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Handles the single page at RecogPgNo; one worker run covers one page.
        /// </summary>
        private void backgroundWorkerRecogSourceMaster_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The page list and the page's form belong to the UI thread, so the page is
                // handled there while this worker waits.
                this.Invoke((MethodInvoker)delegate
                {
                    // The entry's part after '^' is the image path. An entry without '^' throws
                    // here, and the catch below logs CurrImgPath.
                    string[] imgpath = lstBoxPages.GetItemText(lstBoxPages.Items[RecogPgNo]).Split('^');
                    // The dialog below uses CurrImgPath right after this call, so setImagePath
                    // must have set it by the time it returns.
                    setImagePath(imgpath[1]);
                    // The save path is the image path without its extension, moved from the source tree to
                    // the destination tree. For example, with source C:\in and destination D:\out,
                    // "C:\in\a\p1.jpg" becomes "D:\out\a\p1". The directories were created in
                    // FetchinFiles.
                    var savePath = Path.ChangeExtension(CurrImgPath, null).Replace(strsourceMaster,strdestiantionMaster);
                    // The dialog gets the page index and total count along with the image and save
                    // paths.
                    frmimgProcess objimgProcess = new frmimgProcess(CurrImgPath, savePath, RecogPgNo, lstBoxPages.Items.Count);
                    objimgProcess.MyParentForm = this;
                    // ShowDialog is modal, so the worker stays blocked in Invoke until this page's
                    // dialog closes.
                    objimgProcess.ShowDialog();

                    // An image the dialog could not handle comes back as a non-empty errImagePath
                    // and is added to the batch log.
                    if (objimgProcess.errImagePath != "")
                    {
                        ListOcrLog.Add(objimgProcess.errImagePath);
                    }
                    // The dialog is disposed as soon as its result has been read.
                    objimgProcess.Dispose();
                    objimgProcess = null;
                });
            }
            catch (Exception ex)
            {
                // A page that failed here is logged like one the engine refused.
                ListOcrLog.Add(CurrImgPath);
            }
        }

        private void backgroundWorkerRecogSourceMaster_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void RecognitionMenu_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs after each page and either ends the batch or queues the next page.
        /// </summary>
        private void backgroundWorkerRecogSourceMaster_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                backgroundWorkerRecogSourceMaster.Dispose();
                // The batch ends when the page just handled is the last one. With 3 entries,
                // RecogPgNo goes 0, 1, 2, and at 2 it equals Count - 1.
                if (lstBoxPages.Items.Count - 1 == RecogPgNo)
                {
                    lblRecognizing.Visible = false;
                    progressBarRecognize.Visible = false;
                    lblRecognizing.Text = "";
                    ShowMessageForm("Save recognized text is completed!");
                }
                else
                {
                    // The index moves up only here, after a page has finished, so pages are
                    // handled strictly one after another and in list order.
                    RecogPgNo++;
                    tmrCallWorkerSourceMaster.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tmrRecogProcessSourceMaster_Tick(object sender, EventArgs e)
        {
        }

        private void tmrCallWorkerSourceMaster_Tick(object sender, EventArgs e)
        {
            try
            {
                // Turned off first so each enable starts the worker once.
                tmrCallWorkerSourceMaster.Enabled = false;
                // RunWorkerAsync throws InvalidOperationException when the worker is still busy;
                // the empty catch drops that start silently.
                backgroundWorkerRecogSourceMaster.RunWorkerAsync();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion RecognizePagesSourceMaster

        #region Login
        private void loginToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the login form, then sets the menu and recognition controls from
        /// GlobalVar.LoggedIn.
        /// </summary>
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                    frmLogin frmSC = new frmLogin();
                    frmSC.ShowDialog();
                    // The decision reads GlobalVar.LoggedIn after the modal form closes, so that
                    // form is what sets it.
                    if (GlobalVar.LoggedIn)
                    {
                        loginToolStripMenuItem.Text = "Log Out";
                        // The page allowance is fetched for GlobalVar.UserID, shown in the label,
                        // and stored in GlobalVar.UserOCRCount.
                        velletor.velletor objOCR = new velletor.velletor();
                        int cnt = objOCR.GetOCRPagesCount(GlobalVar.UserID);
                        lblOCRPages.Text = cnt.ToString() + " Pages Can be OCR!!!";
                        GlobalVar.UserOCRCount = cnt;
                        RecognitionMenu.Enabled = true;
                        recognizetoolStripButton1.Enabled = true;
                    }
                    else
                    {
                        // When not logged in, the allowance label is blanked and recognition is
                        // turned off.
                        loginToolStripMenuItem.Text = "Login";
                        lblOCRPages.Text = "";
                        RecognitionMenu.Enabled = false;
                        recognizetoolStripButton1.Enabled = false;
                    }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion Login

        #region editPagesToolStripMenuItem
        private void editPagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showScannedImages();
        }

        /// <summary>
        /// Opens the scanned image editor and then rebuilds the page list and preview from the
        /// image count it leaves behind.
        /// </summary>
        public void showScannedImages()
        {
            try
            {
                // The current image is disposed before being replaced, which frees its resources
                // instead of waiting for collection.
                if (pctBoxScanned.Image != null)
                {
                    pctBoxScanned.Image.Dispose();
                }
                pctBoxScanned.Image = Properties.Resources.no_image_available;

                tbControlCam.SelectedIndex = 0;
                // ScandimgCount takes precedence when both counts are positive. With imgCount 3
                // and ScandimgCount 5, the editor gets 5.
                int cnt = 0;
                if (imgCount > 0)
                {
                    cnt = imgCount;
                }
                if (ScandimgCount > 0)
                {
                    cnt = ScandimgCount;
                }
                frmScannedImg objfrmScanned = new frmScannedImg(cnt);
                objfrmScanned.ShowDialog();
                // After the editor closes, all three counters take the same value from
                // MyGlobal.GlobalVar.
                imgCount = MyGlobal.GlobalVar;
                imgNumDocV = MyGlobal.GlobalVar;
                ScandimgCount = MyGlobal.GlobalVar;
                objfrmScanned.Dispose();
                // The list is rebuilt from the new count, so entries from opened documents are
                // dropped.
                lstBoxPages.Items.Clear();
                
                var ImgDirecPath = scannedImagespath;
                if (imgCount > 0)
                {
                    for (int i = 1; i <= imgCount; i++)
                    {
                        // The directory and file name are joined with no separator, so
                        // scannedImagespath must end in one. With "C:\scan\" and a count of 2,
                        // this gives "img-1.jpg^C:\scan\img1.jpg" and
                        // "img-2.jpg^C:\scan\img2.jpg".
                        lstBoxPages.Items.Add("img-" + i + ".jpg^" + ImgDirecPath + "img" + i + ".jpg" );
                    }
                    // The last image is selected and also loaded as the preview below.
                    lstBoxPages.SelectedIndex = imgCount - 1;
                    // The preview shows a clone, and the image loaded from the file is disposed
                    // right after.
                    var imgFile = Image.FromFile(ImgDirecPath + "img" + imgCount + ".jpg" );
                    if (pctBoxScanned.Image != null)
                    {
                        pctBoxScanned.Image.Dispose();
                    }
                    pctBoxScanned.Image = (Bitmap)imgFile.Clone();
                    imgFile.Dispose();
                    imgFile = null;
                    tbControlCam.SelectedIndex = 1;
                }
                else
                {
                    // With no images, the placeholder is shown and the second tab is selected, the
                    // same tab as in the other branch.
                    if (pctBoxScanned.Image != null)
                    {
                        pctBoxScanned.Image.Dispose();
                    }
                    pctBoxScanned.Image = Properties.Resources.no_image_available;

                    tbControlCam.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion editPagesToolStripMenuItem

        /// <summary>
        /// Sends every recognized text, in the order the dictionary enumerates them, to the Braille
        /// translator form.
        /// </summary>
        private void translateToBrailleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                   // With nothing recognized the user is told so, and the progress display is
                   // reset before returning.
                   if (dictImgRecogText.Count < 1)
                {
                    ShowMessageForm("No page is recognized yet!");
                    lblRecognizing.Visible = false;
                    progressBarRecognize.Visible = false;
                    lblRecognizing.Text = "";
                    return;
                }
                // Only the texts are passed on, without their page names or paths.
                string[] valIn = new string[dictImgRecogText.Count];
                int j = 0;
                //recognised text for each images
                foreach (KeyValuePair<string, string> item in dictImgRecogText)
                {
                    valIn[j] = item.Value.ToString();
                    j = j + 1;
                }
                // The form is given this form as its parent, then shown modally.
                frmBrailleTranslator objfrmBraille = new frmBrailleTranslator(valIn)
                {
                    MyParentForm = this
                };
                objfrmBraille.ShowDialog();

            }
            catch (Exception ex)
            {
                Cursor_Default();
                ShowMessageForm("Some error occured!");
            }
        }

        /// <summary>
        /// Menu hover phrases follow the toolbar's, spoken rather than shown.
        /// </summary>
        private void OpenDoctoolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("open doc, docx, rtf");
        }

        private void openTextPDFToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("open pdf");
        }

        private void setCameraScannerToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("set camera scanner");
        }

        private void EditpagesToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("edit pages");
        }

        private void translateToBrailleToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("translate to braille");
        }

        private void tbControlCam_MouseHover(object sender, EventArgs e)
        {
        }

        private void editMenu_Click(object sender, EventArgs e)
        {

        }

        private void loginToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            // Speaks the item's current text, so the voice says "Login" or "Log Out" to match the
            // login state.
            PlayInterfaceVoice(loginToolStripMenuItem.Text);
        }
    }
}
