/*
 * Handles the recognized-text side of the main form: saving OCR text, keyboard control, reading
 * aloud, display colours and zoom, and spoken menu hints. Saving reads text from lblRecognized or
 * dictImgRecogText, which is keyed by image path and filled by setImageRecogText. It gets targets
 * from showSaveFileDialog or showDirectoryPathDialog and writes through FileHandling. Reading
 * aloud needs SetRecoginzedTextInArray to split the label text into sentence and paragraph lists
 * first. PlaySentence then speaks one sentence on the speaker synthesizer, and
 * reader_SpeakCompleted chains to the next while speechTxtChange is false. Cancels, key moves and
 * interface announcements set speechTxtChange to stop that chain. Menu announcements use a second
 * synthesizer, speakerInterface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge;
using Google.Cloud.Vision.V1;
using Saraff.Twain;
using AForge.Video.DirectShow;
using AForge.Vision;
using System.Speech;
using System.Speech.Synthesis;
using System.Data.SqlClient;
using FileStream = System.IO.FileStream;
using NAudio;
using NAudio.Wave;
using NAudio.Lame;

using System.Management;

using System.IO;


using Ghostscript.NET;
using System.Media;
using VelleTor.Properties;

using Image = System.Drawing.Image;
namespace VelleTor
{
    public partial class frmMain : Form
    {
        #region Methods

        /// <summary>
        /// Saves recognized text for the current page or for all pages, as chosen by saveTextOf, to
        /// the target in saveTextAs. For all pages, saveTextIn chooses one file or one file per
        /// page. Every exit hides the progress label and bar, including the early returns and the
        /// catch.
        /// </summary>
        public void SaveRecognizeText()
        {
            try
            {
                // A new FileHandling is made on each call, so it carries no state between saves.
                objFile = new FileHandling();
                // Stay empty when a file or folder dialog is cancelled.
                string filename = "", directory = "";
                if (saveTextOf == "CurrPage")
                {
                    // The last two strings are placeholder texts: getImageRecogText returns the
                    // second for a page with no entry. They must match exactly to be treated as
                    // unrecognized.
                    if (lstBoxPages.SelectedIndex < 0 || lblRecognized.Text.Trim() == "" || lblRecognized.Text.Trim() == "No Text Found" || lblRecognized.Text.Trim() == "This page is not recognized")
                    {
                        ShowMessageForm("No page is selected or Current page is not recognized yet!");
                        lblRecognizing.Visible = false;
                        progressBarRecognize.Visible = false;
                        lblRecognizing.Text = "";

                        return;
                    }
                    // Takes the part before the first dot, so an item
                    // "img-3.jpg^C:\scans\img3.jpg" gives "img-3" as the suggested file name.
                    string CurrImgName = lstBoxPages.Items[lstBoxPages.SelectedIndex].ToString().Split('.')[0];

                    string txtToSave = lblRecognized.Text.Trim();
                    // The branches are separate ifs, but saveTextAs holds one value, so at most
                    // one runs.
                    if (saveTextAs == "ClipBoard")
                    {
                        Clipboard.SetText(txtToSave);
                    }
                    if (saveTextAs == "TextFile")
                    {
                        filename = showSaveFileDialog("Save in Text file", "txt", "text files (*.txt)|*.txt", CurrImgName);
                        if (filename != "")
                        {
                            objFile.SaveTextInTextFile(txtToSave, filename);
                        }
                    }
                    if (saveTextAs == "WordFile")
                    {
                        filename = showSaveFileDialog("Save in Word file", "rtf", "Word files (*.rtf)|*.rtf", CurrImgName);
                        if (filename != "")
                        {
                            objFile.SaveTextInWordFile(txtToSave, filename);
                        }

                    }
                    if (saveTextAs == "PdfFile")
                    {
                        filename = showSaveFileDialog("Save in PDF file", "pdf", "PDF files (*.pdf)|*.pdf", CurrImgName);
                        if (filename != "")
                        {
                            objFile.SaveTextInPDdfFile(txtToSave, filename);
                        }
                    }
                    // The "WAVFile" choice prompts for and writes an MP3 file through
                    // SaveTextInMP3File.
                    if (saveTextAs == "WAVFile")
                    {
                        filename = showSaveFileDialog("Save in MP3 file", "mp3", "MP3 files (*.mp3)|*.mp3", CurrImgName);
                        if (filename != "")
                        {
                            objFile.SaveTextInMP3File(txtToSave, filename);
                        }
                    }
                }
                if (saveTextOf == "AllPages")
                {
                    // The dictionary is used rather than the list box, so pages never recognized
                    // are left out of the export.
                    if (dictImgRecogText.Count < 1)
                    {
                        ShowMessageForm("No page is recognized yet!");
                        lblRecognizing.Visible = false;
                        progressBarRecognize.Visible = false;
                        lblRecognizing.Text = "";
                        return;
                    }
                    // Page names are built for every list item, while strTxt holds only recognized
                    // pages in dictionary order, so each text then takes the name of its own item.
                    string[] strpageName = new string[lstBoxPages.Items.Count];
                    for (int i = 0; i < lstBoxPages.Items.Count; i++)
                    {
                        // An item with no dot, such as one whose text is just a path key, is used
                        // whole as its page name.
                        if (lstBoxPages.Items[i].ToString().Contains("."))
                        {
                            string[] temp = lstBoxPages.Items[i].ToString().Split('.');
                            strpageName[i] = temp[0];
                        }
                        else
                        {
                            strpageName[i] = lstBoxPages.Items[i].ToString();
                        }
                    }
                    string[] strTxt = new string[dictImgRecogText.Count];
                    string[] strTxtPageName = new string[dictImgRecogText.Count];
                    int i1 = 0;
                    // The texts are taken in the dictionary's enumeration order, and that order
                    // sets both the saved order and the page numbers below.
                    foreach (KeyValuePair<string, string> kvp in dictImgRecogText)
                    {
                        strTxt[i1] = kvp.Value;
                        // The item is "name^path" with the path as its key, or the key itself.
                        for (int i = 0; i < lstBoxPages.Items.Count; i++)
                        {
                            // If no list item matches the key, this text's entry in strTxtPageName
                            // stays null.
                            if (lstBoxPages.Items[i].ToString() == kvp.Key || lstBoxPages.Items[i].ToString().EndsWith("^" + kvp.Key))
                            {
                                strTxtPageName[i1] = strpageName[i];
                            }
                        }
                        i1++;
                    }
                    // After this, strpageName lines up index by index with strTxt, so the
                    // separate-file writers pair each text with its own page name.
                    strpageName = strTxtPageName;
                    if (saveTextAs == "ClipBoard")
                    {
                        string strClipBoard = "";
                        // Numbers count recognized texts, not list positions: if only list pages 1
                        // and 3 are recognized, they are labelled "Page Number: 1" and "Page
                        // Number: 2".
                        for (int i = 0; i < strTxt.Count(); i++)
                        {
                            strClipBoard += "Page Number: " + (i + 1) + Environment.NewLine + Environment.NewLine;
                            strClipBoard += strTxt[i];
                            strClipBoard += Environment.NewLine + Environment.NewLine;
                        }
                        Clipboard.SetText(strClipBoard);
                    }
                    if (saveTextAs == "TextFile")
                    {
                        if (saveTextIn == "SingleFile")
                        {
                            filename = showSaveFileDialog("Save in Text file", "txt", "text files (*.txt)|*.txt", "AllPages");
                            if (filename != "")
                            {
                                objFile.SaveTextInTextFile(strTxt, filename);
                            }
                        }
                        if (saveTextIn == "SeparateFile")
                        {
                            directory = showDirectoryPathDialog();
                            if (directory != "")
                            {
                                // The true argument and the name array select per-page files in
                                // the chosen directory. The directory already ends with a
                                // separator.
                                objFile.SaveTextInTextFile(strTxt, directory, true, strpageName);
                            }
                        }
                    }
                    if (saveTextAs == "WordFile")
                    {
                        if (saveTextIn == "SingleFile")
                        {
                            filename = showSaveFileDialog("Save in Word file", "rtf", "Word files (*.rtf)|*.rtf", "AllPages");
                            if (filename != "")
                            {
                                objFile.SaveTextInWordFile(strTxt, filename);
                            }
                        }
                        if (saveTextIn == "SeparateFile")
                        {
                            directory = showDirectoryPathDialog();
                            if (directory != "")
                            {
                                objFile.SaveTextInWordFile(strTxt, directory, true, strpageName);
                            }
                        }

                    }
                    if (saveTextAs == "PdfFile")
                    {
                        if (saveTextIn == "SingleFile")
                        {
                            filename = showSaveFileDialog("Save in PDF file", "pdf", "PDF files (*.pdf)|*.pdf", "AllPages");
                            if (filename != "")
                            {
                                objFile.SaveTextInPDdfFile(strTxt, filename);
                            }
                        }
                        if (saveTextIn == "SeparateFile")
                        {
                            directory = showDirectoryPathDialog();
                            if (directory != "")
                            {
                                objFile.SaveTextInPDdfFile(strTxt, directory, true, strpageName);
                            }
                        }
                    }
                    if (saveTextAs == "WAVFile")
                    {
                        if (saveTextIn == "SingleFile")
                        {
                            filename = showSaveFileDialog("Save in MP3 file", "mp3", "MP3 files (*.mp3)|*.mp3", "AllPages");
                            if (filename != "")
                            {
                                objFile.SaveTextInMP3File(strTxt, filename);
                            }
                        }
                        if (saveTextIn == "SeparateFile")
                        {
                            directory = showDirectoryPathDialog();
                            if (directory != "")
                            {
                                objFile.SaveTextInMP3File(strTxt, directory, true, strpageName);
                            }
                        }
                    }
                }
                // Nothing is reported when the user cancelled a dialog or no save-type branch
                // matched.
                if (saveTextAs == "ClipBoard" || filename != "" || directory != "")
                {
                    ShowMessageForm("Save recognized text is completed!");
                }
                lblRecognizing.Visible = false;
                progressBarRecognize.Visible = false;
                lblRecognizing.Text = "";
            }
            catch (Exception ex)
            {
                // Any exception, from a dialog, the clipboard or a FileHandling writer, ends the
                // save with a generic spoken and shown message. Files already written are kept.
                lblRecognizing.Visible = false;
                progressBarRecognize.Visible = false;
                lblRecognizing.Text = "";
                ShowMessageForm("Some error occured!");
            }
        }

        /// <summary>
        /// Shows the shared save dialog with the given title, extension, filter and suggested name.
        /// It returns the chosen path, or "" on cancel or on any exception. Callers treat "" as "do
        /// nothing".
        /// </summary>
        public string showSaveFileDialog(string title, string defltExt, string filter, string filename)
        {
            try
            {
                 // Each call starts in intialDir. RestoreDirectory makes the dialog put the
                 // process's current directory back after it closes.
                 svFlDialog.InitialDirectory = intialDir;
                svFlDialog.RestoreDirectory = true;
                svFlDialog.Title = title;
                svFlDialog.DefaultExt = defltExt;
                svFlDialog.Filter = filter;
                svFlDialog.FileName = filename;
                if (svFlDialog.ShowDialog() == DialogResult.OK)
                {
                    return svFlDialog.FileName;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                return "";
            }

        }

        /// <summary>
        /// Returns the chosen folder path with a separator added, or "" on cancel or on any
        /// exception.
        /// </summary>
        public string showDirectoryPathDialog()
        {
            try
            {
                // The browser opens at the same starting folder as the save dialog.
                folderBrowserDialog1.SelectedPath = intialDir;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A trailing separator is added so that callers can append file names
                    // directly.
                    return folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                return "";
            }

        }

        /// <summary>
        /// Keyboard shortcuts for the whole form. A handled key returns true so that it does not
        /// reach the focused control. Each test compares the full key value, so Shift+L does not
        /// match plain L. Any exception passes the key on to the base handler unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // L and Shift+L step forward or back through colorArry for the reading background.
                if (keyData == (Keys.L))
                {
                    NextColor();
                    return true;
                }
                if (keyData == (Keys.L | Keys.Shift))
                {
                    PrevColor();
                    return true;
                }
                if (keyData == (Keys.F))
                {

                    return true;
                }
                // Ctrl+L, Ctrl+I, Ctrl+T and Ctrl+M select tabs 0, 1, 2 and 3 of tbControlCam.
                if (keyData == (Keys.I | Keys.Control))
                {
                    tbControlCam.SelectedIndex = 1;
                    return true;
                }
                if (keyData == (Keys.L | Keys.Control))
                {
                    tbControlCam.SelectedIndex = 0;
                    return true;
                }
                if (keyData == (Keys.T | Keys.Control))
                {
                    tbControlCam.SelectedIndex = 2;
                    return true;
                }
                if (keyData == (Keys.M | Keys.Control))
                {
                    tbControlCam.SelectedIndex = 3;
                    return true;
                }

                // Left and Right step one sentence, clamped to the list ends, and speak it.
                // CancelTextToSpeech leaves speechTxtChange true and speechStatus "Pause", so only
                // that sentence is read and Space then resumes from it.
                if (keyData == Keys.Left)
                {
                    speechTxtChange = true;
                    CancelTextToSpeech();
                    // At index 0, Left replays the first sentence instead of moving.
                    if (speechListIndex > 0)
                    {
                        speechListIndex--;
                    }
                    PlaySentence("backward");
                    return true;
                }

                if (keyData == Keys.Right)
                {
                    speechTxtChange = true;
                    CancelTextToSpeech();
                    if (speechListIndex < ListSpeechSentence.Count - 1)
                    {
                        speechListIndex++;
                    }
                    PlaySentence("forward");

                    return true;
                }

                // Up and Down move one paragraph and jump to its first sentence through
                // indexArrParagraph. If the lists have not been built, or have no paragraphs, the
                // indexing throws and the catch hands the key to the base handler.
                if (keyData == Keys.Up)
                {
                    speechTxtChange = true;
                    CancelTextToSpeech();
                    if (spParagraphIndex > 0)
                    {
                        spParagraphIndex--;
                    }
                    speechListIndex = indexArrParagraph[spParagraphIndex];
                    PlaySentence("backward");
                    return true;
                }
                if (keyData == Keys.Down)
                {
                    speechTxtChange = true;
                    CancelTextToSpeech();
                    if (spParagraphIndex < indexArrParagraph.Count - 1)
                    {
                        spParagraphIndex++;
                    }
                    speechListIndex = indexArrParagraph[spParagraphIndex];
                    PlaySentence("forward");
                    return true;
                }

                // PageUp and PageDown stop reading before the page changes, so the old page's
                // sentences are not spoken over the new page.
                if (keyData == Keys.PageUp)
                {
                    speechTxtChange = true;
                    CancelTextToSpeech();
                    PreviousPage();

                    return true;
                }
                if (keyData == Keys.PageDown)
                {
                    speechTxtChange = true;
                    CancelTextToSpeech();
                    NextPage();

                    return true;
                }
                // Space works as a play/pause toggle keyed on speechStatus. "New" builds the
                // sentence lists and starts reading. "Playing" cancels, which also sets "Pause".
                // "Pause" replays the current sentence with chaining back on.
                if (keyData == Keys.Space)
                {
                    label2.Focus();
                    tbControlCam.SelectedIndex = 3;

                    if (speechStatus == "New")
                    {
                        speechTxtChange = false;
                        // SetRecoginzedTextInArray returns early for an unrecognized page, but the
                        // next line still sets "Playing". A second Space then only takes the pause
                        // branch.
                        SetRecoginzedTextInArray();
                        speechStatus = "Playing";

                    }
                    else if (speechStatus == "Playing")
                    {
                        CancelTextToSpeech();
                        speechStatus = "Pause";
                    }
                    else if (speechStatus == "Pause")
                    {
                        speechTxtChange = false;
                        speechStatus = "Playing";
                        PlaySentence("forward");
                    }
                    return true;
                }
                // Escape stops continuous scanning: it clears the capture mode, sets the cancel
                // flag and stops the capture timer.
                if (keyData == Keys.Escape)
                {
                    capturemode = "";
                    CancelContinueScanflag = true;
                    tmrContinuePGCapt.Enabled = false;

                    return true;
                }
                if (keyData == Keys.Enter)
                {
                    SingleScan();
                    return true;
                }

                // LButton, MButton and Back combine to the same value as Keys.Enter, so this test
                // matches Shift+Enter and starts continuous scanning.
                if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift))
                {

                    ContinueScan();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

        }
        /// <summary>
        /// Moves to the next colour in colorArry, then stores it in GlobalVar and the saved user
        /// settings and repaints both text labels. At the last colour nothing changes.
        /// </summary>
        public void NextColor()
        {
            try
            {
                if (colorIndex < colorArry.Length - 1)
                {
                    colorIndex++;
                    GlobalVar.BackColor = colorArry[colorIndex];
                    Properties.Settings.Default["BackColor"] = colorArry[colorIndex];
                    Properties.Settings.Default.Save();
                    SetRecognizedTextBoxColors();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Mirror of NextColor. At index 0 nothing changes.
        /// </summary>
        public void PrevColor()
        {
            try
            {
                if (colorIndex > 0)
                {
                    colorIndex--;
                    GlobalVar.BackColor = colorArry[colorIndex];
                    Settings.Default["BackColor"] = colorArry[colorIndex];
                    Settings.Default.Save();
                    SetRecognizedTextBoxColors();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Applies GlobalVar's colour names to the recognized and highlighted labels.
        /// </summary>
        public void SetRecognizedTextBoxColors()
        {
            try
            {
                // Colour names are kept as the menus show them, some with spaces ("Light Coral").
                Color backColor = Color.FromName(GlobalVar.BackColor.Replace(" ", ""));
                Color foreColor = Color.FromName(GlobalVar.ForeColor.Replace(" ", ""));
                lblRecognized.BackColor = backColor;
                lblRecognized.ForeColor = foreColor;
                lblHighlighted.BackColor = backColor;
                lblHighlighted.ForeColor = foreColor;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Stores the path of the image currently being worked on.
        /// </summary>
        public void setImagePath(string imgPath)
        {
            try
            {
                CurrImgPath = imgPath;
            }
            catch (Exception ex)
            {
                CurrImgPath = "";
            }
        }
        /// <summary>
        /// Stores recognized text for an image key, replacing any earlier text for that key. Single
        /// line breaks inside a paragraph are joined into spaces, while blank-line paragraph breaks
        /// are kept. For example, "a\nb\n\nc" is stored as "a b\n\nc".
        /// </summary>
        public void setImageRecogText(string strkey, string strValue)
        {
            try
            {
                // "^^^^" marks each paragraph break while single newlines are replaced. Any "^^^^"
                // already present in the OCR text also becomes a paragraph break.
                strValue = strValue.Trim().Replace("\n\n", "^^^^");
                strValue = strValue.Trim().Replace('\n', ' ');
                strValue = strValue.Trim().Replace("^^^^", "\n\n");
                string tempText = "";
                // An existing key is removed and added again, because Add alone throws on a
                // duplicate key.
                bool isExist = dictImgRecogText.TryGetValue(strkey, out tempText);
                if (isExist == false)
                {
                    dictImgRecogText.Add(strkey, strValue);
                }
                else
                {
                    dictImgRecogText.Remove(strkey);
                    dictImgRecogText.Add(strkey, strValue);
                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Returns the stored text for a key, or the placeholder "This page is not recognized" when
        /// the key is absent. Other methods test for that exact string.
        /// </summary>
        public string getImageRecogText(string strkey)
        {
            string strValue = "";
            try
            {
                bool isExist = dictImgRecogText.TryGetValue(strkey, out strValue);
                if (isExist == false)
                {
                    strValue = "This page is not recognized";
                }
            }
            catch (Exception ex)
            {
            }
            return strValue;
        }
        /// <summary>
        /// Registers the next scanned image. The counter is raised, and a list item of the form
        /// "img-N.jpg^&lt;folder&gt;imgN.jpg" is added and selected. When continuous scanning is
        /// on, the next scan is started. The old picture is disposed first to release its image.
        /// </summary>
        public void TempScan()
        {
            try
            {
                if (pctBoxScanned.Image != null)
                {
                    pctBoxScanned.Image.Dispose();
                }

                string Currimgpath = scannedImagespath;
                ScandimgCount += 1;
                // The folder is joined with no separator, so scannedImagespath must already end
                // with one. The display name has a hyphen, while the file name does not.
                lstBoxPages.Items.Add("img-" + ScandimgCount.ToString() + ".jpg^" + Currimgpath + "img" + ScandimgCount.ToString() + ".jpg");
                setImagePath(Currimgpath + "img" + ScandimgCount.ToString() + ".jpg");
                lstBoxPages.SelectedIndex = lstBoxPages.Items.Count - 1;
                if (contScanFlag)
                {
                    ContScanning();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Deletes img1.jpg to imgN.jpg from the scan folder, with N taken from ScandimgCount.
        /// File.Delete does not throw for a missing file. A file that cannot be deleted throws,
        /// though, and the catch ends the loop with the later files left.
        /// </summary>
        public void DeleteScannedImages()
        {
            try
            {
                for (int i = 1; i <= ScandimgCount; i++)
                {
                    File.Delete(scannedImagespath + "img" + i.ToString() + ".jpg");
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void Cursor_Busy()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
            }
        }
        public void Cursor_Default()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Resets the form for a new document: text, picture, page list, recognized-text
        /// dictionary, scan counters, timer and reading state.
        /// </summary>
        public void ClearAllAndStartNew()
        {
            try
            {
                lblRecognized.Text = "";
                lblHighlighted.Text = "";
                lblRecognizing.Text = "";
                // The current picture is disposed before the placeholder image is set, so its
                // memory and any file handle are released.
                if (pctBoxScanned.Image != null)
                {
                    pctBoxScanned.Image.Dispose();
                }
                pctBoxScanned.Image = Properties.Resources.no_image_available;
                lstBoxPages.Items.Clear();
                dictImgRecogText.Clear();
                lblRecognized.Text = "";
                // Must run before ScandimgCount is reset, because it uses the count to find the
                // files to delete.
                DeleteScannedImages();
                ScandimgCount = 0;
                imgCount = 0;
                contScanFlag = false;
                tmrContinuePGCapt.Enabled = false;
                speechStatus = "New";
                speechTxtChange = true;
                speechListIndex = 0;
                spParagraphIndex = 0;
                AllPgRecogFlag = false;
                TRecogAllPgCnt = 0;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shows a modal warning box titled "Alert".
        /// </summary>
        public void showMessageBox(string msg)
        {
            try
            {
                MessageBox.Show(msg, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the reading lists from lblRecognized and starts reading at the first sentence.
        /// ListSpeechSentence gets one entry per sentence. indexArrParagraph gets, for each
        /// paragraph, the index of its first sentence. An unrecognized page only gives a spoken
        /// notice.
        /// </summary>
        public void SetRecoginzedTextInArray()
        {
            try
            {
                if (lblRecognized.Text.Trim() == "" || lblRecognized.Text.Trim() == "This page is not recognized")
                {
                    PlayInterfaceVoice("This page is not recognized");
                    return;
                }

                ListSpeechSentence = new List<string>();
                indexArrParagraph = new List<int>();
                indexArrHighLightText = new List<int>();
                int page = lstBoxPages.SelectedIndex;

                string[] arrOfSentence, arrOfParagraph;
                string txtrecognized = lblRecognized.Text.Trim();
                string[] dlpara = { "\n\n" };
                // Sentences end at the danda '।' or a full stop. The delimiters are removed, so
                // they are not spoken.
                char[] dlsentence = { '।', '.' };
                arrOfParagraph = txtrecognized.Split(dlpara, StringSplitOptions.RemoveEmptyEntries);
                int j = 0;
                // For "A. B.\n\nC." this gives sentences ["A", " B", "C"] and paragraph starts [0,
                // 2]. A paragraph made only of delimiters adds a start but no sentence, so two
                // starts can be equal.
                for (int i = 0; i < arrOfParagraph.Length; i++)
                {
                    indexArrParagraph.Add(j);
                    arrOfSentence = arrOfParagraph[i].Split(dlsentence, StringSplitOptions.RemoveEmptyEntries);
                    for (int k = 0; k < arrOfSentence.Length; k++)
                    {
                        ListSpeechSentence.Add(arrOfSentence[k]);
                        j++;
                    }
                }

                // Resetting both indexes before PlaySentence makes reading always start at the top
                // of the page.
                selectionStart = 0;
                selectionStop = 0;
                speechListIndex = 0;
                spParagraphIndex = 0;
                lblHighlighted.Text = "";
                speechTxtChange = false;
                speechStatus = "Playing";
                PlaySentence("forward");
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Sets spParagraphIndex to the paragraph containing speechListIndex by checking the start
        /// indexes in order. With starts [0, 2], sentence 1 gives paragraph 0 and sentence 2 or
        /// later gives paragraph 1. An empty list leaves the value unchanged.
        /// </summary>
        public void SetspParagIndex()
        {
            try
            {
                for (int i = 0; i < indexArrParagraph.Count(); i++)
                {
                    if (i != indexArrParagraph.Count - 1)
                    {
                        if (speechListIndex >= indexArrParagraph[i] && speechListIndex < indexArrParagraph[i + 1])
                        {
                            spParagraphIndex = i;
                            break;
                        }
                    }
                    else
                    {
                        if (speechListIndex >= indexArrParagraph[i])
                        {
                            spParagraphIndex = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Syncs the paragraph index, then queues the current sentence for speech and shows it in
        /// the highlight label. An out-of-range index or an unbuilt list throws, and the catch
        /// drops it, so nothing is spoken.
        /// </summary>
        public void PlaySentence(string direction)
        {
            try
            {

                SetspParagIndex();
                PlayTextToSpeech(ListSpeechSentence[speechListIndex]);
                HighlightSpeechText(ListSpeechSentence[speechListIndex], 0);
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Selects the next page, or stays on the last one, and speaks its 1-based number. Setting
        /// "New" makes the next Space rebuild the sentence lists from lblRecognized.
        /// </summary>
        public void NextPage()
        {
            try
            {

                // With no selection (-1), the first page is selected.
                if (lstBoxPages.SelectedIndex < lstBoxPages.Items.Count - 1)
                {
                    lstBoxPages.SelectedIndex = lstBoxPages.SelectedIndex + 1;
                }
                PlayInterfaceVoice("page number " + (lstBoxPages.SelectedIndex + 1).ToString());
                speechStatus = "New";
                lblHighlighted.Text = "";
            }
            catch (Exception e)
            {
            }


        }
        public void PreviousPage()
        {
            try
            {

                // With no selection (-1), nothing moves and "page number 0" is announced.
                if (lstBoxPages.SelectedIndex > 0)
                {
                    lstBoxPages.SelectedIndex = lstBoxPages.SelectedIndex - 1;
                }

                PlayInterfaceVoice("page number " + (lstBoxPages.SelectedIndex + 1).ToString());
                speechStatus = "New";
                lblHighlighted.Text = "";
            }
            catch (Exception e)
            {
            }


        }
        /// <summary>
        /// Shows the sentence being spoken in the highlight label and moves focus to label2.
        /// </summary>
        public void HighlightSpeechText(string txtSpeech, int startIndex)
        {
            try
            {

                lblHighlighted.Text = txtSpeech;
                label2.Focus();
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Resizes the highlight label when its text is wider than the label. The width is kept and
        /// a new height is computed from the overflow ratio.
        /// </summary>
        public void SetHighlightedlabelsize()
        {
            try
            {
                if (lblHighlighted.PreferredWidth > lblHighlighted.Width)
                {
                    // For example, PreferredWidth 250 and Width 100 give a percent of 2.5.
                    double percent = (double)lblHighlighted.PreferredWidth / lblHighlighted.Width;
                    // With the numbers above, 250 × 2.5 / 100 = 6.25, which Convert.ToInt32 rounds
                    // to 6.
                    int height = Convert.ToInt32(lblHighlighted.PreferredWidth * percent / 100);
                    lblHighlighted.Size = new Size(lblHighlighted.Width, height);
                }

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Queues the text on the reading synthesizer without blocking the UI thread. When it ends,
        /// reader_SpeakCompleted decides whether to go on.
        /// </summary>
        public void PlayTextToSpeech(string strText)
        {
            try
            {

                speaker.SpeakAsync(strText);
                speaker.SetOutputToDefaultAudioDevice();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Speaks a short interface announcement, but only when GlobalVar.interfaceVoice is on.
        /// Pending announcements are cancelled first, so fast hovering speaks only the latest item.
        /// </summary>
        public void PlayInterfaceVoice(string strText)
        {
            try
            {
                if (GlobalVar.interfaceVoice)
                {
                    // This also stops the reading chain: the sentence in progress finishes, but
                    // reader_SpeakCompleted will not start the next one.
                    speechTxtChange = true;
                    speakerInterface.SpeakAsyncCancelAll();
                    speakerInterface.SpeakAsync(strText);
                    speakerInterface.SetOutputToDefaultAudioDevice();
                }
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Same as the one-argument overload, but it speaks whether or not interface voice is
        /// enabled. It is used for speed and volume feedback.
        /// </summary>
        public void PlayInterfaceVoice(string strText, bool flag)
        {
            try
            {
                speechTxtChange = true;
                speakerInterface.SpeakAsyncCancelAll();
                speakerInterface.SpeakAsync(strText);
                speakerInterface.SetOutputToDefaultAudioDevice();
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Pauses the reading synthesizer in place. It is resumed by ResumeTextToSpeech.
        /// </summary>
        public void PauseTextToSpeech()
        {
            try
            {
                speaker.Pause();
            }
            catch (Exception e)
            {
            }
        }
        public void ResumeTextToSpeech()
        {
            try
            {
                speaker.Resume();
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Stops all queued reading. speechTxtChange is set before the cancel, so any completion
        /// event from the cancelled sentence does not move to the next one.
        /// </summary>
        public void CancelTextToSpeech()
        {
            try
            {
                speechTxtChange = true;
                speechStatus = "Pause";
                speaker.SpeakAsyncCancelAll();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Handles completion of a speak request and moves reading to the next sentence while
        /// speechTxtChange is false. After the last sentence it stops, with speechStatus left as
        /// "Playing".
        /// </summary>
        private void reader_SpeakCompleted(object sender, System.Speech.Synthesis.SpeakCompletedEventArgs e)
        {
            try
            {
                if (speechTxtChange == false)
                {
                    if (speechListIndex < ListSpeechSentence.Count - 1)
                    {
                        speechListIndex++;
                        PlaySentence("forward");
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #region Menu ToolStripMenuItem

        #region File Menu Items
        private void fileMenu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Announces "File" whenever the File menu's enabled state changes.
        /// </summary>
        private void fileMenu_EnabledChanged(object sender, EventArgs e)
        {
            PlayInterfaceVoice("File");
        }
        #endregion
        #region View Menu

        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zoomIn();
        }
        /// <summary>
        /// Raises the highlight font by 5 points while it is below 80, so the largest size can
        /// reach just under 85 (for example 78 goes to 83). The font name is kept, but new
        /// Font(name, size) uses the regular style.
        /// </summary>
        public void zoomIn()
        {
            try
            {
                float currSize = lblHighlighted.Font.Size;
                string fontname = lblHighlighted.Font.Name;
                if (currSize < 80)
                {
                    currSize = currSize + 5;
                    lblHighlighted.Font = new Font(fontname, currSize);
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zoomOut();
        }
        /// <summary>
        /// Lowers the font by 5 points while it is above 10, so the smallest size can reach just
        /// above 5.
        /// </summary>
        public void zoomOut()
        {
            try
            {
                float currSize = lblHighlighted.Font.Size;
                string fontname = lblHighlighted.Font.Name;
                if (currSize > 10)
                {
                    currSize = currSize - 5;
                    lblHighlighted.Font = new Font(fontname, currSize);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Resets the highlight label to 15 points, using lblRecognized's font family.
        /// </summary>
        private void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string fontname = lblRecognized.Font.Name;
                lblHighlighted.Font = new Font(fontname, 15);
            }
            catch (Exception ex)
            {

            }
        }

        private void whiteBlackToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void blackWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels reading and lowers both synthesizers' rate by one, down to the synthesizer floor
        /// of -10. The rate is then saved to settings and GlobalVar, and spoken feedback is given.
        /// </summary>
        private void slowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speechTxtChange = true;
                CancelTextToSpeech();
                if (speaker.Rate > -10)
                {
                    speaker.Rate = speaker.Rate - 1;
                    speakerInterface.Rate = speaker.Rate;
                }
                Properties.Settings.Default["ReadingSpeed"] = speaker.Rate;
                Properties.Settings.Default.Save();
                // The cast unboxes the stored setting, so ReadingSpeed must be stored as an int.
                GlobalVar.readingSpeed = (int)Properties.Settings.Default["ReadingSpeed"];
                PlayInterfaceVoice("slower", true);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Mirror of the slower handler: it raises the rate by one, up to 10.
        /// </summary>
        private void fatserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speechTxtChange = true;
                CancelTextToSpeech();
                if (speaker.Rate < 10)
                {
                    speaker.Rate = speaker.Rate + 1;
                    speakerInterface.Rate = speaker.Rate;
                }
                Properties.Settings.Default["ReadingSpeed"] = speaker.Rate;
                Properties.Settings.Default.Save();
                GlobalVar.readingSpeed = (int)Properties.Settings.Default["ReadingSpeed"];
                PlayInterfaceVoice("fatser", true);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Lowers volume by 10 while it is above 10. Starting from 100, it stops at 10.
        /// </summary>
        private void quieterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speechTxtChange = true;
                CancelTextToSpeech();
                if (speaker.Volume > 10)
                {
                    speaker.Volume = speaker.Volume - 10;
                    speakerInterface.Volume = speaker.Volume;
                }
                Properties.Settings.Default["ReadingVolume"] = speaker.Volume;
                Properties.Settings.Default.Save();
                GlobalVar.readingVolume = (int)Properties.Settings.Default["ReadingVolume"];
                PlayInterfaceVoice("quieter", true);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Raises volume by 10 while it is below 100. The synthesizer only accepts 0 to 100, so
        /// values stepped from multiples of 10 stay in range.
        /// </summary>
        private void loderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speechTxtChange = true;
                CancelTextToSpeech();
                if (speaker.Volume < 100)
                {
                    speaker.Volume = speaker.Volume + 10;
                    speakerInterface.Volume = speaker.Volume;
                }
                Properties.Settings.Default["ReadingVolume"] = speaker.Volume;
                Properties.Settings.Default.Save();
                GlobalVar.readingVolume = (int)Properties.Settings.Default["ReadingVolume"];
                PlayInterfaceVoice("louder", true);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// After the settings dialog closes with OK, reloads the settings into GlobalVar and
        /// applies speed, volume and voice to both synthesizers. If SelectVoice throws for a voice
        /// that is not installed, the catch skips every line after it.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmSettings objSettings = new frmSettings();
                if (objSettings.ShowDialog() == DialogResult.OK)
                {
                    initDefaultSettings();
                    speaker.Rate = GlobalVar.readingSpeed;
                    speaker.Volume = GlobalVar.readingVolume;
                    speaker.SelectVoice(GlobalVar.readingVoice);

                    speakerInterface.Rate = GlobalVar.readingSpeed;
                    speakerInterface.Volume = GlobalVar.readingVolume;
                    speakerInterface.SelectVoice(GlobalVar.readingVoice);
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Help Menu
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion

        #endregion

        #region MDI Form Methods

        /// <summary>
        /// Speaks the message and shows it in a modal frmShowMessage, together with the OCR log and
        /// source list. A form shown with ShowDialog is hidden rather than disposed when closed, so
        /// it is disposed here on both paths.
        /// </summary>
        public void ShowMessageForm(string msg)
        {
            try
            {
                PlayInterfaceVoice(msg);
                objfrmShowMessage = new frmShowMessage(msg, ListOcrLog, strsourceMaster);
                objfrmShowMessage.ShowDialog();
                if (objfrmShowMessage.DialogResult == DialogResult.OK)
                {
                    objfrmShowMessage.Dispose();
                    objfrmShowMessage = null;
                }
                else
                {
                    objfrmShowMessage.Dispose();
                    objfrmShowMessage = null;
                }


            }
            catch (Exception ex)
            {
            }

        }
        #region File Tab

        /// <summary>
        /// Each hover handler speaks its menu item's label through PlayInterfaceVoice. That call
        /// stays silent unless interface voice is enabled, and it cuts off the previous
        /// announcement.
        /// </summary>
        private void fileMenu_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("File");
        }

        private void newToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("New");
        }

        private void openToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Open Image");
        }

        private void OpenPDFToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Open PDF");
        }

        private void exitToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Exit");
        }
        #endregion

        #region Edit tab

        private void editMenu_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Scan");
        }

        private void ScanSingleToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("scan single page");
        }

        private void contScanStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("continuous scan");
        }

        private void ScanSourceToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("set twain scanner source");
        }

        #endregion

        #region Recognition tab


        private void viewMenu_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("recognition");
        }


        private void RecogCurrPgToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("recognize current page");
        }

        private void RecogAllPgToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("recognize all pages");
        }
        #endregion

        #region Print tab

        private void toolsMenu_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("save");
        }

        private void SaveRecogTextToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("save recognized text");
        }

        private void SaveImagetoolStripMenuItem2_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("save images");
        }
        private void saveImagesasPDFToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("save images as pdf");
        }

        #endregion

        #region View tab


        private void windowsMenu_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("view");
        }

        private void zoomInToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("zoom in");
        }

        private void zoomOutToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("zoom out");
        }

        private void actualSizeToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("actual size");
        }
        private void colorModeToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("color mode");
        }

        private void speechToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("speech");
        }

        private void speedToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("speed");
        }

        private void volumeToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("volume");
        }
        private void settingsToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("settings");
        }

        #endregion

        #region Help tab

        private void helpMenu_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("help");
        }

        private void contentsToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("shortcut commands");
        }

        private void indexToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("register the program");
        }

        private void aboutToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Contact us");
        }

        private void licenseInformationToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("Show OCR Log");
        }

        #endregion


        /// <summary>
        /// The speed and volume hover handlers speak only the item name. The click handlers do the
        /// actual change.
        /// </summary>
        private void slowerToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("slower");
        }

        private void fatserToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("faster");
        }

        private void quieterToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("quieter");
        }

        private void loderToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("louder");
        }
        /// <summary>
        /// The colour menu hovers announce the colour or colour target under the pointer.
        /// </summary>
        private void backColorToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("back color");
        }
        private void foreColorToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("fore color");
        }
        private void selectionColorToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("selection color");
        }
        private void blackToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("black");
        }
        private void whiteToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("white");
        }

        private void redToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("red");
        }
        private void yellowToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("yellow");
        }
        private void greenToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("green");
        }
        private void blueToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("blue");
        }
        private void orangeToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            PlayInterfaceVoice("orange");
        }
        #endregion
    }
}
