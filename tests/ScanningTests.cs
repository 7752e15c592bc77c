using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelleTor.Properties;
using Xunit;

namespace VelleTor.Tests
{
    /// <summary>
    /// Scanning, camera capture and the scanned pages, through frmMain's own handlers. The scanner and camera
    /// stand-ins read page images the tests make; scanned pages are scannedimages/imgN.jpg beside the program.
    /// </summary>
    public class ScanningTests
    {
        static readonly string Pages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scannedimages");

        /// <summary>A white page with a black square in its top-left corner, so a turn shows where it went.</summary>
        static void MakePage(string path, int w, int h)
        {
            using (var bmp = new Bitmap(w, h))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 0, 0, 30, 30);
                bmp.Save(path, ImageFormat.Jpeg);
            }
        }

        /// <summary>Size and marked corner of a page file, e.g. "120x300 TL".</summary>
        static string Look(string path)
        {
            using (var bmp = new Bitmap(path))
            {
                int w = bmp.Width, h = bmp.Height;
                string corner = bmp.GetPixel(10, 10).R < 128 ? "TL" : bmp.GetPixel(w - 11, 10).R < 128 ? "TR"
                    : bmp.GetPixel(10, h - 11).R < 128 ? "BL" : "BR";
                return w + "x" + h + " " + corner;
            }
        }

        static IEnumerable<string> LookAll(int n)
        {
            return Enumerable.Range(1, n).Select(i => Look(Path.Combine(Pages, "img" + i + ".jpg"))).ToList();
        }

        static void ClearPages()
        {
            Directory.CreateDirectory(Pages);
            foreach (string f in Directory.GetFiles(Pages))
            {
                File.Delete(f);
            }
        }

        static List<string> Items(frmMain main)
        {
            return Ui.Get<ListBox>(main, "lstBoxPages").Items.Cast<string>().ToList();
        }

        /// <summary>n page files where scans go (page i is (100 + 10i) x 300), listed with frmMain's TempScan.</summary>
        static frmMain MainWithPages(int n)
        {
            ClearPages();
            var main = Ui.StartMain();
            for (int i = 1; i <= n; i++)
            {
                MakePage(Path.Combine(Pages, "img" + i + ".jpg"), 100 + 10 * i, 300);
                Ui.Call(main, "TempScan");
            }
            return main;
        }

        /// <summary>The scanner fed with n pages (page i is (100 + 10i) x 300), chosen as the twain source.</summary>
        static frmMain MainWithScanner(int n)
        {
            ClearPages();
            string dir = Ui.NewFolder("scantest");
            for (int i = 1; i <= n; i++)
            {
                MakePage(Path.Combine(dir, "page" + i + ".jpg"), 100 + 10 * i, 300);
            }
            Environment.SetEnvironmentVariable("VELLETOR_SCANNER_DIR", dir);
            var main = Ui.StartMain();
            Ui.Call(main, "ScanSourceToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains(Ui.Shown, s => s.Contains("Twain Scanner is ready"));
            Assert.True(Ui.Get<ToolStripButton>(main, "ScanToolStripButton").Enabled);
            return main;
        }

        /// <summary>
        /// Opens the page editor from frmMain, runs the script on it once its pages are loaded, then saves unless
        /// told not to (the script closes it then). Its confirmations are answered Yes.
        /// </summary>
        static void EditPages(frmMain main, Action<frmScannedImg, ListView> script, bool save = true)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<frmScannedImg>().FirstOrDefault();
                var list = f == null ? null : Ui.Get<ListView>(f, "lstvwScannedimg");
                if (list == null || list.Items.Count == 0)
                {
                    return;
                }
                timer.Stop();
                script(f, list);
                if (save)
                {
                    Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                }
            };
            Ui.Answer = f => f is frmScannedImg ? (DialogResult?)null
                : f.Text.StartsWith("Are you sure") ? DialogResult.Yes : DialogResult.OK;
            timer.Start();
            Ui.Call(main, "editPagesToolStripMenuItem_Click", null, EventArgs.Empty);
            timer.Dispose();
        }

        static void Select(frmScannedImg f, ListView list, int index, string button)
        {
            foreach (ListViewItem it in list.Items)
            {
                it.Selected = it.Index == index;
            }
            Ui.Call(f, button, null, EventArgs.Empty);
        }

        [Fact]
        public void ScanAddsPageFileAndListEntry()
        {
            Ui.Run(() =>
            {
                var main = MainWithScanner(1);
                Ui.Call(main, "scanToolStripButton_Click", null, EventArgs.Empty);
                string file = Path.Combine(Pages, "img1.jpg");
                Assert.Equal("110x300 TL", Look(file));
                Assert.Equal(new[] { "img-1.jpg^" + file }, Items(main));
                Assert.Equal(new Size(110, 300), Ui.Get<PictureBox>(main, "pctBoxScanned").Image.Size);
                Assert.Contains(Ui.Shown, s => s.Contains("Page Scanned - 1"));
            });
        }

        [Fact]
        public void ContinuousScanStopsOnCancel()
        {
            Ui.Run(() =>
            {
                var main = MainWithScanner(3);
                int asked = 0;
                Ui.Answer = f => f is frmContScanDialog && ++asked == 2 ? DialogResult.Cancel : DialogResult.OK;
                Ui.Call(main, "contScanStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(2, asked);
                Assert.Equal(new[] { "110x300 TL", "120x300 TL" }, LookAll(2));
                Assert.Equal(2, Items(main).Count);
                Assert.False(File.Exists(Path.Combine(Pages, "img3.jpg")));
                Assert.False(Ui.Get<bool>(main, "contScanFlag"));
                Assert.Contains("Multiple capture disabled", Ui.Shown.Last());
            });
        }

        [Fact]
        public void CameraCaptureAddsPage()
        {
            Ui.Run(() =>
            {
                ClearPages();
                string dir = Ui.NewFolder("scantest");
                MakePage(Path.Combine(dir, "a.jpg"), 320, 240);
                MakePage(Path.Combine(dir, "b.jpg"), 640, 480);
                Environment.SetEnvironmentVariable("VELLETOR_CAMERA_DIR", dir);
                var main = Ui.StartMain();
                List<string> resolutions = null;
                Ui.Answer = f =>
                {
                    if (!(f is frmSelectCameraSource))
                    {
                        return DialogResult.OK;
                    }
                    var list = Ui.Get<ListBox>(f, "CameraResolutionlistBox");
                    resolutions = list.Items.Cast<string>().ToList();
                    list.SelectedIndex = 1;
                    Ui.Get<Button>(f, "selectButton").PerformClick();
                    return null;
                };
                Ui.Call(main, "setCameraScannerToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "WIDTH - 320 * HEIGHT - 240", "WIDTH - 640 * HEIGHT - 480" }, resolutions);
                Assert.Equal("CameraScanner", GlobalVar.ScannerType);
                Assert.Equal(640, Settings.Default.CamScandeviceResolutionW);
                Assert.Equal(5, Settings.Default.ScannerTimer);
                Ui.Call(main, "ScanSingleToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("320x240 TL", Look(Path.Combine(Pages, "img1.jpg")));
                Assert.Single(Items(main));
                Assert.Equal(1, Ui.Get<int>(main, "ScandimgCount"));
            });
        }

        [Fact]
        public void PageEditsRotateMoveDeleteAndRenumberOnSave()
        {
            Ui.Run(() =>
            {
                var main = MainWithPages(4);
                EditPages(main, (f, list) =>
                {
                    Select(f, list, 1, "btnRotate_Click");
                    Select(f, list, 3, "btnMoveup_Click");
                    Select(f, list, 0, "btnDelete_Click");
                });
                // Page 2 turned clockwise, pages 4 and 3 swapped, page 1 gone and the rest moved down by one.
                Assert.Equal(new[] { "300x120 TR", "140x300 TL", "130x300 TL" }, LookAll(3));
                Assert.False(File.Exists(Path.Combine(Pages, "img4.jpg")));
                Assert.Equal(3, Items(main).Count);
                Assert.Equal(3, Ui.Get<int>(main, "ScandimgCount"));
            });
        }

        [Fact]
        public void MovesAndTurnsAreSavedAsShownAroundADeletedPage()
        {
            Ui.Run(() =>
            {
                var main = MainWithPages(4);
                EditPages(main, (f, list) =>
                {
                    Select(f, list, 0, "btnMovedown_Click");
                    Select(f, list, 2, "btnMoveup_Click");
                    // Shown now: 2 3 1 4. Page 2 is turned where it stands, page 1 deleted, and page 4 moved up past
                    // the deleted page's place.
                    Select(f, list, 0, "btnRotate_Click");
                    Select(f, list, 2, "btnDelete_Click");
                    Select(f, list, 2, "btnMoveup_Click");
                });
                Assert.Equal(new[] { "300x120 TR", "140x300 TL", "130x300 TL" }, LookAll(3));
                Assert.False(File.Exists(Path.Combine(Pages, "img4.jpg")));
            });
        }

        [Fact]
        public void PageEditorReportsAPageFileThatIsGone()
        {
            Ui.Run(() =>
            {
                var main = MainWithPages(3);
                EditPages(main, (f, list) =>
                {
                    File.Delete(Path.Combine(Pages, "img1.jpg"));
                    Select(f, list, 0, "btnRotate_Click");
                    Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                    Ui.Call(f, "btnA4Rearrange_Click_1", null, EventArgs.Empty);
                    f.Close();
                }, false);
                Assert.Equal(2, Ui.Shown.Count(s => s.Contains("img1.jpg")));
                Assert.DoesNotContain(Ui.Shown, s => s.Contains("Changes has been saved") || s.Contains("Pages has been ReArranged"));
            });
        }

        [Fact]
        public void A4RearrangeInterleavesTheHalvesFor5And6PagesAndDropsEditsMadeBefore()
        {
            Ui.Run(() =>
            {
                // With 4 pages, a delete and a turn come first: they are dropped with the old view, so each page is
                // turned by the rearrange alone and none is lost.
                foreach (var order in new[] { new[] { 1, 4, 2, 5, 3 }, new[] { 1, 4, 2, 5, 3, 6 }, new[] { 1, 3, 2, 4 } })
                {
                    var main = MainWithPages(order.Length);
                    EditPages(main, (f, list) =>
                    {
                        if (order.Length == 4)
                        {
                            Select(f, list, 1, "btnDelete_Click");
                            Select(f, list, 0, "btnRotate_Click");
                        }
                        Ui.Call(f, "btnA4Rearrange_Click_1", null, EventArgs.Empty);
                    });
                    // Odd places take the first half turned 270 degrees (mark bottom-left), even places the
                    // second half turned 90 degrees (mark top-right).
                    var expected = order.Select((p, i) => "300x" + (100 + 10 * p) + (i % 2 == 0 ? " BL" : " TR"));
                    Assert.Equal(expected, LookAll(order.Length));
                    Assert.Equal(order.Length, Items(main).Count);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void SaveImagesAsPdfHasOnePagePerImage()
        {
            Ui.Run(() =>
            {
                var main = MainWithPages(3);
                string pdf = Path.Combine(Ui.NewFolder("scantest"), "book.pdf");
                Ui.Answer = f => Ui.Choose(f, pdf);
                Ui.Call(main, "saveImagesasPDFToolStripMenuItem_Click", null, EventArgs.Empty);
                var reader = new iTextSharp.text.pdf.PdfReader(pdf);
                Assert.Equal(3, reader.NumberOfPages);
                // Every page takes the size of the last image.
                Assert.Equal(130f, reader.GetPageSize(1).Width);
                Assert.Equal(300f, reader.GetPageSize(1).Height);
                reader.Close();
            });
        }

        [Fact]
        public void OpenedImagesAreSavedAsPdfAndAsImagesAndAnImageAlreadyThereIsReported()
        {
            Ui.Run(() =>
            {
                ClearPages();
                string dir = Ui.NewFolder("scantest");
                MakePage(Path.Combine(dir, "b.jpg"), 120, 300);
                MakePage(Path.Combine(dir, "a.jpg"), 110, 300);
                var main = Ui.StartMain();
                Ui.Answer = f => Ui.Choose(f, "\"" + Path.Combine(dir, "b.jpg") + "\" \"" + Path.Combine(dir, "a.jpg") + "\"");
                Ui.Call(main, "openToolStripMenuItem_Click", null, EventArgs.Empty);
                string pdf = Path.Combine(dir, "book.pdf");
                Ui.Answer = f => Ui.Choose(f, pdf);
                Ui.Call(main, "saveImagesasPDFToolStripMenuItem_Click", null, EventArgs.Empty);
                var reader = new iTextSharp.text.pdf.PdfReader(pdf);
                Assert.Equal(2, reader.NumberOfPages);
                // In list order, so the last page, whose size every page takes, is b.jpg.
                Assert.Equal(120f, reader.GetPageSize(1).Width);
                reader.Close();

                string copies = Ui.NewFolder("scantest");
                Ui.Answer = f => Ui.Choose(f, copies);
                Ui.Call(main, "SaveImagetoolStripMenuItem2_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "110x300 TL", "120x300 TL" }, new[] { "img1.jpg", "img2.jpg" }.Select(n => Look(Path.Combine(copies, n))));
                int before = Ui.Shown.Count;
                Ui.Call(main, "SaveImagetoolStripMenuItem2_Click", null, EventArgs.Empty);
                Assert.Contains(Ui.Shown.Skip(before), s => s.Contains(Path.Combine(copies, "img1.jpg")));
                Assert.DoesNotContain(Ui.Shown.Skip(before), s => s.Contains("Images has been saved!"));
            });
        }

        [Fact]
        public void SaveAsPdfCancelledInItsFileDialogKeepsThePagesOnNewAndOnExit()
        {
            Ui.Run(() =>
            {
                var main = MainWithPages(2);
                Ui.Answer = f => f is frmSaveDialog ? DialogResult.Yes : Ui.Choose(f, null);
                Ui.Call(main, "newToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(2, Items(main).Count);
                Ui.Call(main, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(2, Items(main).Count);
                Assert.True(File.Exists(Path.Combine(Pages, "img2.jpg")));
                Assert.Equal(2, Ui.Shown.Count(s => s.Contains("save the pages as PDF")));
            });
        }

        [Fact]
        public void NewAsksThenCancelKeepsThePagesAndNoClearsThemAndDeletesTheFiles()
        {
            Ui.Run(() =>
            {
                var main = MainWithPages(2);
                Ui.Answer = f => f is frmSaveDialog ? DialogResult.Cancel : DialogResult.OK;
                Ui.Call(main, "newToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(2, Items(main).Count);
                Assert.True(File.Exists(Path.Combine(Pages, "img2.jpg")));
                Ui.Answer = f => f is frmSaveDialog ? DialogResult.No : DialogResult.OK;
                Ui.Call(main, "newToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(2, Ui.Shown.Count(s => s.Contains("save the pages as PDF")));
                Assert.Empty(Items(main));
                Assert.Empty(Directory.GetFiles(Pages));
                Assert.Equal(0, Ui.Get<int>(main, "ScandimgCount"));
            });
        }
    }
}
