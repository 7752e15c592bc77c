// Stand-in for Saraff.Twain (the TWAIN scanner library): a scanner device whose one source is a folder
// of page images (jpg/png; env VELLETOR_SCANNER_DIR, default <exe dir>/scanner). Each Acquire takes the
// next page in name order and starts over at the first after the last. Holds only what VelleTor calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public class Twain32 : Component
    {
        private Image _image;
        private int _nextPage;
        private TwainStateFlag _state;

        public Twain32(IContainer container)
        {
            container.Add(this);
        }

        public string AppProductName { get; set; }

        public IWin32Window Parent { get; set; }

        /// <summary>Index of the chosen source; this scanner has one source (0), -1 is none.</summary>
        public int SourceIndex { get; set; } = -1;

        /// <summary>
        /// At most 1: each Acquire keeps a single page, while a TWAIN source can transfer several
        /// images in one acquisition.
        /// </summary>
        public int ImageCount { get { return _image == null ? 0 : 1; } }

        public event EventHandler AcquireCompleted;

        public event EventHandler<TwainStateEventArgs> TwainStateChanged;

        private static string Folder
        {
            get
            {
                return Environment.GetEnvironmentVariable("VELLETOR_SCANNER_DIR")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanner");
            }
        }

        private static string[] Pages()
        {
            if (!Directory.Exists(Folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(Folder)
                .Where(f => new[] { ".jpg", ".jpeg", ".png" }.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToArray();
        }

        public void OpenDSM()
        {
            // Only sets the state flag and raises TwainStateChanged; no TWAIN data source manager
            // is loaded, so a missing one cannot make this fail as it can in the library.
            SetState(TwainStateFlag.DSMOpen);
        }

        public bool OpenDataSource()
        {
            if (SourceIndex != 0 || Pages().Length == 0)
            {
                return false;
            }
            SetState(TwainStateFlag.DSMOpen | TwainStateFlag.DSOpen);
            return true;
        }

        public void CloseDataSource()
        {
            SetState(_state & TwainStateFlag.DSMOpen);
        }

        /// <summary>Shows the list of sources; true on OK, and SourceIndex is the chosen one.</summary>
        public bool SelectSource()
        {
            // Shows its own form listing the one folder source, where the library opens the TWAIN
            // source manager's selection dialog.
            using (Form dlg = new Form())
            using (ListBox lstSources = new ListBox())
            using (Button btnOK = new Button())
            using (Button btnCancel = new Button())
            {
                dlg.Text = "Select Source";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = dlg.MaximizeBox = false;
                dlg.ClientSize = new Size(420, 150);
                lstSources.SetBounds(10, 10, 400, 95);
                lstSources.Items.Add("Folder scanner (" + Folder + ")");
                lstSources.SelectedIndex = 0;
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(250, 115, 75, 25);
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(335, 115, 75, 25);
                dlg.Controls.AddRange(new Control[] { lstSources, btnOK, btnCancel });
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                if (dlg.ShowDialog(Parent) != DialogResult.OK || lstSources.SelectedIndex < 0)
                {
                    return false;
                }
                SourceIndex = lstSources.SelectedIndex;
                return true;
            }
        }

        /// <summary>Takes the next page of the folder (opening the chosen source if needed).</summary>
        public void Acquire()
        {
            if ((_state & TwainStateFlag.DSOpen) == 0 && !OpenDataSource())
            {
                throw new InvalidOperationException("No data source is open, or the scanner folder has no pages.");
            }
            string[] pages = Pages();
            if (pages.Length == 0)
            {
                throw new InvalidOperationException("The scanner folder has no pages: " + Folder);
            }
            SetState(_state | TwainStateFlag.DSEnabled);
            try
            {
                string page = pages[_nextPage++ % pages.Length];
                if (_image != null)
                {
                    _image.Dispose();
                }
                using (Bitmap file = new Bitmap(page))
                {
                    _image = new Bitmap(file);
                }
            }
            finally
            {
                SetState(_state & ~TwainStateFlag.DSEnabled);
            }
            AcquireCompleted?.Invoke(this, EventArgs.Empty);
        }

        public Image GetImage(int index)
        {
            if (index != 0 || _image == null)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            return _image;
        }

        private void SetState(TwainStateFlag state)
        {
            _state = state;
            TwainStateChanged?.Invoke(this, new TwainStateEventArgs(state));
        }

        [Flags]
        public enum TwainStateFlag
        {
            DSMOpen = 1,
            DSOpen = 2,
            DSEnabled = 4
        }

        public class TwainStateEventArgs : EventArgs
        {
            public TwainStateEventArgs(TwainStateFlag state)
            {
                TwainState = state;
            }

            public TwainStateFlag TwainState { get; private set; }
        }
    }
}
