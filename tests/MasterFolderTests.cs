/*
 * Tests the master-folder batch. Page writes small JPEG pages into a temporary source tree, and
 * ChooseFolders fills in and submits frmSelectMasterFolder. The tests then check the copied
 * destination tree, the page list and the messages shown. The first test does not wait for
 * tmrFetchingfiles and tmrCallWorkerSourceMaster: it calls their Tick handlers itself whenever the
 * program has enabled them, until the completion message appears. Another test calls FetchinFiles
 * directly after setting the two folder fields, and the last drives frmActDeact with a key the
 * engine refuses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelleTor.Tests
{
    /// <summary>
    /// File > Recognize master folder: the folder choice, the copy of the folder tree, the page list, and the batch
    /// that recognises each page through frmimgProcess. The OCR engine refuses its licence on this machine, so every
    /// page ends in the log and nothing is saved.
    /// </summary>
    public class MasterFolderTests
    {
        static string Page(string dir, string name)
        {
            // The folder is created first, so a page can sit at any depth of the tree.
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // A 200 by 80 white image with the name drawn on it. It is always saved as JPEG, so
            // scan.png in the second test holds JPEG bytes.
            using (var bmp = new Bitmap(200, 80))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawString("Page " + name, new Font(FontFamily.GenericSansSerif, 16), Brushes.Black, 5, 20);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// Answers frmSelectMasterFolder as a user: types both folders and presses Start Processing. A dialog still
        /// open on the next look (a refused choice) is recorded with its message and closed.
        /// </summary>
        static void ChooseFolders(frmMain main, string src, string dst, Action<frmimgProcess> page = null)
        {
            // Holds each dialog already submitted, so it is filled once and cancelled the next
            // time it comes up.
            var clicked = new HashSet<Form>();
            Ui.Answer = f =>
            {
                if (f is frmimgProcess && page != null)
                {
                    // Left to close itself once its page is done.
                    page((frmimgProcess)f);
                    return null;
                }
                if (!(f is frmSelectMasterFolder))
                {
                    // Any form other than the folder dialog or a handled page form is answered OK.
                    return DialogResult.OK;
                }
                if (!clicked.Add(f))
                {
                    return DialogResult.Cancel;
                }
                Ui.Get<TextBox>(f, "txtSourceMaster").Text = src;
                Ui.Get<TextBox>(f, "txtDestinationMaster").Text = dst;
                Ui.Get<Button>(f, "btnStartProcess").PerformClick();
                return null;
            };
            Ui.Call(main, "masterfoldertoolStripMenuItem_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void MenuBatchCopiesTreeAndListsEveryRefusedPageWithoutSaving()
        {
            Ui.Run(() =>
            {
                // A dot in a folder's name is not the start of the page's extension.
                string src = Ui.NewFolder("masterfolder"), dst = Ui.NewFolder("masterfolder");
                string p1 = Page(Path.Combine(src, "a"), "p1.jpg");
                // p2 sits under b.2, so its save path must be dst/b.2/p2, with only '.jpg'
                // removed.
                string p2 = Page(Path.Combine(src, "b.2"), "p2.jpg");
                var main = Ui.StartMain();
                // Each page's progress form, recorded while it shows; it must be a window of this (the UI) thread.
                var progress = new HashSet<string>();
                var savePaths = new Dictionary<string, string>();
                // Stays true only while no progress form reports InvokeRequired.
                bool onUiThread = true;
                ChooseFolders(main, src, dst, f =>
                {
                    onUiThread &= !f.InvokeRequired;
                    progress.Add(Ui.Get<Label>(f, "lblMsg").Text);
                    // Maps each page to the path its text would be saved under, given without an
                    // extension.
                    savePaths[Ui.Get<string>(f, "imgPath")] = Ui.Get<string>(f, "saveFilePath");
                });
                Assert.True(Ui.Get<Timer>(main, "tmrFetchingfiles").Enabled);

                // The steps the 5 s and 8 s timers call, run as soon as the program enables them.
                var fetch = Ui.Get<Timer>(main, "tmrFetchingfiles");
                var worker = Ui.Get<Timer>(main, "tmrCallWorkerSourceMaster");
                // Each pass runs a tick only for a timer the program has enabled, and the loop
                // stops once the completion message has been shown.
                Ui.PumpUntil(() =>
                {
                    if (fetch.Enabled)
                    {
                        Ui.Call(main, "tmrFetchingfiles_Tick", null, EventArgs.Empty);
                    }
                    if (worker.Enabled)
                    {
                        Ui.Call(main, "tmrCallWorkerSourceMaster_Tick", null, EventArgs.Empty);
                    }
                    return Ui.Shown.Any(s => s.Contains("Save recognized text is completed!"));
                });

                Assert.True(Directory.Exists(Path.Combine(dst, "a")));
                Assert.True(Directory.Exists(Path.Combine(dst, "b.2")));
                Assert.True(onUiThread);
                // Sorted for the check: each page number must appear with the total of 2, whatever
                // order or however often the forms were seen.
                Assert.Equal(new[] { "Recognizing page 1 of 2", "Recognizing page 2 of 2" }, progress.OrderBy(s => s));
                Assert.Equal(Path.Combine(dst, "a", "p1"), savePaths[p1]);
                Assert.Equal(Path.Combine(dst, "b.2", "p2"), savePaths[p2]);
                string done = Ui.Shown.Single(s => s.Contains("Save recognized text is completed!"));
                Assert.Contains(p1, done);
                Assert.Contains(p2, done);
                // The copy made only folders; no recognized text file exists anywhere under dst.
                Assert.Empty(Directory.GetFiles(dst, "*", SearchOption.AllDirectories));
                Assert.False(Ui.Get<Label>(main, "lblRecognizing").Visible);
            });
        }

        [Fact]
        public void FetchinFilesCopiesEveryFolderAndListsOnlyJpgAndJpegPages()
        {
            Ui.Run(() =>
            {
                string src = Ui.NewFolder("masterfolder"), dst = Ui.NewFolder("masterfolder");
                string p1 = Page(Path.Combine(src, "a"), "p1.jpg");
                // Only p1.jpg and p2.jpeg may be listed: notes.txt and scan.png differ by
                // extension, and the empty branch d/e must still be copied.
                string p2 = Page(Path.Combine(src, "b", "c"), "p2.jpeg");
                File.WriteAllText(Path.Combine(src, "b", "notes.txt"), "not a page");
                Page(Path.Combine(src, "b"), "scan.png");
                Directory.CreateDirectory(Path.Combine(src, "d", "e"));
                var main = Ui.StartMain();
                var pages = Ui.Get<ListBox>(main, "lstBoxPages");
                // An entry from an earlier batch, which must not survive FetchinFiles.
                pages.Items.Add("old.jpg^" + Path.Combine(dst, "old.jpg"));
                // Set directly, since no folder dialog runs in this test.
                Ui.Set(main, "strsourceMaster", src);
                Ui.Set(main, "strdestiantionMaster", dst);

                main.FetchinFiles();
                // Turned off at once, so the batch this timer's tick starts in the first test is
                // not started here.
                Ui.Get<Timer>(main, "tmrCallWorkerSourceMaster").Enabled = false;

                foreach (string dir in new[] { "a", "b", Path.Combine("b", "c"), "d", Path.Combine("d", "e") })
                {
                    Assert.True(Directory.Exists(Path.Combine(dst, dir)), dir);
                }
                Assert.Empty(Directory.GetFiles(dst, "*", SearchOption.AllDirectories));
                // Sorted, since the order in which folders are walked is not fixed.
                Assert.Equal(new[] { "p1.jpg^" + p1, "p2.jpeg^" + p2 }, pages.Items.Cast<string>().OrderBy(s => s));
                Assert.Equal("SourceMaster", Ui.Get<string>(main, "RecogPageFlag"));
            });
        }

        [Fact]
        public void StartProcessingWithoutEitherFolderKeepsTheDialogOpenWithItsMessage()
        {
            Ui.Run(() =>
            {
                string src = Ui.NewFolder("masterfolder");
                var main = Ui.StartMain();
                // The first try leaves the source empty and the second the destination;
                // ChooseFolders cancels each dialog once it has refused.
                ChooseFolders(main, "", Ui.NewFolder("masterfolder"));
                ChooseFolders(main, src, "");

                Assert.Contains(Ui.Shown, s => s.StartsWith("Select Master Folder") && s.Contains("please select Source Master folder!"));
                Assert.Contains(Ui.Shown, s => s.StartsWith("Select Master Folder") && s.Contains("please select Destination Master folder!"));
                Assert.False(Ui.Get<Timer>(main, "tmrFetchingfiles").Enabled);
                // Even the second try, which had a source, stored nothing while the destination
                // was empty.
                Assert.Equal("", Ui.Get<string>(main, "strsourceMaster"));
            });
        }

        [Fact]
        public void RegisterWithARefusedKeyStaysOpenAndLeavesRecognitionOff()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                // On its first sight, frmActDeact gets the key and a Register click; any later
                // sight reads its message and cancels it.
                var clicked = new HashSet<Form>();
                string answer = null;
                Ui.Answer = f =>
                {
                    if (!(f is frmActDeact) || !clicked.Add(f))
                    {
                        // Still open after Register: the engine's answer is on the form.
                        answer = f is frmActDeact ? Ui.Get<Label>(f, "lblMsg").Text : answer;
                        return DialogResult.Cancel;
                    }
                    Ui.Get<TextBox>(f, "txtLicenseKey").Text = "ABCD-1234-EFGH";
                    Ui.Get<Button>(f, "btnRegister").PerformClick();
                    return null;
                };
                Ui.Call(main, "indexToolStripMenuItem_Click", null, EventArgs.Empty);

                // The form must carry a real refusal (not empty, not success, not the missing-key
                // prompt), and recognition stays disabled.
                Assert.NotNull(answer);
                Assert.NotEqual("", answer);
                Assert.NotEqual("success", answer);
                Assert.NotEqual("Please enter the licence key!", answer);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "RecognitionMenu").Enabled);
            });
        }
    }
}
