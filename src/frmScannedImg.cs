/*
 * Shows the scanned pages, stored as img1.jpg, img2.jpg and so on in a scannedimages folder, as
 * thumbnails and lets the user rotate, reorder and delete them, writing those edits to the files
 * only when Save is pressed. The constructor takes the page count, Load starts a one-second timer,
 * and its tick loads the thumbnails so the form can first paint its loading indicator. Each list
 * item keeps the image-list slot it was loaded into; rotate, move and delete change only
 * thumbnails and items and append to the pending lists. Save replays those lists against the
 * files, while closing without saving asks for confirmation and drops them. A4 Rearrange instead
 * rewrites the files at once and reloads them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Security.Permissions;
using System.Windows.Forms;
using System.IO;

using System.Drawing.Imaging;

namespace VelleTor
{
    public partial class frmScannedImg :Form
    {
        /// <summary>
        /// Number of files loaded, fixed at construction; bindscannedimages reads img1 to
        /// img{imagescnt}, and the gap closing in btnSave_Click and both branches of A4reArrange
        /// use it as the highest file number.
        /// </summary>
        private int imagescnt;
        /// <summary>
        /// Ends in a separator so that "img" + number + ".jpg" can be appended directly.
        /// </summary>
        string imgpath = Path.Combine(Application.StartupPath, "scannedimages") + Path.DirectorySeparatorChar;
        private frmMessagebox msgbox;
        /// <summary>
        /// Pending quarter turns as the 1-based number each file had when loaded, one entry per
        /// click, so a page clicked twice is listed twice and turned 180 degrees on save.
        /// </summary>
        public List<String> lstRotate = new List<String>();
        /// <summary>
        /// Pending swaps as 1-based strings: an entry u swaps files u-1 and u, and they are
        /// replayed in list order; recordSwap fills it.
        /// </summary>
        public List<String> lstMoveup = new List<String>();
        /// <summary>
        /// An entry d swaps files d and d+1; these are replayed after every lstMoveup entry.
        /// </summary>
        public List<String> lstMovedown = new List<String>();
        /// <summary>
        /// Pending deletions as 1-based slot numbers, which equal file numbers once the swaps have
        /// been replayed.
        /// </summary>
        public List<int> lstDelete = new List<int>();

        /// <summary>
        /// Set by a successful save so frmScannedImg_FormClosing closes without asking.
        /// </summary>
        public bool saveFlag = false;
        public frmScannedImg(int imgcount)
        {
            InitializeComponent();
            imagescnt = imgcount;

            this.KeyPreview = true;
        }

        private void frmScannedImg_Load(object sender, EventArgs e)
        {
            // timer1 has a 1000 ms interval; the files are read in its tick so the form and its
            // loading indicator appear first.
            timer1.Enabled = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Appends to the image list, so callers clear it first and set LargeImageList; otherwise
        /// ImageIndex iss - 1 would not point at the image just added.
        /// </summary>
        public void bindscannedimages()
        {
            // With no pages there is no last item to select below.
            if (imagescnt == 0) { return; }
            for (int iss = 1; iss <= imagescnt; iss++)
            {
                // A missing file throws here; in the A4 Rearrange handler that is caught and
                // shown.
                Image img = Image.FromFile(imgpath + "img" + iss + ".jpg");
                imglstScannedImg.Images.Add((Image)img.Clone());
                // The list keeps a copy, so disposing releases the lock Image.FromFile holds on the
                // file, and it can be renamed or overwritten later.
                img.Dispose();
                ListViewItem it = new ListViewItem();
                // The label is the slot number and stays with the item: moves swap pictures
                // between items, and deletes leave gaps such as 1, 2, 4.
                it.Text = iss.ToString();
                // The item keeps this slot for its whole life, so items stay in ascending slot
                // order, which the move handlers rely on when they take the neighbouring item.
                it.ImageIndex = iss - 1;
                lstvwScannedimg.Items.Add(it);
            }
            // Selects and scrolls to the last page, e.g. item 4 of 4.
            lstvwScannedimg.Items[imagescnt - 1].Selected = true;
            lstvwScannedimg.Items[imagescnt - 1].EnsureVisible();
            btnRotate.Select();
        }

        private void btnSelectall_Click(object sender, EventArgs e)
        {
            for (int iss = 0; iss < lstvwScannedimg.Items.Count; iss++)
            {
                lstvwScannedimg.Items[iss].Selected = true;
            }
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            for (int iss = 0; iss < lstvwScannedimg.Items.Count; iss++)
            {
                lstvwScannedimg.Items[iss].Selected = false;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
               

                // Only the list items go now; the files stay until Save, and No changes nothing.
                if (MessageBox.Show("Are you sure to delete?", "Are you sure to delete?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
               

                    foreach (ListViewItem it in lstvwScannedimg.SelectedItems)
                    {
                        lstvwScannedimg.Items.Remove(it);
                        // ImageIndex + 1 is the 1-based slot, e.g. 3 for the third loaded item
                        // even if a move put another picture there; Save deletes the file that
                        // holds that slot after its swaps.
                        lstDelete.Add(it.ImageIndex + 1);
                    }
                }
            }
            catch (Exception imgdeleteerr)
            {
                MessageBox.Show(imgdeleteerr.Message);
            }
           
            
        }

        private void btnRotate_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem it in lstvwScannedimg.SelectedItems)
            {
                int indx = it.ImageIndex;
                if (indx >= 0 && indx < imglstScannedImg.Images.Count)
                {
                    // The turned image is written back into the same slot so the list shows it.
                    Image newimg = imglstScannedImg.Images[indx];
                    newimg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    imglstScannedImg.Images[indx] = newimg;
                    lstvwScannedimg.Refresh();
                    // The thumbnail is turned now, and the file is turned only when saving. Turns are
                    // replayed before the moves, so the swaps made so far are undone, last first, to
                    // find the file this page came from.
                    int file = indx + 1;
                    for (int m = lstMoveup.Count - 1; m >= 0; m--)
                    {
                        // Each entry u swaps positions u-1 and u. With entries "3" then "4",
                        // position 4 is undone through "4" to 3 and then through "3" to 2, the
                        // file the page was loaded from.
                        int up = Convert.ToInt32(lstMoveup[m]);
                        if (file == up)
                        {
                            file = up - 1;
                        }
                        else if (file == up - 1)
                        {
                            file = up;
                        }
                    }
                    // Stored as the loaded file number because Save turns files before it replays
                    // any swap.
                    lstRotate.Add(file.ToString());
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Replays the pending steps in a fixed order: rotations, moves, then deletes.
                // Rotations hold the 1-based numbers of the files as they were loaded; moves and
                // deletes hold positions as they stood when the button was pressed. Every move is
                // kept in lstMoveup in click order.
                for (int i = 0; i < lstRotate.Count; i++)
                {
                    // The file is read into memory first so no handle stays open on it when Save
                    // writes back to the same path; each turn re-encodes the JPEG.
                    Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + lstRotate[i] + ".jpg")));
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    img.Save(imgpath + "img" + lstRotate[i] + ".jpg", ImageFormat.Jpeg);
                    img.Dispose();
                }
                lstRotate.Clear();

                for (int i = 0; i < lstMoveup.Count; i++)
                {
                    // Three renames swap files u-1 and u through the temporary name Timg{u-1}; for
                    // u = 3: img2 to Timg2, img3 to img2, Timg2 to img3.
                    File.Move(imgpath + "img" + (Convert.ToInt32(lstMoveup[i]) - 1) + ".jpg", imgpath + "Timg" + (Convert.ToInt32(lstMoveup[i]) - 1) + ".jpg");
                    File.Move(imgpath + "img" + lstMoveup[i] + ".jpg", imgpath + "img" + (Convert.ToInt32(lstMoveup[i]) - 1) + ".jpg");
                    File.Move(imgpath + "Timg" + (Convert.ToInt32(lstMoveup[i]) - 1) + ".jpg", imgpath + "img" + lstMoveup[i] + ".jpg");
                }
                lstMoveup.Clear();

                for (int i = 0; i < lstMovedown.Count; i++)
                {
                    // The same three-step swap for files d and d+1, with Timg{d+1} as the
                    // temporary name.
                    File.Move(imgpath + "img" + (Convert.ToInt32(lstMovedown[i]) + 1) + ".jpg", imgpath + "Timg" + (Convert.ToInt32(lstMovedown[i]) + 1) + ".jpg");
                    File.Move(imgpath + "img" + lstMovedown[i] + ".jpg", imgpath + "img" + (Convert.ToInt32(lstMovedown[i]) + 1) + ".jpg");
                    File.Move(imgpath + "Timg" + (Convert.ToInt32(lstMovedown[i]) + 1) + ".jpg", imgpath + "img" + lstMovedown[i] + ".jpg");
                }
                lstMovedown.Clear();


                for (int i = 0; i < lstDelete.Count; i++)
                {
                    // These numbers are positions after all swaps, which is why deletion runs
                    // last.
                    File.Delete(imgpath + "img" + lstDelete[i] + ".jpg");
                    
                }

                // Sorted, then walked from the highest; each gap is closed by moving the files
                // above it down until a file is missing or imagescnt is passed. With 5 files and
                // deletions 2 and 4: 5 goes to 4, then 3 and 4 go to 2 and 3, and 5 is missing,
                // leaving img1 to img3. Lowest first would stop at the gap at 4 and leave 1, 2, 4.
                lstDelete.Sort();
                for (int i = lstDelete.Count - 1; i >= 0; i--)
                {
                    for (int j = (lstDelete[i] + 1); j <= imagescnt; j++)
                    {
                        if (!File.Exists(imgpath + "img" + j + ".jpg")) { break; }
                        File.Move(imgpath + "img" + j + ".jpg", imgpath + "img" + (j - 1) + ".jpg");
                    }
                }
              
                lstDelete.Clear();

                // The item count after deletions becomes the new page count in MyGlobal.GlobalVar,
                // and saveFlag is set before Close so FormClosing does not ask again.
                if (MessageBox.Show("Changes has been saved", "Changes has been saved", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    MyGlobal.GlobalVar = lstvwScannedimg.Items.Count;
                    saveFlag = true;
                    this.Close();
                }
            }
            catch (Exception imgsaveerr)
            {
                // An error stops the replay partway: lists already replayed were cleared, and the
                // rest stay pending.
                MessageBox.Show(imgsaveerr.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
              
                // Close runs frmScannedImg_FormClosing, which asks for confirmation and may cancel
                // the close.
                this.Close();
            }
            catch (Exception imgcancelerr)
            {
               
            }
        }

        private void btnMoveup_Click(object sender, EventArgs e)
        {
            try
            {
                // With zero or several pages selected, the message is shown instead.
                if (lstvwScannedimg.SelectedItems.Count == 1)
                {
                    foreach (ListViewItem it in lstvwScannedimg.SelectedItems)
                    {
                        int indx = it.ImageIndex;
                        if (it.Index > 0)
                        {
                            // The page above is the item above. A deleted page has no item, and its
                            // slot keeps its place.
                            ListViewItem itDest = lstvwScannedimg.Items[it.Index - 1];
                            int indxDest = itDest.ImageIndex;
                            Image newimgSource = imglstScannedImg.Images[indx];
                            Image newimgDest = imglstScannedImg.Images[indxDest];

                            // The pictures swap slots while the items keep their slots and labels,
                            // so the slot order of the items never changes.
                            imglstScannedImg.Images[indx] = newimgDest;
                            imglstScannedImg.Images[indxDest] = newimgSource;

                            lstvwScannedimg.Refresh();
                            // indxDest is the upper slot, the one above.
                            recordSwap(indxDest, indx);

                            // The selection follows the picture to the item above, so repeated
                            // clicks keep moving the same page.
                            it.Selected = false;
                            itDest.Selected = true;
                            itDest.EnsureVisible();
                        }
                        else
                        {
                            showMsgBox("First  image can not be move up");
                        }
                    }
                }
                else
                {
                    showMsgBox("Only one image can be move at once");

                }
            }
            catch (Exception imgmoveuperr)
            {
                
            }
            
        }

        private void btnMovedown_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstvwScannedimg.SelectedItems.Count == 1)
                {
                    foreach (ListViewItem it in lstvwScannedimg.SelectedItems)
                    {
                        int indx = it.ImageIndex;
                        // The last item has nothing below it.
                        if (it.Index < lstvwScannedimg.Items.Count - 1)
                        {
                            ListViewItem itDest = lstvwScannedimg.Items[it.Index + 1];
                            int indxDest = itDest.ImageIndex;
                            Image newimgSource = imglstScannedImg.Images[indx];
                            Image newimgDest = imglstScannedImg.Images[indxDest];

                            imglstScannedImg.Images[indx] = newimgDest;
                            imglstScannedImg.Images[indxDest] = newimgSource;

                            lstvwScannedimg.Refresh();
                            // Moving down is the page below moving up, so it goes into lstMoveup
                            // and every move is replayed in click order.
                            recordSwap(indx, indxDest);

                            // The selection follows the picture to the item below.
                            it.Selected = false;
                            itDest.Selected = true;
                            itDest.EnsureVisible();
                        }
                        else
                        {
                            showMsgBox("Last  image can not be move down");
                        }


                    }
                }
                else
                {
                    showMsgBox("Only one image can be move at once");

                }
            }
            catch (Exception imgmovedownerr)
            {
              
            }
         
        }

        /// <summary>
        /// Records the swap of the pages in the 0-based slots upper and lower (upper before lower).
        /// Saving swaps neighbouring files only: the lower page goes up slot by slot, then the page it
        /// passed goes down to the lower slot, so deleted pages' slots in between keep their places.
        /// </summary>
        private void recordSwap(int upper, int lower)
        {
            // Each entry u swaps positions u-1 and u. With upper 1 and lower 3 this adds "4" and
            // "3", lifting the lower page to slot 1 and pushing the other two down one.
            for (int slot = lower; slot > upper; slot--)
            {
                lstMoveup.Add((slot + 1).ToString());
            }
            // Here upper 1 and lower 3 add "4", moving the upper page on from slot 2 to slot 3 so
            // the page that was in slot 2 returns there; for neighbours such as 1 and 2 it adds
            // nothing, leaving the single swap "3".
            for (int slot = upper + 2; slot <= lower; slot++)
            {
                lstMoveup.Add((slot + 1).ToString());
            }
        }

        public void showMsgBox(String msg)
        {
            try
            {
                // A modal message form, closed and disposed here once the user dismisses it; any
                // error is ignored.
                msgbox = new frmMessagebox(msg);
                msgbox.ShowDialog();
                msgbox.Close();
                msgbox.Dispose();
                msgbox = null;
            }
            catch (Exception exmsgbox)
            {
             
            }
        }

        private void frmScannedImg_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                
                // After a save the form closes without a question.
                if (!(saveFlag))
                {
                    if (MessageBox.Show("Are you sure to cancel?", "Are you sure to cancel?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                     
                        // The count from construction is published, since pending edits are
                        // dropped with the form.
                        MyGlobal.GlobalVar = imagescnt;
                     
                    }
                    else
                    {
                        // No keeps the form open, whether the close came from the Cancel button or
                        // the title bar.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception imgformerr)
            {
                
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The tick runs once, stopping the timer before the slow load.
            timer1.Stop();
            timer1.Enabled = false;

            // The image list is attached before items are added so their ImageIndex values
            // resolve.
            lstvwScannedimg.LargeImageList = imglstScannedImg; ;

            bindscannedimages();
            pcBoxLoading.Visible = false;
            label1.Visible = false;
        }

        private void btnA4Rearrange_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other edits, this rewrites the files at once.
                if (MessageBox.Show("Are you sure to A4 ReArrange?", "Are you sure to A4 ReArrange?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The old thumbnails are dropped because bindscannedimages reloads everything
                    // from the rearranged files. The pending edits go with them: their numbers no
                    // longer name the same pages.
                    lstRotate.Clear();
                    lstMoveup.Clear();
                    lstMovedown.Clear();
                    lstDelete.Clear();
                    // Cleared so bindscannedimages adds images from slot 0 again and ImageIndex
                    // iss - 1 matches.
                    imglstScannedImg.Images.Clear();
                    lstvwScannedimg.Clear();
                    lstvwScannedimg.Refresh();
                    pcBoxLoading.Visible = true;
                    label1.Visible = true;

                    label1.Text = "A4 ReArrange...";
                    // Repainted by hand because the rearrangement runs on the UI thread and no
                    // paint happens until it ends.
                    pcBoxLoading.Refresh();
                    label1.Refresh();

                    A4reArrange();
                    // Reloads the imagescnt files in their new order.
                    bindscannedimages();

                    pcBoxLoading.Visible = false;
                    label1.Visible = false;
                    
                    MessageBox.Show("Pages has been ReArranged", "Pages has been ReArranged", MessageBoxButtons.OK);
                }
            }
            catch (Exception exa4)
            {
                // On failure the list stays empty, since the reload was skipped.
                pcBoxLoading.Visible = false;
                label1.Visible = false;
                MessageBox.Show(exa4.Message);
            }
        }

        /// <summary>
        /// Rewrites the files in place into an interleaved order: first-half pages go to odd
        /// numbers and are turned a quarter counter-clockwise (Rotate270 is 270 degrees clockwise),
        /// second-half pages go to even numbers and are turned a quarter clockwise.
        /// </summary>
        public void A4reArrange()
        {
            try
            {
                // Destination file number, stepping by 2.
                int arry = 0;


                if ((imagescnt % 2) == 0)
                {
                    // For 6 pages, half is 3: pages 2 to 5 are parked; 2 and 3 go to 3 and 5, 4
                    // and 5 go to 2 and 4, and 1 and 6 stay, giving 1, 4, 2, 5, 3, 6.
                    int mdlimgcnt = imagescnt / 2;
                    for (int intimg = 2; intimg < imagescnt; intimg++)
                    {
                        if (!File.Exists(imgpath + "img" + intimg + ".jpg")) { break; }
                        // Parking under Timg frees every img name in the range, so the moves below
                        // never overwrite a file not yet moved; it stops at the first missing
                        // file.
                        File.Move((imgpath + "img" + intimg + ".jpg"), (imgpath + "Timg" + intimg + ".jpg"));
                    }
                    Image frstimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + 1 + ".jpg")));
                    frstimg.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    frstimg.Save(imgpath + "img" + 1 + ".jpg", ImageFormat.Jpeg);
                    frstimg.Dispose();

                    arry = 3;
                    // First-half page j goes to 2j - 1: 3, 5 and so on.
                    for (int j = 2; j <= mdlimgcnt; j++)
                    {
                        if (!File.Exists(imgpath + "Timg" + j.ToString() + ".jpg")) { break; }
                        File.Move((imgpath + "Timg" + j.ToString() + ".jpg"), (imgpath + "img" + arry.ToString() + ".jpg"));
                        Image locimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + arry.ToString() + ".jpg")));
                        locimg.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        locimg.Save(imgpath + "img" + arry.ToString() + ".jpg", ImageFormat.Jpeg);
                        locimg.Dispose();
                        arry = arry + 2;
                    }
                    arry = 2;
                    // Second-half page j goes to 2(j - half): 2, 4 and so on.
                    for (int j = (mdlimgcnt + 1); j < imagescnt; j++)
                    {
                        if (!File.Exists(imgpath + "Timg" + j.ToString() + ".jpg")) { break; }
                        File.Move((imgpath + "Timg" + j.ToString() + ".jpg"), (imgpath + "img" + arry.ToString() + ".jpg"));
                        Image locimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + arry.ToString() + ".jpg")));
                        locimg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        locimg.Save(imgpath + "img" + arry.ToString() + ".jpg", ImageFormat.Jpeg);
                        locimg.Dispose();
                        arry = arry + 2;
                    }

                    // The last page would map to 2(N - N/2) = N, so it keeps its number and is
                    // only turned.
                    Image lstimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + imagescnt + ".jpg")));
                    lstimg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    lstimg.Save(imgpath + "img" + imagescnt + ".jpg", ImageFormat.Jpeg);
                    lstimg.Dispose();

                }
                else
                {
                    // For 5 pages, half is 3: pages 2 and 3 go to 3 and 5, 4 and 5 go to 2 and 4,
                    // giving 1, 4, 2, 5, 3.
                    int mdlimgcnt = (imagescnt + 1) / 2;
                    // The last page is parked too, since it moves to N - 1.
                    for (int intimg = 2; intimg <= imagescnt; intimg++)
                    {
                        if (!File.Exists(imgpath + "img" + intimg + ".jpg")) { break; }
                        File.Move((imgpath + "img" + intimg + ".jpg"), (imgpath + "Timg" + intimg + ".jpg"));
                    }
                    Image frstimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + 1 + ".jpg")));
                    frstimg.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    frstimg.Save(imgpath + "img" + 1 + ".jpg", ImageFormat.Jpeg);
                    frstimg.Dispose();

                    arry = 3;
                    for (int j = 2; j <= mdlimgcnt; j++)
                    {
                        if (!File.Exists(imgpath + "Timg" + j.ToString() + ".jpg")) { break; }
                        File.Move((imgpath + "Timg" + j.ToString() + ".jpg"), (imgpath + "img" + arry.ToString() + ".jpg"));
                        Image locimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + arry.ToString() + ".jpg")));
                        locimg.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        locimg.Save(imgpath + "img" + arry.ToString() + ".jpg", ImageFormat.Jpeg);
                        locimg.Dispose();
                        arry = arry + 2;
                    }
                    arry = 2;
                    for (int j = (mdlimgcnt + 1); j <= imagescnt; j++)
                    {
                        if (!File.Exists(imgpath + "Timg" + j.ToString() + ".jpg")) { break; }
                        File.Move((imgpath + "Timg" + j.ToString() + ".jpg"), (imgpath + "img" + arry.ToString() + ".jpg"));
                        Image locimg = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgpath + "img" + arry.ToString() + ".jpg")));
                        locimg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        locimg.Save(imgpath + "img" + arry.ToString() + ".jpg", ImageFormat.Jpeg);
                        locimg.Dispose();
                        arry = arry + 2;
                    }

                }
            }
            catch (Exception ex)
            {
                // The caller tells the user; it must not reload and report success.
                throw;
            }
        }
    }
}
