// Stand-in for Google.Cloud.Vision.V1 (Google's cloud OCR client): only what GoogleOCR calls.
// Does the work with Debian's tesseract (hin+eng, TSV output); no credentials are needed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace Google.Cloud.Vision.V1
{
    public class Image
    {
        public string Path;

        /// <summary>
        /// Only checks that the file exists and keeps its path, so the image is read later, when
        /// tesseract runs, where Google's Image.FromFile reads the file's bytes at once.
        /// </summary>
        public static Image FromFile(string path)
        {
            if (!System.IO.File.Exists(path)) throw new System.IO.FileNotFoundException("Image not found", path);
            return new Image { Path = path };
        }
    }

    public class EntityAnnotation { public string Description { get; set; } }
    public class TextAnnotation { public string Text { get; set; } public List<Page> Pages { get; } = new List<Page>(); }
    public class Page { public TextProperty Property { get; } = new TextProperty(); public List<Block> Blocks { get; } = new List<Block>(); }
    public class TextProperty { public List<DetectedLanguage> DetectedLanguages { get; } = new List<DetectedLanguage>(); }
    public class DetectedLanguage { public string LanguageCode { get; set; } }
    public class Block { public List<Paragraph> Paragraphs { get; } = new List<Paragraph>(); }
    public class Paragraph { public List<Word> Words { get; } = new List<Word>(); }
    public class Word { public List<Symbol> Symbols { get; } = new List<Symbol>(); }
    public class Symbol { public string Text { get; set; } }

    public class ImageAnnotatorClient
    {
        public static ImageAnnotatorClient Create() { return new ImageAnnotatorClient(); }

        // First entry: the whole text (lines joined by newlines); then one entry per word.
        public IReadOnlyList<EntityAnnotation> DetectText(Image image)
        {
            TextAnnotation doc = DetectDocumentText(image);
            var list = new List<EntityAnnotation>();
            if (doc.Text.Length == 0) return list;
            list.Add(new EntityAnnotation { Description = doc.Text });
            foreach (var page in doc.Pages)
                foreach (var block in page.Blocks)
                    foreach (var para in block.Paragraphs)
                        foreach (var word in para.Words)
                        {
                            string w = "";
                            foreach (var s in word.Symbols) w += s.Text;
                            list.Add(new EntityAnnotation { Description = w });
                        }
            return list;
        }

        // Builds pages/blocks/paragraphs/words/symbols from tesseract's TSV rows
        // (level page_num block_num par_num line_num word_num left top width height conf text).
        public TextAnnotation DetectDocumentText(Image image)
        {
            var result = new TextAnnotation();
            var all = new StringBuilder();
            Page page = null; Block block = null; Paragraph para = null;
            StringBuilder pageText = null;
            string lineKey = null;
            foreach (string row in RunTesseract(image.Path).Split('\n'))
            {
                string[] f = row.TrimEnd('\r').Split('\t');
                if (f.Length < 12 || f[0] == "level") continue;
                switch (f[0])
                {
                    case "1":
                        if (page != null) SetLanguage(page, pageText.ToString());
                        page = new Page(); pageText = new StringBuilder(); result.Pages.Add(page); break;
                    case "2": block = new Block(); page.Blocks.Add(block); break;
                    case "3": para = new Paragraph(); block.Paragraphs.Add(para); break;
                    case "5":
                        string text = f[11].Trim();
                        if (text.Length == 0) break;
                        string key = f[1] + "/" + f[2] + "/" + f[3] + "/" + f[4];
                        if (lineKey != null) all.Append(key == lineKey ? " " : "\n");
                        lineKey = key;
                        all.Append(text); pageText.Append(text);
                        var word = new Word();
                        TextElementEnumerator te = StringInfo.GetTextElementEnumerator(text);
                        while (te.MoveNext()) word.Symbols.Add(new Symbol { Text = te.GetTextElement() });
                        para.Words.Add(word);
                        break;
                }
            }
            if (page != null) SetLanguage(page, pageText.ToString());
            result.Text = all.Length > 0 ? all.Append("\n").ToString() : "";
            return result;
        }

        // The language from the script of the page's text: mostly Devanagari letters -> "hi", else "en".
        static void SetLanguage(Page page, string text)
        {
            int deva = 0, other = 0;
            foreach (char c in text)
            {
                if (c >= '\u0900' && c <= '\u097F') deva++;
                else if (char.IsLetter(c)) other++;
            }
            // Gives at most one language per page, always hi or en, and none for a page with no
            // recognised words, where the Vision service reports the languages it detects, with
            // confidences.
            if (text.Length > 0)
                page.Property.DetectedLanguages.Add(new DetectedLanguage { LanguageCode = deva > other ? "hi" : "en" });
        }

        static string RunTesseract(string path)
        {
            // Reads only Hindi and English, locally with tesseract, where the Vision service
            // recognises many scripts without being told the language.
            var psi = new ProcessStartInfo("tesseract", "\"" + path + "\" stdout -l hin+eng tsv")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("tesseract failed: " + err.Result);
                return output;
            }
        }
    }
}
