using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace VelleTor
{
    /// <summary>
    /// Shows the braille of the recognised pages, laid out for the embosser's settings, saves it as a
    /// .brf file and sends it to the embosser. The translation is done by liblouis (lou_translate).
    /// </summary>
    public partial class frmBrailleTranslator : Form
    {
        public frmMain MyParentForm;
        public EmbosserSettings embosserSettings;
        private string[] pages;
        private string[] braillePages;
        private string brailleText = "";
        private frmMessagebox msgbox;

        // Braille ASCII of the 64 six-dot cells, indexed by the dots (dot 1 = bit 0 ... dot 6 = bit 5).
        private const string BrailleAscii = " A1B'K2L@CIF/MSP\"E3H9O6R^DJG>NTQ,*5<-U8V.%[$+X!&;:4\\0Z7(_?W]#Y)=";

        public frmBrailleTranslator(string[] pages)
        {
            InitializeComponent();
            cmbPaperSize.SelectedIndex = 0;
            this.pages = pages;
        }

        private void frmBrailleTranslator_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshBraille();
            }
            catch (Exception exload)
            {
                showMsgBox("Braille translation failed: " + exload.Message);
            }
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshBraille();
            }
            catch (Exception extranslate)
            {
                showMsgBox("Braille translation failed: " + extranslate.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshBraille();
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    WriteBrf(saveFileDialog1.FileName);
                    showMsgBox("Braille file is saved!");
                }
            }
            catch (Exception exsave)
            {
                showMsgBox("Braille file is not saved: " + exsave.Message);
            }
        }

        private void btnEmboss_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshBraille();
                string reply = Emboss(embosserSettings.OutputPrinter);
                showMsgBox("Braille is sent to the embosser! " + reply);
            }
            catch (Exception exemboss)
            {
                showMsgBox("Braille is not sent to the embosser: " + exemboss.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the embosser's settings from the form's controls.
        /// </summary>
        public EmbosserSettings ReadSettings()
        {
            EmbosserSettings settings = new EmbosserSettings();
            settings.EmbosserName = txtEmbosserName.Text;
            settings.OutputPrinter = txtOutputPrinter.Text;
            settings.PaperSize = cmbPaperSize.Text;
            settings.Characters = (int)numCharacters.Value;
            settings.Lines = (int)numLines.Value;
            settings.BindingMargin = (int)numBindingMargin.Value;
            settings.TopMargin = (int)numTopMargin.Value;
            settings.SingleSided = rdoSingleSided.Checked;
            settings.DoubleSided = rdoDoubleSided.Checked;
            settings.ZFolding = chkZFolding.Checked;
            settings.MultipleImpact = (int)numMultipleImpact.Value;
            return settings;
        }

        /// <summary>
        /// Translates the pages (once) and lays them out with the current settings; each page starts a
        /// new braille page. Returns the laid-out braille that is shown, saved and embossed.
        /// </summary>
        public string RefreshBraille()
        {
            if (braillePages == null)
            {
                string[] translated = new string[pages.Length];
                for (int i = 0; i < pages.Length; i++)
                {
                    translated[i] = TranslateToBraille(pages[i]);
                }
                braillePages = translated;
            }
            embosserSettings = ReadSettings();
            brailleText = LayoutBraille(string.Join("\f", braillePages), embosserSettings);
            txtBraille.Text = brailleText;
            lblMsg.Text = "Braille pages: " + (brailleText.Split('\f').Length);
            return brailleText;
        }

        /// <summary>
        /// The liblouis table list for a text: Hindi for "hi" (or Devanagari text), English otherwise.
        /// </summary>
        public string BrailleTable(string text)
        {
            switch (GlobalVar.OcrLang)
            {
                case "hi":
                    return "en-us-brf.dis,hi-in-g1.utb";
            }
            foreach (char c in text)
            {
                if (c >= '\u0900' && c <= '\u097F')
                {
                    return "en-us-brf.dis,hi-in-g1.utb";
                }
            }
            return "en-us-brf.dis,en-us-g1.ctb";
        }

        /// <summary>
        /// Translates text to braille ASCII (one line of braille per line of text) with lou_translate.
        /// Anything liblouis gives outside braille ASCII is made braille ASCII: Unicode braille cells by
        /// their dots 1-6, small letters as capitals, other characters as a blank cell.
        /// </summary>
        public string TranslateToBraille(string text)
        {
            text = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace('\t', ' ').Replace('\f', '\n');
            ProcessStartInfo psi = new ProcessStartInfo("lou_translate", "--forward " + BrailleTable(text));
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.StandardOutputEncoding = new UTF8Encoding(false);
            string output;
            string error;
            using (Process p = Process.Start(psi))
            {
                Task<string> outTask = p.StandardOutput.ReadToEndAsync();
                Task<string> errTask = p.StandardError.ReadToEndAsync();
                byte[] input = new UTF8Encoding(false).GetBytes(text);
                p.StandardInput.BaseStream.Write(input, 0, input.Length);
                p.StandardInput.Close();
                output = outTask.Result;
                error = errTask.Result;
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new Exception("lou_translate: " + error.Trim());
                }
            }
            StringBuilder braille = new StringBuilder();
            foreach (char c in output)
            {
                if (c == '\n' || (c >= ' ' && c <= '_'))
                    braille.Append(c);
                else if (c >= 'a' && c <= 'z')
                    braille.Append(char.ToUpperInvariant(c));
                else if (c >= '\u2800' && c <= '\u28FF')
                    braille.Append(BrailleAscii[(c - 0x2800) & 0x3F]);
                else
                    braille.Append(' ');
            }
            return braille.ToString();
        }

        /// <summary>
        /// Lays braille ASCII out for the embosser. A line holds settings.Characters cells, the first
        /// BindingMargin of them blank; a page holds settings.Lines lines, the first TopMargin of them
        /// blank. Lines are wrapped at blanks (a word longer than a line is cut); a form feed in the
        /// braille starts a new page. Lines end with CR LF, and a form feed stands between pages.
        /// </summary>
        public string LayoutBraille(string braille, EmbosserSettings settings)
        {
            int width = settings.Characters - settings.BindingMargin;
            int height = settings.Lines - settings.TopMargin;
            if (width < 1 || height < 1)
            {
                throw new ArgumentException("the margins leave no room for braille on the page!");
            }
            List<List<string>> brlPages = new List<List<string>>();
            foreach (string part in braille.Replace("\r\n", "\n").Split('\f'))
            {
                List<string> lines = new List<string>();
                foreach (string line in part.TrimEnd('\n').Split('\n'))
                {
                    string rest = line.TrimEnd();
                    while (rest.Length > width)
                    {
                        int cut = rest.LastIndexOf(' ', width);
                        if (cut <= 0)
                        {
                            cut = width;
                        }
                        lines.Add(rest.Substring(0, cut).TrimEnd());
                        rest = rest.Substring(cut).TrimStart();
                    }
                    lines.Add(rest);
                }
                for (int i = 0; i < lines.Count; i += height)
                {
                    brlPages.Add(lines.GetRange(i, Math.Min(height, lines.Count - i)));
                }
            }
            StringBuilder sb = new StringBuilder();
            string margin = new string(' ', settings.BindingMargin);
            for (int p = 0; p < brlPages.Count; p++)
            {
                if (p > 0)
                {
                    sb.Append('\f');
                }
                for (int t = 0; t < settings.TopMargin; t++)
                {
                    sb.Append("\r\n");
                }
                foreach (string line in brlPages[p])
                {
                    sb.Append((line.Length > 0 ? margin + line : "") + "\r\n");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the laid-out braille as a .brf file (ASCII). Save and Emboss both write through here.
        /// </summary>
        public void WriteBrf(string path)
        {
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(brailleText));
        }

        /// <summary>
        /// Sends the laid-out braille to the printer as a raw job with `lp -d printer -o raw file`.
        /// Returns what lp answered (its request id).
        /// </summary>
        public string Emboss(string printer)
        {
            if (string.IsNullOrWhiteSpace(printer))
            {
                throw new ArgumentException("please enter the output printer!");
            }
            string jobFile = Path.Combine(Path.GetTempPath(), "velletor-braille-" + Guid.NewGuid().ToString("N") + ".brf");
            try
            {
                WriteBrf(jobFile);
                ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + printer + "\" -o raw \"" + jobFile + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                using (Process p = Process.Start(psi))
                {
                    Task<string> errTask = p.StandardError.ReadToEndAsync();
                    string reply = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                    {
                        throw new Exception(errTask.Result.Trim());
                    }
                    return reply.Trim();
                }
            }
            finally
            {
                File.Delete(jobFile);
            }
        }

        public void showMsgBox(String msg)
        {
            try
            {
                msgbox = new frmMessagebox(msg);
                msgbox.ShowDialog();
                msgbox.Dispose();
                msgbox = null;
            }
            catch (Exception exmsgbox)
            {

            }
        }
    }
}
