/*
 * Tests sign-in through frmLogin and paid page recognition against a local web service and the OCR
 * engine. Page images are made with ImageMagick's convert. Each test first sets the page allowance
 * of account 1 through WebService.SetPages. StartLoggedIn saves an encrypted user id before
 * starting the form, which is how a saved login is read at startup. Open and Recognize then feed
 * images through the file dialog and wait for the recognizing label. The tests compare the
 * allowance the form shows with the service's own count, read through WebService.GetPages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VelleTor.Properties;
using Xunit;

namespace VelleTor.Tests
{
    /// <summary>
    /// Sign-in through frmLogin and the paid recognition of pages, against the web service's stand-in (demo account,
    /// id 1) and the OCR stand-in; the page allowance is set only by the test's own call.
    /// </summary>
    public class RecognitionTests
    {
        /// <summary>
        /// Message expected whenever the requested pages exceed the allowance left.
        /// </summary>
        const string Less = "Your Remaining OCR pages are Less, Please Recharge OCR Pages and Try again!";
        /// <summary>
        /// One folder holds every image these tests create.
        /// </summary>
        static readonly string Dir = Ui.NewFolder("recognitiontests");

        public RecognitionTests()
        {
            // xUnit builds a new instance for each test, so the web service is started before
            // every test.
            WebService.Start();
        }

        /// <summary>A page image of printed words, made with ImageMagick.</summary>
        static string Page(string name, string text, string font = "DejaVu-Sans")
        {
            string path = Path.Combine(Dir, name);
            // Draws black 48-point text at offset +40+150 on a white 1200×300 canvas. The text
            // goes inside double quotes, so it must not contain one.
            var p = Process.Start(new ProcessStartInfo("convert", "-size 1200x300 xc:white -font " + font +
                " -pointsize 48 -fill black -annotate +40+150 \"" + text + "\" \"" + path + "\"") { UseShellExecute = false });
            p.WaitForExit();
            // A non-zero exit from convert fails the test before a missing image could cause
            // confusing OCR failures.
            Assert.Equal(0, p.ExitCode);
            return path;
        }

        /// <summary>Starts the program as it starts after a login was saved, with the allowance set on the stand-in.</summary>
        static frmMain StartLoggedIn(int pages)
        {
            WebService.SetPages(1, pages);
            // Set before StartMain, because the form reads the saved id at startup and then asks
            // the service for the allowance.
            Settings.Default.UserID = StringCipher.Encrypt("1");
            var main = Ui.StartMain();
            Assert.Equal(pages + " Pages Can be OCR!!!", Ui.Get<Label>(main, "lblOCRPages").Text);
            return main;
        }

        /// <summary>File > Open image with the given files chosen in the dialog.</summary>
        static void Open(frmMain main, params string[] paths)
        {
            // All chosen files go to the dialog as one string of space-separated, quoted paths, as
            // a multi-select file box takes them.
            Ui.Answer = f => Ui.Choose(f, string.Join(" ", paths.Select(p => "\"" + p + "\"")));
            Ui.Call(main, "openToolStripMenuItem_Click", null, EventArgs.Empty);
            // The default answer is restored so that later dialogs are simply confirmed.
            Ui.Answer = f => DialogResult.OK;
            Assert.Equal(paths.Length, Ui.Get<ListBox>(main, "lstBoxPages").Items.Count);
        }

        static void Recognize(frmMain main, string handler)
        {
            Ui.Call(main, handler, null, EventArgs.Empty);
            // Recognition finishes asynchronously, so the test pumps messages until the label
            // reports completion.
            Ui.PumpUntil(() => Ui.Get<Label>(main, "lblRecognizing").Text == "Recognizing page Completed!");
        }

        static string Text(frmMain main, string path)
        {
            // Reads the text stored for an image path; unrecognized pages give "This page is not
            // recognized".
            return (string)Ui.Call(main, "getImageRecogText", path);
        }

        /// <summary>Answers frmLogin as a user types into it; each step's message is kept.</summary>
        static DialogResult? Type(Form f, string user, string password)
        {
            Ui.Get<TextBox>(f, "txtUserName").Text = user;
            Ui.Get<TextBox>(f, "txtPassword").Text = password;
            Ui.Get<Button>(f, "btnLogin").PerformClick();
            return null;
        }

        [Fact]
        public void LoginThroughFormShowsAllowanceIsKeptOnRestartAndLogOutDisablesRecognition()
        {
            Ui.Run(() =>
            {
                WebService.SetPages(1, 0);
                var main = Ui.StartMain();
                // Only frmLogin is filled in; any message box is answered OK.
                Ui.Answer = f => f is frmLogin ? Type(f, "demo", "demo123") : DialogResult.OK;
                Ui.Call(main, "loginToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("Log Out", Ui.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").Text);
                // Logging in with an allowance of 0 still enables the recognition menu; the count
                // only matters when recognition is asked for.
                Assert.Equal("0 Pages Can be OCR!!!", Ui.Get<Label>(main, "lblOCRPages").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "RecognitionMenu").Enabled);
                Assert.Equal("1", StringCipher.Decrypt(Settings.Default.UserID));

                // A restart reads the saved login.
                main.Dispose();
                Ui.Shown.Clear();
                main = Ui.StartMain();
                Assert.True(GlobalVar.LoggedIn);
                Assert.Equal(1, GlobalVar.UserID);
                Assert.Equal("Log Out", Ui.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").Text);
                Assert.Equal("0 Pages Can be OCR!!!", Ui.Get<Label>(main, "lblOCRPages").Text);

                // The same menu item logs out once logged in. Logging out disables both
                // recognition entry points and saves "0" as the encrypted user id.
                Ui.Call(main, "loginToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(GlobalVar.LoggedIn);
                Assert.Equal("Login", Ui.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").Text);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "RecognitionMenu").Enabled);
                Assert.False(Ui.Get<ToolStripButton>(main, "recognizetoolStripButton1").Enabled);
                Assert.Equal("0", StringCipher.Decrypt(Settings.Default.UserID));
            });
        }

        [Fact]
        public void LoginFormRefusesEmptyFieldsAndWrongPassword()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                var messages = new System.Collections.Generic.List<string>();
                // Empty user name, empty password, then a wrong password: one message is expected
                // for each.
                string[][] tries = { new[] { "", "x" }, new[] { "demo", "" }, new[] { "demo", "wrong" } };
                Ui.Answer = f =>
                {
                    if (!(f is frmLogin))
                    {
                        return DialogResult.OK;
                    }
                    // Each call makes the next try, indexed by the count of messages kept. After
                    // all three, Cancel closes the form.
                    if (messages.Count == tries.Length)
                    {
                        Ui.Get<Button>(f, "btnCancel").PerformClick();
                        return null;
                    }
                    Type(f, tries[messages.Count][0], tries[messages.Count][1]);
                    // The message is read right after the click, while the form is still open.
                    messages.Add(Ui.Get<Label>(f, "lblMsg").Text);
                    return null;
                };
                Ui.Call(main, "loginToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "please enter user name!", "please enter password!", "invalid user name or password!" }, messages);
                Assert.False(GlobalVar.LoggedIn);
                Assert.Equal("Login", Ui.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").Text);
                Assert.Equal("0", StringCipher.Decrypt(Settings.Default.UserID));
            });
        }

        [Fact]
        public void RecognizeCurrentPagePutsWordsInTextViewAndChargesOnePage()
        {
            string page = Page("fox.jpg", "The quick brown fox");
            Ui.Run(() =>
            {
                var main = StartLoggedIn(3);
                Open(main, page);
                Recognize(main, "RecogCurrPgToolStripMenuItem_Click");
                Assert.Contains("quick brown fox", Ui.Get<Label>(main, "lblRecognized").Text);
                // One page costs one unit on the service (3 → 2), and the label shows the count
                // the service returned.
                Assert.Equal(2, WebService.GetPages(1));
                Assert.Equal("2 Pages Can be OCR!!!", Ui.Get<Label>(main, "lblOCRPages").Text);

                // The service charges itself: a larger count sent by hand is not taken, another operation is refused, 0 is the floor.
                var client = WebService.Client();
                // Sent with a count of 100 yet only 1 is taken (2 → 1), so the service decides the
                // charge.
                client.UpdateUserOCRPagesCount(1, 100, "MINUS", 1);
                Assert.Equal(1, WebService.GetPages(1));
                Assert.ThrowsAny<System.Web.Services.Protocols.SoapException>(() => client.UpdateUserOCRPagesCount(1, 100, "PLUS", 5));
                Assert.Equal(1, WebService.GetPages(1));
                // A MINUS from 1 leaves 0 and not a negative count.
                client.UpdateUserOCRPagesCount(1, 100, "MINUS", 5);
                Assert.Equal(0, WebService.GetPages(1));
            });
        }

        [Fact]
        public void RecognizeAllPagesChargesWholeListAndTakesLanguageFromTheText()
        {
            string english = Page("a-english.jpg", "Reading machine test");
            // The Hindi page is drawn with the FreeSans font file instead of the default
            // DejaVu-Sans.
            string hindi = Page("b-hindi.jpg", "भारत एक देश है", "/usr/share/fonts/truetype/freefont/FreeSans.ttf");
            Ui.Run(() =>
            {
                var main = StartLoggedIn(5);
                Open(main, english, hindi);
                Recognize(main, "RecogAllPgToolStripMenuItem_Click");
                Assert.Contains("machine test", Text(main, english));
                Assert.Contains("भारत", Text(main, hindi));
                // The OCR language ends as "hi" after both pages, so it follows the recognized
                // text and not a fixed setting.
                Assert.Equal("hi", GlobalVar.OcrLang);
                // The view still shows the first page, which stays selected during the run.
                Assert.Equal(Text(main, english), Ui.Get<Label>(main, "lblRecognized").Text);
                // Two pages cost two (5 → 3).
                Assert.Equal(3, WebService.GetPages(1));
                Assert.Equal("3 Pages Can be OCR!!!", Ui.Get<Label>(main, "lblOCRPages").Text);
            });
        }

        [Fact]
        public void CancelChargesOnlyThePagesDone()
        {
            var pages = Enumerable.Range(1, 6).Select(i => Page("cancel" + i + ".jpg", "Page number " + i + " of six")).ToArray();
            Ui.Run(() =>
            {
                var main = StartLoggedIn(10);
                Open(main, pages);
                    Ui.Call(main, "RecogAllPgToolStripMenuItem_Click", null, EventArgs.Empty);
                // Cancel is sent only after at least one page has been counted, so at least one
                // page has been charged.
                Ui.PumpUntil(() => Ui.Get<int>(main, "TRecogAllPgCnt") >= 1);
                Ui.Call(main, "btnCancelRecog_Click", null, EventArgs.Empty);
                // Count and label are read right after the cancel; the later asserts prove that
                // nothing more is charged when the running page ends.
                int left = WebService.GetPages(1);
                string shown = Ui.Get<Label>(main, "lblOCRPages").Text;
                // The page under way when cancelled ends, but the whole list is not charged after it.
                Ui.PumpUntil(() => Ui.Get<Label>(main, "lblRecognizing").Text == "Recognizing page Completed!");
                Assert.Contains(Ui.Shown, s => s.Contains("Recognizing All pages canceled!"));
                // Between 1 and 5 of the 6 pages are charged (10 → 5..9), never the whole list.
                Assert.InRange(10 - left, 1, 5);
                Assert.Equal(left + " Pages Can be OCR!!!", shown);
                Assert.Equal(left, WebService.GetPages(1));
                // The sixth page was never reached.
                Assert.Equal("This page is not recognized", Text(main, pages[5]));
            });
        }

        [Fact]
        public void RecognitionIsRefusedLoggedOutWithNoPagesLeftAndForMorePagesThanAllowed()
        {
            string one = Page("refuse1.jpg", "First page");
            string two = Page("refuse2.jpg", "Second page");
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                Open(main, one);
                // Logged out, recognition is refused with a login prompt before any service call.
                Ui.Call(main, "RecogCurrPgToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains(Ui.Shown, s => s.Contains("Please Login and Try again!"));
                main.Dispose();

                main = StartLoggedIn(1);
                Open(main, one, two);
                Ui.Shown.Clear();
                // Two pages against an allowance of 1 is refused outright, and no page is
                // recognized.
                Ui.Call(main, "RecogAllPgToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains(Ui.Shown, s => s.Contains(Less));
                Assert.Equal("This page is not recognized", Text(main, one));

                // The last page of the allowance is used, then the next page is refused.
                Recognize(main, "RecogCurrPgToolStripMenuItem_Click");
                Assert.Equal(0, WebService.GetPages(1));
                Ui.Shown.Clear();
                Ui.Get<ListBox>(main, "lstBoxPages").SelectedIndex = 1;
                // With the allowance at 0, recognizing the second page is refused and nothing is
                // charged.
                Ui.Call(main, "RecogCurrPgToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains(Ui.Shown, s => s.Contains(Less));
                Assert.Equal("This page is not recognized", Text(main, two));
                Assert.Equal(0, WebService.GetPages(1));
            });
        }
    }
}
