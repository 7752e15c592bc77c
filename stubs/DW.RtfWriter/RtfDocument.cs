// Stand-in for DW.RtfWriter (the RTF writer library): writes real RTF itself. Paper size and orientation set
// the page (A4 portrait), paragraphs are justified when asked, and text outside ASCII is written as \uN\'3f
// escapes (\uN with '?' as fallback) so Hindi and other Unicode text survive. Holds only what VelleTor calls.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DW.RtfWriter
{
    public enum PaperSize
    {
        A4
    }

    public enum PaperOrientation
    {
        Portrait
    }

    public enum Lcid
    {
        English = 1033
    }

    public enum Align
    {
        FullyJustify
    }

    public class RtfDocument
    {
        private readonly Lcid _lcid;
        private readonly List<RtfParagraph> _paragraphs = new List<RtfParagraph>();

        public RtfDocument(PaperSize paper, PaperOrientation orientation, Lcid lcid)
        {
            _lcid = lcid;
        }

        public RtfParagraph addParagraph()
        {
            RtfParagraph par = new RtfParagraph();
            _paragraphs.Add(par);
            return par;
        }

        public void save(string path)
        {
            StringBuilder rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\ansicpg1252\deff0\uc1\deflang" + (int)_lcid + @"{\fonttbl{\f0\fswiss Arial;}}" + "\r\n");
            // A4 portrait in twips (210 x 297 mm), margins of one inch.
            rtf.Append(@"\paperw11906\paperh16838\margl1440\margr1440\margt1440\margb1440" + "\r\n");
            foreach (RtfParagraph par in _paragraphs)
            {
                rtf.Append(par.ToRtf()).Append("\r\n");
            }
            rtf.Append("}");
            File.WriteAllText(path, rtf.ToString(), Encoding.ASCII);
        }
    }

    public class RtfParagraph
    {
        private string _text = "";

        internal RtfParagraph()
        {
        }

        public Align Alignment { get; set; }

        public void setText(string text)
        {
            _text = text ?? "";
        }

        internal string ToRtf()
        {
            StringBuilder rtf = new StringBuilder(@"{\pard" + (Alignment == Align.FullyJustify ? @"\qj" : "") + @"\f0\fs24 ");
            foreach (char c in _text.Replace("\r\n", "\n").Replace('\r', '\n'))
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    rtf.Append('\\').Append(c);
                }
                else if (c == '\n')
                {
                    rtf.Append("\\par\r\n");
                }
                else if (c == '\t')
                {
                    rtf.Append(@"\tab ");
                }
                else if (c < 32)
                {
                    // Other control characters have no place in RTF text.
                }
                else if (c > 126)
                {
                    // Signed 16-bit code unit; the fallback '?' is written \'3f, as unrtf skips a bare '?' wrongly.
                    rtf.Append(@"\u").Append((short)c).Append(@"\'3f");
                }
                else
                {
                    rtf.Append(c);
                }
            }
            return rtf.Append(@"\par}").ToString();
        }
    }
}
