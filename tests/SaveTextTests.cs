/*
 * Tests Save > Save recognized text end to end. The Save helper answers frmSaveRecognizeText by
 * checking its radio buttons and clicking Save, confirms frmShowMessage, and answers each file or
 * folder dialog with the given target. It then pumps until tmrSavingText stops, since the save
 * runs from that timer. The written files are read back directly or through pdftotext, pdfinfo,
 * lame and NAudio. Page texts are stored through setImageRecogText under the same names the page
 * list holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace VelleTor.Tests
{
    /// <summary>
    /// Save > Save recognized text: the choices are made in frmSaveRecognizeText as a user makes them, frmMain's
    /// SaveRecognizeText writes the files through FileHandling, and the files are read back.
    /// </summary>
    public class SaveTextTests
    {
        const string Hindi = "यह पहला पृष्ठ है।";
        /// <summary>
        /// Two paragraphs, the second one Hindi, so each format must keep the blank line and
        /// Devanagari text.
        /// </summary>
        const string Page1 = "The first page tells of a quiet river town.\n\n" + Hindi;
        const string Page2 = "The second page speaks of the mountains beyond it.";

        /// <summary>Two pages as File > Open Doc lists them, the first one selected.</summary>
        static frmMain OpenTwoPages()
        {
            frmMain main = Ui.StartMain();
            ListBox pages = Ui.Get<ListBox>(main, "lstBoxPages");
            pages.Items.Add("Page-1");
            main.setImageRecogText("Page-1", Page1);
            pages.Items.Add("Page-2");
            main.setImageRecogText("Page-2", Page2);
            pages.SelectedIndex = 0;
            return main;
        }

        /// <summary>
        /// Save recognized text with the given radio buttons of the dialog checked; the file or folder dialog is
        /// answered with target (null: its Cancel button). Returns the titles of the file dialogs that were shown.
        /// </summary>
        static List<string> Save(frmMain main, string of, string kind, string target, string into = "rdoSingleFile")
        {
            // Each dialog title is recorded once even if the dialog is answered several times, so
            // tests can assert which dialogs appeared.
            var fileDialogs = new List<string>();
            Ui.Answer = f =>
            {
                var dlg = f as frmSaveRecognizeText;
                if (dlg != null)
                {
                    Ui.Get<RadioButton>(dlg, of).Checked = true;
                    Ui.Get<RadioButton>(dlg, kind).Checked = true;
                    // Single or separate files; by default everything goes into one file.
                    Ui.Get<RadioButton>(dlg, into).Checked = true;
                    Ui.Get<Button>(dlg, "btnSave").PerformClick();
                    return null;
                }
                if (f is frmShowMessage)
                {
                    return DialogResult.OK;
                }
                // Any form that is neither the save dialog nor a message is taken as a file or
                // folder dialog.
                if (!fileDialogs.Contains(f.Text))
                {
                    fileDialogs.Add(f.Text);
                }
                return Ui.Choose(f, target);
            };
            Ui.Call(main, "SaveRecogTextToolStripMenuItem_Click", main, EventArgs.Empty);
            // The save runs, with its dialogs, from this timer's tick.
            Ui.PumpUntil(() => !Ui.Get<Timer>(main, "tmrSavingText").Enabled);
            return fileDialogs;
        }

        static string Run(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Standard output is read fully before waiting, so a tool that writes a lot cannot
            // block on a full pipe.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // On failure, the message carries the command and its stderr.
            Assert.True(p.ExitCode == 0, file + " " + args + ": " + p.StandardError.ReadToEnd());
            return output;
        }

        [Fact]
        public void AllPagesInOneTextFileJoinsPageNumberHeadings()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenTwoPages();
                string file = Path.Combine(Ui.NewFolder("savetext"), "all.txt");
                Save(main, "rdoAllPages", "rdoTextFile", file);
                byte[] bytes = File.ReadAllBytes(file);
                // The file starts with the UTF-16 little-endian byte order mark FF FE.
                Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2));
                string n = Environment.NewLine;
                // Each page is written as "Page Number: N", a blank line, the text and a blank
                // line, using Environment.NewLine. Decoding skips the two BOM bytes.
                Assert.Equal("Page Number: 1" + n + n + Page1 + n + n + "Page Number: 2" + n + n + Page2 + n + n,
                    Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2));
            });
        }

        [Fact]
        public void SeparateFilesAreNamedFromTheScannedPagesNames()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.StartMain();
                ListBox pages = Ui.Get<ListBox>(main, "lstBoxPages");
                string scanned = Path.Combine(Application.StartupPath, "scannedimages") + Path.DirectorySeparatorChar;
                // Page 1 is not recognized: each text is still named after its own page.
                for (int i = 1; i <= 3; i++)
                {
                    // Items take the form "shown name^image path"; text is stored under the image
                    // path, and the file name comes from the part before "^".
                    pages.Items.Add("img-" + i + ".jpg^" + scanned + "img" + i + ".jpg");
                    if (i > 1)
                    {
                        main.setImageRecogText(scanned + "img" + i + ".jpg", i == 2 ? Page1 : Page2);
                    }
                }
                string dir = Ui.NewFolder("savetext");
                Save(main, "rdoAllPages", "rdoTextFile", dir, "rdoSeparateFile");
                // Only pages with text get a file, and each file keeps its own page's name: img-2
                // and img-3, not numbered from one.
                Assert.Equal(new[] { "img-2.txt", "img-3.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(x => x));
                // Separate text files are also UTF-16.
                Assert.Equal(Page2, File.ReadAllText(Path.Combine(dir, "img-3.txt"), Encoding.Unicode));
            });
        }

        [Fact]
        public void RtfAndPdfHoldTheText()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenTwoPages();
                string dir = Ui.NewFolder("savetext");
                Save(main, "rdoCurrPage", "rdoWordFile", Path.Combine(dir, "page.rtf"));
                using (var rtf = new RichTextBox())
                {
                    rtf.LoadFile(Path.Combine(dir, "page.rtf"));
                    // Trimmed because the RTF text box can add a trailing newline.
                    Assert.Equal(Page1, rtf.Text.Trim());
                }

                Save(main, "rdoAllPages", "rdoPdfFile", Path.Combine(dir, "all.pdf"));
                string text = Run("pdftotext", "\"" + Path.Combine(dir, "all.pdf") + "\" -");
                Assert.Contains("Page Number: 2", text);
                Assert.Contains(Hindi, text);
                Assert.Contains(Page2, text);
                // The padded spacing matches pdfinfo's column layout; two pages of text give a
                // two-page PDF.
                Assert.Contains("Pages:           2", Run("pdfinfo", "\"" + Path.Combine(dir, "all.pdf") + "\""));
            });
        }

        [Fact]
        public void Mp3OfTheCurrentPageDecodesToItsSpeech()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenTwoPages();
                string dir = Ui.NewFolder("savetext");
                Save(main, "rdoCurrPage", "rdoMP3File", Path.Combine(dir, "page.mp3"));
                // lame decodes the MP3 back to WAV so that its length can be read.
                Run("lame", "--quiet --decode \"" + Path.Combine(dir, "page.mp3") + "\" \"" + Path.Combine(dir, "page.wav") + "\"");
                using (var wave = new WaveFileReader(Path.Combine(dir, "page.wav")))
                {
                    // About four seconds of speech for the page's two sentences.
                    Assert.InRange(wave.TotalTime.TotalSeconds, 2, 10);
                }
            });
        }

        [Fact]
        public void AFileThatCantBeWrittenIsReportedAndNotCompleted()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenTwoPages();
                // A folder stands where the file would go.
                string dir = Ui.NewFolder("savetext");
                // A folder named as the first page's PDF makes writing that file fail.
                Directory.CreateDirectory(Path.Combine(dir, "Page-1.pdf"));
                Save(main, "rdoAllPages", "rdoPdfFile", dir, "rdoSeparateFile");
                // A failed write must not end with the completion message.
                Assert.DoesNotContain(Ui.Shown, s => s.Contains("completed"));
                var files = new FileHandling();
                // Both writers throw when their target path is a folder.
                Assert.ThrowsAny<Exception>(() => files.SaveTextInPDdfFile(Page1, dir));
                Assert.ThrowsAny<Exception>(() => files.SaveTextInMP3File(Page1, dir));
            });
        }

        [Fact]
        public void NothingToSaveIsRefusedAndCancelWritesNothing()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.StartMain();
                string dir = Ui.NewFolder("savetext");
                // With no page, neither save opens a file dialog, and each shows its own refusal
                // message.
                Assert.Empty(Save(main, "rdoCurrPage", "rdoTextFile", Path.Combine(dir, "x.txt")));
                Assert.Contains(Ui.Shown, s => s.Contains("No page is selected or Current page is not recognized yet!"));
                Assert.Empty(Save(main, "rdoAllPages", "rdoPdfFile", Path.Combine(dir, "x.pdf")));
                Assert.Contains(Ui.Shown, s => s.Contains("No page is recognized yet!"));

                ListBox pages = Ui.Get<ListBox>(main, "lstBoxPages");
                pages.Items.Add("Page-1");
                main.setImageRecogText("Page-1", Page1);
                pages.SelectedIndex = 0;
                // A null target cancels the single "Save in Text file" dialog, and the folder
                // stays empty.
                Assert.Equal(new[] { "Save in Text file" }, Save(main, "rdoCurrPage", "rdoTextFile", null));
                Assert.Empty(Directory.GetFileSystemEntries(dir));
            });
        }
    }
}
