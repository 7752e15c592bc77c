using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace VelleTor
{
    /// <summary>
    /// Reads Word (.doc, .docx) and RTF files as text, one string per page. Paragraphs of a page
    /// are joined with "\n\n", as setImageRecogText and SetRecoginzedTextInArray expect. A file that
    /// can't be read gives an empty list.
    /// </summary>
    public class ReadFiles
    {
        public List<string> ReadPages(string path)
        {
            try
            {
                if (Path.GetExtension(path).ToLower() == ".doc")
                {
                    return ReadPagesDoc(path);
                }
                return ReadPagesDocx(path);
            }
            catch (Exception ex)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// A page ends at an explicit page break or at Word's rendered page-break mark. Both often
        /// stand together, so a break with nothing before it on the page starts no new page.
        /// </summary>
        private List<string> ReadPagesDocx(string path)
        {
            List<string> pages = new List<string>();
            List<string> paras = new List<string>();
            StringBuilder para = new StringBuilder();
            using (WordprocessingDocument doc = WordprocessingDocument.Open(path, false))
            {
                foreach (Paragraph p in doc.MainDocumentPart.Document.Body.Descendants<Paragraph>())
                {
                    foreach (OpenXmlElement el in p.Descendants())
                    {
                        Break br = el as Break;
                        if (el is Text)
                        {
                            para.Append(el.InnerText);
                        }
                        else if (el is TabChar)
                        {
                            para.Append('\t');
                        }
                        else if (el is LastRenderedPageBreak || (br != null && br.Type != null && br.Type.Value == BreakValues.Page))
                        {
                            AddParagraph(paras, para);
                            AddPage(pages, paras);
                        }
                        else if (br != null)
                        {
                            para.Append('\n');
                        }
                    }
                    AddParagraph(paras, para);
                }
            }
            AddPage(pages, paras);
            return pages;
        }

        private void AddParagraph(List<string> paras, StringBuilder para)
        {
            if (para.ToString().Trim() != "")
            {
                paras.Add(para.ToString().Trim());
            }
            para.Clear();
        }

        private void AddPage(List<string> pages, List<string> paras)
        {
            if (paras.Count > 0)
            {
                pages.Add(string.Join("\n\n", paras));
            }
            paras.Clear();
        }

        /// <summary>
        /// Word 97 files are read by Debian's antiword as DocBook (-x db): its text output marks no
        /// page breaks, its DocBook marks each one with &lt;beginpage/&gt;.
        /// </summary>
        private List<string> ReadPagesDoc(string path)
        {
            ProcessStartInfo psi = new ProcessStartInfo("antiword");
            psi.Arguments = "-x db \"" + path.Replace("\"", "\\\"") + "\"";
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            string xml;
            using (Process proc = Process.Start(psi))
            {
                xml = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                if (proc.ExitCode != 0)
                {
                    return new List<string>();
                }
            }
            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            doc.Load(XmlReader.Create(new StringReader(xml), settings));
            List<string> pages = new List<string>();
            List<string> paras = new List<string>();
            foreach (XmlNode node in doc.SelectNodes("//para | //beginpage"))
            {
                if (node.Name == "beginpage")
                {
                    AddPage(pages, paras);
                }
                else if (node.InnerText.Trim() != "")
                {
                    paras.Add(Regex.Replace(node.InnerText, @"\s+", " ").Trim());
                }
            }
            AddPage(pages, paras);
            return pages;
        }

        /// <summary>
        /// Each \page of the RTF is swapped for a private-use mark (U+E000) in its own group, the
        /// whole file is turned into text by a RichTextBox (so \uN? text is kept) and the text is
        /// split at the marks.
        /// </summary>
        public List<string> ReadPagesRTF(string path)
        {
            try
            {
                string rtf = File.ReadAllText(path, Encoding.GetEncoding(28591));
                rtf = Regex.Replace(rtf, @"\\page(?![a-zA-Z])", @"{\uc1\u-8192?}");
                using (RichTextBox rtb = new RichTextBox())
                {
                    rtb.Rtf = rtf;
                    return SplitPages(rtb.Text.Split('\uE000'));
                }
            }
            catch (Exception ex)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Each non-empty line of a page is a paragraph; empty pages are left out.
        /// </summary>
        private List<string> SplitPages(string[] texts)
        {
            List<string> pages = new List<string>();
            foreach (string text in texts)
            {
                List<string> paras = new List<string>();
                foreach (string line in text.Replace("\r", "").Split('\n', '\v'))
                {
                    if (line.Trim() != "")
                    {
                        paras.Add(line.Trim());
                    }
                }
                AddPage(pages, paras);
            }
            return pages;
        }
    }
}
