/*
 * Tests the Braille translator both end to end and in parts. The first test opens a two-page Word
 * file through the main form and lets the translator form lay it out, save it and emboss it. It
 * then checks the page split, the line and page limits, the saved .brf bytes and the single
 * spooled job. PATH and VELLETOR_LP_SPOOL are set before any form runs, so the emboss step finds
 * the lp folder beside the tests and writes into this test's own spool folder. The other two tests
 * call LayoutBraille and TranslateToBraille directly with inputs traced in their comments.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace VelleTor.Tests
{
    public class BrailleTests
    {
        [Fact]
        public void TranslateToBrailleShowsSavesAndEmbossesBothPages()
        {
            string dir = Ui.NewFolder("braille");
            string docx = Path.Combine(dir, "two.docx");
            string brf = Path.Combine(dir, "out.brf");
            // The second paragraph opens with a page break, so the document has two pages: English
            // on the first and Hindi on the second.
            using (var doc = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("The quick brown fox jumps over the lazy dog. Braille is read with the fingers."))),
                    new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page }, new W.Text("भारत एक विशाल देश है। हिंदी भारत की राजभाषा है।")))));
            }
            // The embosser stand-in (stubs/lp, copied beside the tests by the test project) keeps each job under the printer's name.
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            // The lp folder goes first, with ':' as the separator, so it is found before any lp
            // already on PATH; only PATH is put back in the finally block.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lp") + ":" + oldPath);
            Environment.SetEnvironmentVariable("VELLETOR_LP_SPOOL", Path.Combine(dir, "spool"));
            string braille = null;
            try
            {
                Ui.Run(() =>
                {
                    var main = Ui.StartMain();
                    // No document is open yet, so there is no recognized page to translate and
                    // only the refusal message is expected.
                    Ui.Call(main, "translateToBrailleToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains(Ui.Shown, s => s.Contains("No page is recognized yet!"));

                    // The file dialogs start in the test's folder (Mono's dialog can hang making thumbnails of another).
                    Ui.Get<OpenFileDialog>(main, "openFileDialog1").InitialDirectory = dir;
                    // This lambda serves only the open dialog and is replaced before the
                    // translator is opened.
                    Ui.Answer = f => Ui.Choose(f, docx);
                    Ui.Call(main, "OpenDoctoolStripMenuItem_Click", null, EventArgs.Empty);
                    // busy makes the queued steps run once even if the translator form comes to
                    // the lambda again; any other form, such as the save dialog, gets the .brf
                    // path.
                    bool busy = false;
                    Ui.Answer = f =>
                    {
                        var form = f as frmBrailleTranslator;
                        if (form == null)
                        {
                            return Ui.Choose(f, brf);
                        }
                        // The user's steps run from the form's own message loop, where its dialogs get answered.
                        if (!busy)
                        {
                            busy = true;
                            form.BeginInvoke(new Action(() =>
                            {
                                Ui.Get<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory = dir;
                                // With 20 cells by 5 lines, the first English paragraph has to
                                // wrap, and both pages can be checked against these limits below.
                                Ui.Get<NumericUpDown>(form, "numCharacters").Value = 20;
                                Ui.Get<NumericUpDown>(form, "numLines").Value = 5;
                                Ui.Get<TextBox>(form, "txtOutputPrinter").Text = "Braille-1";
                                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                                Ui.Call(form, "btnEmboss_Click", null, EventArgs.Empty);
                                // Read after save and emboss, then compared with the saved file
                                // and the spooled job once the UI run has ended.
                                braille = Ui.Get<TextBox>(form, "txtBraille").Text;
                                // Setting DialogResult ends the translator's dialog, so the second
                                // menu call can return to its assertions.
                                form.DialogResult = DialogResult.Cancel;
                            }));
                        }
                        return null;
                    };
                    Ui.Call(main, "translateToBrailleToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains(Ui.Shown, s => s.Contains("Braille file is saved!"));
                    Assert.Contains(Ui.Shown, s => s.Contains("Braille is sent to the embosser!"));
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
            }
            // Exactly two pieces means one form feed between the pages and none after the last.
            string[] pages = braille.Split('\f');
            Assert.Equal(2, pages.Length);
            // ',THE QUICK BROWN FOX' is exactly 20 characters, the width set above; 'JUMPS OVER
            // THE LAZY' is 19, and the next word would pass 20, so the line wraps there. Nothing
            // comes before the first line, so no margin is applied here.
            Assert.StartsWith(",THE QUICK BROWN FOX\r\nJUMPS OVER THE LAZY\r\n", pages[0]);
            Assert.StartsWith("^>RT EK ", pages[1]);
            foreach (string page in pages)
            {
                // A line ending in CRLF leaves an empty piece after it, which the - 1 discounts
                // from the 5-line limit.
                string[] lines = page.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.True(lines.Length - 1 <= 5 && lines.All(l => l.Length <= 20), page);
            }
            byte[] saved = File.ReadAllBytes(brf);
            // The .brf file holds the shown text byte for byte as ASCII.
            Assert.Equal(braille, System.Text.Encoding.ASCII.GetString(saved));
            // One file in the printer's folder means the two pages went out as a single job.
            string[] jobs = Directory.GetFiles(Path.Combine(dir, "spool", "Braille-1"));
            Assert.Single(jobs);
            Assert.Equal(saved, File.ReadAllBytes(jobs[0]));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LayoutWrapsLinesAndPagesInsideTheMargins()
        {
            Ui.Run(() =>
            {
                var form = new frmBrailleTranslator(new string[0]);
                // Traced: 'AB CD' is 5 cells, more than 3, so it breaks at the space into AB and
                // CD, which fill page one. EFGHI has no space, so EFG is cut off and HI follows on
                // a second page, since the first is full.
                var settings = new EmbosserSettings { Characters = 5, Lines = 3, BindingMargin = 2, TopMargin = 1 };
                // 3 cells a line after the binding margin, 2 lines a page after the top margin; a word too long is cut,
                // a form feed starts a new page.
                Assert.Equal("\r\n  AB\r\n  CD\r\n" + "\f\r\n  EFG\r\n  HI\r\n" + "\f\r\n  J\r\n",
                    form.LayoutBraille("AB CD\nEFGHI\fJ", settings));
                // A binding margin equal to the 5 characters leaves no cell for text.
                settings.BindingMargin = 5;
                Assert.Throws<ArgumentException>(() => form.LayoutBraille("AB", settings));
            });
        }

        [Fact]
        public void EnglishAndHindiTextGiveTheirBrailleCells()
        {
            Ui.Run(() =>
            {
                // GlobalVar.OcrLang is static, so this value stays set after the test.
                GlobalVar.OcrLang = "en";
                // Worked: 'Page 12.' becomes ',PAGE', then '#AB' for the digits 1 and 2, then '4'
                // for the period. 'world' gets no capital sign, and the newline passes through as
                // \n. भारत has four code points and gives four cells.
                var form = new frmBrailleTranslator(new string[0]);
                // capital sign (dot 6), number sign (dots 3456) with a-j as digits, period (dots 256)
                Assert.Equal(",HELLO WORLD\n,PAGE #AB4", form.TranslateToBraille("Hello world\nPage 12."));
                // Bharati braille: bha (dots 45), aa (345), ra, ta; the Devanagari text picks the Hindi table
                // though GlobalVar.OcrLang is "en"
                Assert.Equal("^>RT", form.TranslateToBraille("भारत"));
            });
        }
    }
}
