/*
 * Checks how documents are split into pages of text. ReadPages gets a .docx built with the Open
 * XML SDK, and ReadPagesRTF gets hand-written RTF. The main form's Open Document menu gets a Word
 * 97 file assembled byte by byte in Word97, and the PDF menu gets a two-page PDF written with
 * iTextSharp. The menu tests pick the file through the answer lambda, then read the page list and
 * the labels, and use PageDown and PageUp to move between pages. Every file goes into Dir under
 * its own name, and Hindi text shows that non-Latin characters survive each format.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace VelleTor.Tests
{
    public class DocumentTests
    {
        const string Hindi = "दूसरा पृष्ठ।";
        /// <summary>
        /// Made once for the whole class; the tests share it because each uses a distinct file
        /// name.
        /// </summary>
        static readonly string Dir = Ui.NewFolder("documenttests");

        static Paragraph Para(params OpenXmlElement[] runs)
        {
            // Each element gets its own Run inside one paragraph.
            return new Paragraph(runs.Select(r => new Run(r)));
        }

        [Fact]
        public void ReadPagesSplitsDocxAtPageBreakAndRenderedMarkNotTwiceWhereBothStand()
        {
            string path = Path.Combine(Dir, "pages.docx");
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    Para(new Text("One a."), new Break(), new Text("One b.")),
                    Para(new Text("One c."), new Break { Type = BreakValues.Page }),
                    Para(new LastRenderedPageBreak(), new Text(Hindi + " Two.")),
                    Para(new Text("Two b. "), new LastRenderedPageBreak(), new Text("Three."))));
            }
            // Traced: a plain Break gives \n, paragraphs join with a blank line, and the page
            // Break ends page one. The LastRenderedPageBreak just after it must not add an empty
            // page, while the one inside 'Two b. ' does split, and page two loses its trailing
            // space.
            var pages = new ReadFiles().ReadPages(path);
            Assert.Equal(new[] { "One a.\nOne b.\n\nOne c.", Hindi + " Two.\n\nTwo b.", "Three." }, pages);
        }

        [Fact]
        public void ReadPagesRTFSplitsAtPageKeepingUnicode()
        {
            string path = Path.Combine(Dir, "two.rtf");
            string hindi = string.Concat(Hindi.Select(c => "\\u" + (int)c + "?"));
            File.WriteAllText(path, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\pard\f0 One a.\par One b.\par\page\pard " + hindi + @" Two.\par}");
            // \par gives the blank line between 'One a.' and 'One b.', and \page starts the second
            // page.
            var pages = new ReadFiles().ReadPagesRTF(path);
            Assert.Equal(new[] { "One a.\n\nOne b.", Hindi + " Two." }, pages);
        }

        [Fact]
        public void OpenDocListsPagesOfWordFileAndPageKeysMoveThroughThem()
        {
            string path = Path.Combine(Dir, "two.doc");
            // In this text \r ends a paragraph and \f a page, so the file holds two pages.
            File.WriteAllBytes(path, Word97("One a.\rOne b.\r\f" + Hindi + " Two.\r"));
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                Ui.Answer = f => Ui.Choose(f, path);
                Ui.Call(main, "OpenDoctoolStripMenuItem_Click", null, EventArgs.Empty);
                var list = Ui.Get<ListBox>(main, "lstBoxPages");
                var text = Ui.Get<Label>(main, "lblRecognized");
                Assert.Equal(new[] { "Page-1", "Page-2" }, list.Items.Cast<string>());
                Assert.Equal("One a.\n\nOne b.", text.Text);
                Assert.Equal("Open file success!", Ui.Get<Label>(main, "lblRecognizing").Text);
                // PageDown shows page two, and PageUp brings page one back.
                Ui.Key(main, Keys.PageDown);
                Assert.Equal(Hindi + " Two.", text.Text);
                Ui.Key(main, Keys.PageUp);
                Assert.Equal("One a.\n\nOne b.", text.Text);
            });
        }

        [Fact]
        public void OpenDocRefusesUnsupportedFile()
        {
            string path = Path.Combine(Dir, "notes.txt");
            File.WriteAllText(path, "plain text");
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                Ui.Answer = f => Ui.Choose(f, path);
                Ui.Call(main, "OpenDoctoolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Empty(Ui.Get<ListBox>(main, "lstBoxPages").Items);
                Assert.Equal("Can not Open this file!", Ui.Get<Label>(main, "lblRecognizing").Text);
            });
        }

        [Fact]
        public void OpenPdfRendersEachPageAt200Dpi()
        {
            string path = Path.Combine(Dir, "two.pdf");
            using (var stream = File.Create(path))
            {
                // 288 by 216 points is 4 by 3 inches, so rendering at 200 dpi gives the 800 by 600
                // image checked below.
                var doc = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(288, 216));
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, stream);
                doc.Open();
                doc.Add(new iTextSharp.text.Paragraph("PAGE ONE"));
                doc.NewPage();
                doc.Add(new iTextSharp.text.Paragraph("PAGE TWO"));
                doc.Close();
            }
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                Ui.Answer = f => Ui.Choose(f, path);
                Ui.Call(main, "openTextPDFToolStripMenuItem_Click", null, EventArgs.Empty);
                string dir = Path.Combine(Application.StartupPath, "scannedimages");
                var list = Ui.Get<ListBox>(main, "lstBoxPages");
                // Each entry is 'name^path'; the listed name has a dash (img-2.jpg), while the
                // file in scannedimages has none (img2.jpg).
                Assert.Equal(new[] { "img-1.jpg", "img-2.jpg" }, list.Items.Cast<string>().Select(s => s.Split('^')[0]));
                Assert.Equal(Path.Combine(dir, "img2.jpg"), list.Items[1].ToString().Split('^')[1]);
                Ui.Key(main, Keys.PageDown);
                var image = Ui.Get<PictureBox>(main, "pctBoxScanned").Image;
                Assert.Equal(new Size(800, 600), image.Size);
                Assert.Equal("This page is not recognized", Ui.Get<Label>(main, "lblRecognized").Text);
                Ui.Call(main, "ClearAllAndStartNew");
            });
        }

        /// <summary>
        /// A Word 97 file as small as antiword reads: a compound file holding a WordDocument stream (FIB and the
        /// UTF-16 text at 0x800; \r ends a paragraph, \f a page) and a 1Table stream with a one-piece piece table.
        /// </summary>
        static byte[] Word97(string text)
        {
            // 19 sectors of 512 bytes each. Wd, Tbl and Entries (1024, 5120, 9216) are 2, 10 and
            // 18 times 512, the bytes of the chains that start at sectors 1, 9 and 17.
            var f = new byte[512 * 19];
            Action<int, int[]> i32 = (at, v) => { for (int k = 0; k < v.Length; k++) BitConverter.GetBytes(v[k]).CopyTo(f, at + 4 * k); };
            Action<int, int[]> i16 = (at, v) => { for (int k = 0; k < v.Length; k++) BitConverter.GetBytes((short)v[k]).CopyTo(f, at + 2 * k); };
            const int End = -2, Free = -1, Wd = 1024, Tbl = 5120, Entries = 9216;
            int ccp = text.Length;
            i32(0, new[] { unchecked((int)0xE011CFD0), unchecked((int)0xE11AB1A1) });
            i16(24, new[] { 0x3E, 3, 0xFFFE, 9, 6 });
            i32(44, new[] { 1, 17, 0, 4096, End, 0, End, 0, 0 });
            i32(80, Enumerable.Repeat(Free, 108).ToArray());
            // Traced per sector: 0 gets -3; 1 to 7 and 9 to 15 point to the next sector; 8, 16 and
            // 17 end a chain; 18 onward are free.
            i32(512, Enumerable.Range(0, 128).Select(s => s == 0 ? -3 : s == 8 || s == 16 || s == 17 ? End : s < 17 ? s + 1 : Free).ToArray());
            i16(Wd, new[] { 0xA5EC, 0xC1, 0, 0x0409, 0, 0x200, 0xBF });
            i16(Wd + 32, new[] { 14 });
            i16(Wd + 62, new[] { 22 });
            // Worked: the .doc test's text is 7 + 7 + 1 + 12 + 6 = 33 characters, 66 bytes from
            // 0x800, so 0x842 goes here and 33 goes to Wd + 76.
            i32(Wd + 64, new[] { 0x800 + 2 * ccp });
            i32(Wd + 76, new[] { ccp });
            i16(Wd + 152, new[] { 93 });
            // Each pair at Wd + 154 + n * 8 is an offset and a size in the table stream. Here they
            // are 0 and 21: the tag byte, the 4-byte length and the 16 bytes of the piece table
            // written below.
            i32(Wd + 154 + 33 * 8, new[] { 0, 21 });
            Encoding.Unicode.GetBytes(text).CopyTo(f, Wd + 0x800);
            // A font table and a stylesheet, as Word writes them: without them antiword now and then reads past
            // the table stream and crashes.
            byte[] font = Encoding.Unicode.GetBytes("Times New Roman\0"), normal = Encoding.Unicode.GetBytes("Normal\0");
            // 'Times New Roman' with its terminator is 16 UTF-16 units, or 32 bytes, so the size
            // recorded at Wd + 154 + 15 * 8 is 44 + 32 = 76.
            i16(Tbl + 0x200, new[] { 1, 0, (39 + font.Length) | 0x1600, 0x0190 });
            font.CopyTo(f, Tbl + 0x200 + 44);
            i32(Wd + 154 + 15 * 8, new[] { 0x200, 44 + font.Length });
            // 34 bytes, then 'Normal' with its terminator (14 bytes), then three 2-byte values
            // make 54 bytes, the 40 + normal.Length recorded at Wd + 154 + 8.
            i16(Tbl + 0x400, new[] { 18, 1, 10, 1, 0, 0, 0, 0, 0, 0, 18 + normal.Length, 0, 0xFFF1, 2, 0, 0, 6 });
            normal.CopyTo(f, Tbl + 0x400 + 34);
            i16(Tbl + 0x400 + 34 + normal.Length, new[] { 2, 0, 0 });
            i32(Wd + 154 + 8, new[] { 0x400, 40 + normal.Length });
            // The piece table is the tag 2, its length 16, the positions 0 and ccp, and one piece
            // whose text offset 0x800 lands at Tbl + 15.
            f[Tbl] = 2;
            i32(Tbl + 1, new[] { 16, 0, ccp });
            i32(Tbl + 15, new[] { 0x800 });
            string[] names = { "Root Entry", "WordDocument", "1Table" };
            // The first three values of each row go to offset 68, and the last two, a start sector
            // and a size, go to 116. WordDocument and 1Table start at 1 and 9 with 4096 bytes
            // each, matching the chains.
            int[][] links = { new[] { Free, Free, 1, End, 0 }, new[] { 2, Free, Free, 1, 4096 }, new[] { Free, Free, Free, 9, 4096 } };
            for (int e = 0; e < 4; e++)
            {
                int at = Entries + 128 * e;
                i32(at + 68, new[] { Free, Free, Free });
                // The fourth 128-byte slot keeps only the -1 links written above.
                if (e == 3) continue;
                Encoding.Unicode.GetBytes(names[e]).CopyTo(f, at);
                // Name length in bytes with its terminator: 'WordDocument' gives 2 * 12 + 2 = 26.
                i16(at + 64, new[] { 2 * names[e].Length + 2 });
                f[at + 66] = (byte)(e == 0 ? 5 : 2);
                f[at + 67] = 1;
                i32(at + 68, links[e].Take(3).ToArray());
                i32(at + 116, links[e].Skip(3).ToArray());
            }
            return f;
        }
    }
}
