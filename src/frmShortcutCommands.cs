/*
 * Fills the list view from a fixed table of keys and their actions, one row per table row. It then
 * selects and focuses the first row so that keyboard browsing starts at the top. Close, which is
 * also the Enter and Esc button, closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Help > Shortcut commands: the keys frmMain handles (ProcessCmdKey and the menus'
    /// ShortcutKeys), each with what it does.
    /// </summary>
    public partial class frmShortcutCommands : Form
    {
        /// <summary>
        /// Each row is a pair: column 0 is the key for the Key column and column 1 is the text for
        /// the "What it does" column. Adding a row here only adds a list entry and binds no key.
        /// </summary>
        private static readonly string[,] shortcuts = new string[,]
        {
            { "Ctrl+N", "New: clear the pages and start again" },
            { "Ctrl+O", "Open image" },
            { "Enter", "Scan single page" },
            { "Shift+Enter", "Continuous scan" },
            { "Esc", "Stop continuous scan or capture" },
            { "Ctrl+P", "Edit pages" },
            { "Ctrl+R", "Recognize current page" },
            { "Ctrl+Shift+R", "Recognize all pages" },
            { "F2", "Save recognized text" },
            { "Ctrl+B", "Translate to Braille" },
            { "Page Up", "Previous page" },
            { "Page Down", "Next page" },
            { "Space", "Read the current page aloud; pause; resume" },
            { "Left", "Previous sentence" },
            { "Right", "Next sentence" },
            { "Up", "Previous paragraph" },
            { "Down", "Next paragraph" },
            { "Ctrl+Alt+-", "Speak slower" },
            { "Ctrl+Alt++", "Speak faster" },
            { "Ctrl+Shift+-", "Speak quieter" },
            { "Ctrl+Shift++", "Speak louder" },
            { "Ctrl++", "Zoom in" },
            { "Ctrl+-", "Zoom out" },
            { "Ctrl+E", "Actual size" },
            { "L", "Next background color" },
            { "Shift+L", "Previous background color" },
            { "Ctrl+L", "Live View tab" },
            { "Ctrl+I", "Scanned Image tab" },
            { "Ctrl+T", "Text View tab" },
            { "Ctrl+M", "Magnification tab" },
            { "Ctrl+F1", "Shortcut commands" },
        };

        public frmShortcutCommands()
        {
            InitializeComponent();
        }

        private void frmShortcutCommands_Load(object sender, EventArgs e)
        {
            try
            {
                // GetLength(0) counts rows, not cells: 31 rows of 2 give 31 items, where Length
                // would give 62.
                for (int i = 0; i < shortcuts.GetLength(0); i++)
                {
                    // The first string becomes the item's text and the second becomes its first
                    // subitem, matching colKey and colCommand.
                    lstViewShortcuts.Items.Add(new ListViewItem(new string[] { shortcuts[i, 0], shortcuts[i, 1] }));
                }
                // Item 0 exists only because the table is not empty. With no rows this line would
                // throw, and the catch would leave the list unselected.
                lstViewShortcuts.Items[0].Selected = true;
                lstViewShortcuts.Items[0].Focused = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
