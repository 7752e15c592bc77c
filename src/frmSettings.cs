/*
 * Loads the saved reading options into the dialog's controls and fills the voice list from the
 * voices installed for System.Speech. Save writes the controls back to Settings.Default, persists
 * them and closes with DialogResult OK. Cancel closes with DialogResult.Cancel and writes nothing.
 * An exception while loading is swallowed, so the controls after the failing step keep their
 * designer values.
 */
using System;
using System.Speech.Synthesis;
using System.Windows.Forms;
using VelleTor.Properties;

namespace VelleTor
{
    /// <summary>
    /// Speech > Settings: edits the saved reading settings and the scanned-image choice. frmMain reloads them into
    /// GlobalVar after DialogResult OK.
    /// </summary>
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                chkInterfaceVoice.Checked = Settings.Default.InterfaceVoice;
                chkAutoStartReading.Checked = Settings.Default.AutoStartReading;
                chkScannedImage.Checked = Settings.Default.ScannedImage;
                // Saved values outside the ranges are brought inside rather than refused.
                nudReadingVolume.Value = Math.Max(0, Math.Min(100, Settings.Default.ReadingVolume));
                // A saved speed of 15 shows as 10, and -12 shows as -10.
                nudReadingSpeed.Value = Math.Max(-10, Math.Min(10, Settings.Default.ReadingSpeed));
                // The synthesizer is used only to list the voice names and is disposed once they
                // are read.
                using (SpeechSynthesizer synth = new SpeechSynthesizer())
                {
                    foreach (InstalledVoice voice in synth.GetInstalledVoices())
                    {
                        cmbReadingVoice.Items.Add(voice.VoiceInfo.Name);
                    }
                }
                // FindStringExact gives -1 when the saved voice is not installed, which leaves the
                // list with no choice; btnSave_Click then keeps the saved name.
                cmbReadingVoice.SelectedIndex = cmbReadingVoice.FindStringExact(Settings.Default.ReadingVoice);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.InterfaceVoice = chkInterfaceVoice.Checked;
                Settings.Default.AutoStartReading = chkAutoStartReading.Checked;
                Settings.Default.ScannedImage = chkScannedImage.Checked;
                // The numeric boxes hold decimals, and the casts drop any fraction.
                Settings.Default.ReadingVolume = (int)nudReadingVolume.Value;
                Settings.Default.ReadingSpeed = (int)nudReadingSpeed.Value;
                // A list left without a choice keeps the saved value.
                if (cmbReadingVoice.SelectedIndex >= 0)
                {
                    Settings.Default.ReadingVoice = cmbReadingVoice.Text;
                }
                // Save persists the values, so they outlast this run and can be reloaded after OK.
                Settings.Default.Save();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open with no DialogResult set, but values assigned to
                // Settings.Default before the failure remain changed in memory.
                new frmMessagebox("Some error occured!").ShowDialog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
