/*
 * Shows a dialog that lists camera sources and, for the highlighted source, its resolutions, plus
 * a choice of capture timer. The caller passes a list of source names and an ArrayList whose entry
 * at each position is the resolution list for the source at that same position. Selecting a source
 * rebinds the resolution box to that entry. Load pre-selects the timer stored in settings, and
 * Select copies both list indices and the timer into read-only properties.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VelleTor.Properties;

#endregion

namespace VelleTor
{
    /// <summary>
    /// The form to select a camera source to snap images.
    /// </summary>
    public class frmSelectCameraSource : Form
    {
        private IContainer components;
        private Button selectButton;
        private Button cancelButton;
        private ListBox CamerasourceListBox;
        private Label label1;
        /// <summary>
        /// Parallel to the source list: entry i becomes the resolution box's data source when
        /// source i is selected.
        /// </summary>
        ArrayList ArrlstResolution = new ArrayList();

        private ListBox CameraResolutionlistBox;
        private ComboBox comBoxScannerTimer;
        private Label label2;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ListCameraScanner"></param>
        public frmSelectCameraSource(List<String> ListCameraScanner, ArrayList arrlstResolution)
        {
            InitializeComponent();

            // -1 marks that nothing was chosen; both values change only when Select is clicked.
            CameraSourceIndex = -1;
            CameraResolutionIndex = -1;
            ArrlstResolution = arrlstResolution;
            CamerasourceListBox.DataSource = ListCameraScanner;
            CamerasourceListBox.Refresh();
            CamerasourceListBox.Update();

            if(ArrlstResolution.Count > 0)
            {
                // Shows the first source's resolutions at start; the count check keeps an empty
                // list from being indexed.
                CameraResolutionlistBox.DataSource = ArrlstResolution[0];
                CameraResolutionlistBox.Refresh();
                CameraResolutionlistBox.Update();
            }
        }

        /// <summary>
        /// The index of the selected source.
        /// </summary>
        public int CameraSourceIndex { get; private set; }
        public int CameraResolutionIndex { get; private set; }
        /// <summary>
        /// Parsed from the timer combo's selected string, so "10" gives 10.
        /// </summary>
        public int CameraCaptureTimer { get; private set; }

        private void selectButton_Click(object sender, EventArgs e)
        {
            try
            {
                CameraSourceIndex = CamerasourceListBox.SelectedIndex;
                CameraResolutionIndex = CameraResolutionlistBox.SelectedIndex;
                // A null selection converts to 0, while the empty item throws FormatException,
                // which the catch swallows. The timer then keeps its earlier value, though both
                // indices are already stored.
                CameraCaptureTimer = Convert.ToInt32(comBoxScannerTimer.SelectedItem);
            }
            catch (Exception)
            {
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {

        }

        private void CamerasourceListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ArrlstResolution.Count > 0)
                {
                    // With no source selected SelectedIndex is -1, so indexing throws and the
                    // catch leaves the resolution list as it was.
                    CameraResolutionlistBox.DataSource = ArrlstResolution[CamerasourceListBox.SelectedIndex];
                    CameraResolutionlistBox.Refresh();
                    CameraResolutionlistBox.Update();
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmSelectCameraSource_Load(object sender, EventArgs e)
        {
            try
            {
                int scannerTimer = Settings.Default.ScannerTimer;
                // The combo items are strings, so the saved int is turned into text to match them:
                // 7 selects "7".
                comBoxScannerTimer.SelectedItem = scannerTimer.ToString();
            }
            catch (Exception)
            {
            }   
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Is it disposing?</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls on this form that get added.
        /// </summary>
        private void InitializeComponent()
        {
            selectButton = new Button();
            cancelButton = new Button();
            CamerasourceListBox = new ListBox();
            label1 = new Label();
            CameraResolutionlistBox = new ListBox();
            comBoxScannerTimer = new ComboBox();
            label2 = new Label();
            SuspendLayout();
            // 
            // selectButton
            // 
            selectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            selectButton.DialogResult = DialogResult.OK;
            selectButton.Location = new System.Drawing.Point(396, 151);
            selectButton.Name = "selectButton";
            selectButton.Size = new System.Drawing.Size(65, 23);
            selectButton.TabIndex = 9;
            selectButton.Text = "Select";
            selectButton.UseVisualStyleBackColor = true;
            selectButton.Click += selectButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(396, 180);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(65, 23);
            cancelButton.TabIndex = 10;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += cancelButton_Click;
            // 
            // CamerasourceListBox
            // 
            CamerasourceListBox.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)
                                              | AnchorStyles.Right);
            CamerasourceListBox.FormattingEnabled = true;
            CamerasourceListBox.Location = new System.Drawing.Point(12, 23);
            CamerasourceListBox.Name = "CamerasourceListBox";
            CamerasourceListBox.Size = new System.Drawing.Size(299, 134);
            CamerasourceListBox.TabIndex = 8;
            CamerasourceListBox.SelectedIndexChanged += CamerasourceListBox_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 13);
            label1.TabIndex = 11;
            label1.Text = "Camera Sources:";
            // 
            // CameraResolutionlistBox
            // 
            CameraResolutionlistBox.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)
                                              | AnchorStyles.Right);
            CameraResolutionlistBox.FormattingEnabled = true;
            CameraResolutionlistBox.Location = new System.Drawing.Point(15, 176);
            CameraResolutionlistBox.Name = "CameraResolutionlistBox";
            CameraResolutionlistBox.Size = new System.Drawing.Size(299, 134);
            CameraResolutionlistBox.TabIndex = 12;
            // 
            // comBoxScannerTimer
            // 
            comBoxScannerTimer.DropDownStyle = ComboBoxStyle.DropDownList;
            comBoxScannerTimer.FormattingEnabled = true;
            comBoxScannerTimer.Items.AddRange(new object[] { "5", "7", "10", "12", "15", "" });
            comBoxScannerTimer.Location = new System.Drawing.Point(150, 331);
            comBoxScannerTimer.Name = "comBoxScannerTimer";
            comBoxScannerTimer.Size = new System.Drawing.Size(121, 21);
            comBoxScannerTimer.TabIndex = 13;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 333);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(121, 13);
            label2.TabIndex = 14;
            label2.Text = "Continue Capture Timer:";
            // 
            // frmSelectCameraSource
            // 
            ClientSize = new System.Drawing.Size(533, 372);
            Controls.Add(label2);
            Controls.Add(comBoxScannerTimer);
            Controls.Add(CameraResolutionlistBox);
            Controls.Add(selectButton);
            Controls.Add(cancelButton);
            Controls.Add(CamerasourceListBox);
            Controls.Add(label1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelectCameraSource";
            Text = "Select Camera Source";
            Load += new EventHandler(frmSelectCameraSource_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
