/*
 * Turns page text into files in five formats: UTF-16 text, RTF through DW.RtfWriter, A4 PDF
 * through iTextSharp, and spoken WAV or MP3 through one SpeechSynthesizer. Each format has a
 * single-text overload, an overload that joins an array of pages into one file with a page heading
 * before each page, and an overload that writes one file per page. The synthesizer is created once
 * per instance and set from the GlobalVar reading settings in the constructor. Each audio method
 * then points its output at a file or memory stream for one Speak call. MP3 output is spoken into
 * an in-memory WAV stream and then encoded by ConvertWavStreamToMp3File.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Speech;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.IO;
using NAudio.Wave;
using NAudio.Lame;
using DW.RtfWriter;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VelleTor
{
    /// <summary>
    /// Writes recognised page text to text, RTF, PDF, WAV and MP3 files. A failed write is passed
    /// on to the caller, which tells the user.
    /// </summary>
    class FileHandling
    {
        /// <summary>
        /// Folder of the running executable; the PDF methods load their font files from here rather
        /// than from the system font folder.
        /// </summary>
        string currdirectory = Application.StartupPath;
        /// <summary>
        /// One synthesizer serves all the audio methods of this instance, so its rate, volume and
        /// voice are set only once. Because each call redirects its output, calls on the same
        /// instance must not overlap.
        /// </summary>
        SpeechSynthesizer speaker = new SpeechSynthesizer();

        public FileHandling()
        {
            // Errors are swallowed so that a bad setting never stops construction. A rate outside
            // -10..10, a volume outside 0..100 or a voice that is not installed throws, and any
            // setting after the failing one is skipped too. For example, a bad Rate leaves Volume
            // and voice at the synthesizer defaults.
            try
            {
                this.speaker.Rate = GlobalVar.readingSpeed;
                this.speaker.Volume = GlobalVar.readingVolume;
                this.speaker.SelectVoice(GlobalVar.readingVoice);
            }
            catch(Exception)
            {
            }
        }

        #region TXT File
        public void SaveTextInTextFile(string strText, string filePath)
        {
            try
            {
                // Encoding.Unicode writes UTF-16 little-endian with a byte order mark, so
                // non-Latin OCR text survives; an existing file is overwritten.
                File.WriteAllText(filePath, strText, Encoding.Unicode);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInTextFile(string[] strText, string filePath)
        {
            try
            {
                // Pages are numbered from 1. For pages "A" and "B" the result is a "Page Number:
                // 1" line, a blank line, A and a blank line, then the same block for page 2. An
                // empty array writes an empty file.
                string AllPagesText = "";
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    AllPagesText += "Page Number: " + (pgcnt + 1).ToString() + Environment.NewLine + Environment.NewLine;
                    AllPagesText += strText[pgcnt];
                    AllPagesText += Environment.NewLine + Environment.NewLine;
                }

                File.WriteAllText(filePath, AllPagesText, Encoding.Unicode);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInTextFile(string[] strText, string directoryPath, bool separateFile, string[] pgnmlst)
        {
            try
            {
                // The path is built by plain concatenation, so directoryPath must end with a
                // separator. pgnmlst needs at least one name per page, and a short list throws
                // only after the earlier pages have already been written.
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    File.WriteAllText(directoryPath + pgnmlst[pgcnt] + ".txt", strText[pgcnt], Encoding.Unicode);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region WORD File
        public void SaveTextInWordFile(string strText, string filePath)
        {
            try
            {
                // Builds an A4 portrait document with the English language id; the whole text
                // becomes one fully justified paragraph.
                RtfDocument doc_1 = new RtfDocument(PaperSize.A4, PaperOrientation.Portrait, Lcid.English);
                RtfParagraph par_1 = doc_1.addParagraph();
                par_1.setText(strText);
                par_1.Alignment = Align.FullyJustify;
                doc_1.save(filePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInWordFile(string[] strText, string filePath)
        {
            try
            {
                RtfDocument doc_1 = new RtfDocument(PaperSize.A4, PaperOrientation.Portrait, Lcid.English);

                // Each page adds a heading paragraph and a text paragraph to the same document.
                // The document is saved once, after the loop, so a failure partway through writes
                // no file.
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    RtfParagraph par_2 = doc_1.addParagraph();
                    par_2.setText("Page Number: " + (pgcnt + 1).ToString());
                    par_2.Alignment = Align.FullyJustify;
                    RtfParagraph par_3 = doc_1.addParagraph();
                    par_3.setText(strText[pgcnt]);
                    par_3.Alignment = Align.FullyJustify;
                }
                doc_1.save(filePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInWordFile(string[] strText, string directoryPath, bool separateFile, string[] pgnmlst)
        {
            try
            {
                // A fresh document per page means each file holds only its own page; file names
                // come from pgnmlst, as in the text overload.
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    RtfDocument doc_1 = new RtfDocument(PaperSize.A4, PaperOrientation.Portrait, Lcid.English);
                    RtfParagraph par_3 = doc_1.addParagraph();
                    par_3.setText(strText[pgcnt]);
                    par_3.Alignment = Align.FullyJustify;
                    doc_1.save(directoryPath + pgnmlst[pgcnt] + ".rtf");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The name only gets ".rtf" appended, so a name without a folder is resolved against the
        /// process's current directory.
        /// </summary>
        public void SaveTextInWordFileSourceMaster(string strText, string pgnm)
        {
            try
            {
                RtfDocument doc_1 = new RtfDocument(PaperSize.A4, PaperOrientation.Portrait, Lcid.English);
                RtfParagraph par_1 = doc_1.addParagraph();
                par_1.setText(strText);
                par_1.Alignment = Align.FullyJustify;
                doc_1.save(pgnm + ".rtf");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gives the same per-page output as the directory overload, but each name in pgnmlst is
        /// used as the whole path stem.
        /// </summary>
        public void SaveTextInWordFileSourceMaster(string[] strText, string[] pgnmlst)
        {
            try
            {
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    RtfDocument doc_1 = new RtfDocument(PaperSize.A4, PaperOrientation.Portrait, Lcid.English);
                    RtfParagraph par_3 = doc_1.addParagraph();
                    par_3.setText(strText[pgcnt]);
                    par_3.Alignment = Align.FullyJustify;
                    doc_1.save(pgnmlst[pgcnt] + ".rtf");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region PDF File
        public void SaveTextInPDdfFile(string strText, string filePath)
        {
            FileStream pdfStream = null;
            try
            {
                iTextSharp.text.Document doc_1 = new iTextSharp.text.Document();
                doc_1.SetPageSize(iTextSharp.text.PageSize.A4);
                // FileMode.Create replaces any existing file. GetInstance binds the writer to the
                // document, so content added after Open goes to this stream.
                pdfStream = new FileStream(filePath, FileMode.Create);
                iTextSharp.text.pdf.PdfWriter wr = iTextSharp.text.pdf.PdfWriter.GetInstance(doc_1, pdfStream);
                doc_1.Open();
                doc_1.NewPage();
                // The font file is chosen by GlobalVar.OcrLang. An unlisted or null code keeps the
                // mangal file, which is also the choice for "hi" and "en".
                string fontpath = "mangal";
                switch (GlobalVar.OcrLang)
                {
                    case "hi":
                        fontpath = "mangal";
                        break;
                    case "en":
                        fontpath = "mangal";
                        break;
                    case "ta":
                        fontpath = "latha";
                        break;
                    case "bn":
                        fontpath = "vrinda";
                        break;
                    case "gu":
                        fontpath = "shruti";
                        break;
                    case "kn":
                        fontpath = "tunga";
                        break;
                    case "ml":
                        fontpath = "kartika";
                        break;
                    case "pa":
                        fontpath = "raavi";
                        break;
                    case "te":
                        fontpath = "gautami";
                        break;
                    case "or":
                        fontpath = "kalinga";
                        break;
                    case "ur":
                        fontpath = "UrduNastaliqUnicodeRegular";
                        break;
                }
                
                // The font is read from currdirectory plus the chosen name and ".TTF", embedded
                // with Identity-H encoding so that Unicode text maps to its glyphs, at size 10. A
                // missing font file throws here, after the output file has already been created.
                iTextSharp.text.Font mangal = new iTextSharp.text.Font(BaseFont.CreateFont(Path.Combine(currdirectory, fontpath + ".TTF"), BaseFont.IDENTITY_H, true), 10);
                Paragraph par_1 = new Paragraph(strText, mangal);
                doc_1.Add(par_1);
                // Close finishes the PDF; under the writer's default settings it also closes
                // pdfStream.
                doc_1.Close();
            }
            catch (Exception)
            {
                // The half-written file is released, and the caller is told.
                if (pdfStream != null)
                {
                    pdfStream.Close();
                }
                throw;
            }
        }

        public void SaveTextInPDdfFile(string[] strText, string filePath)
        {
            FileStream pdfStream = null;
            try
            {
                iTextSharp.text.Document doc_1 = new iTextSharp.text.Document();
                doc_1.SetPageSize(iTextSharp.text.PageSize.A4);
                pdfStream = new FileStream(filePath, FileMode.Create);
                iTextSharp.text.pdf.PdfWriter wr = iTextSharp.text.pdf.PdfWriter.GetInstance(doc_1, pdfStream);
                doc_1.Open();
                string fontpath = "mangal";
                switch (GlobalVar.OcrLang)
                {
                    case "hi":
                        fontpath = "mangal";
                        break;
                    case "en":
                        fontpath = "mangal";
                        break;
                    case "ta":
                        fontpath = "latha";
                        break;
                    case "bn":
                        fontpath = "vrinda";
                        break;
                    case "gu":
                        fontpath = "shruti";
                        break;
                    case "kn":
                        fontpath = "tunga";
                        break;
                    case "ml":
                        fontpath = "kartika";
                        break;
                    case "pa":
                        fontpath = "raavi";
                        break;
                    case "te":
                        fontpath = "gautami";
                        break;
                    case "or":
                        fontpath = "kalinga";
                        break;
                    case "ur":
                        fontpath = "UrduNastaliqUnicodeRegular";
                        break;
                }
                iTextSharp.text.Font mangal = new iTextSharp.text.Font(BaseFont.CreateFont(Path.Combine(currdirectory, fontpath + ".TTF"), BaseFont.IDENTITY_H, true), 10);
                // Calling NewPage before each page puts every page on a new sheet. iTextSharp
                // ignores it while the current page is still empty, so the first call adds no
                // blank page.
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    doc_1.NewPage();
                    doc_1.Add(new Paragraph("Page Number: " + (pgcnt + 1).ToString(), mangal));
                    doc_1.Add(new Paragraph(strText[pgcnt], mangal));
                }
                doc_1.Close();
            }
            catch (Exception)
            {
                // The half-written file is released, and the caller is told.
                if (pdfStream != null)
                {
                    pdfStream.Close();
                }
                throw;
            }
        }

        public void SaveTextInPDdfFile(string[] strText, string directoryPath, bool separateFile, string[] pgnmlst)
        {
            FileStream pdfStream = null;
            try
            {
                string fontpath = "mangal";
                switch (GlobalVar.OcrLang)
                {
                    case "hi":
                        fontpath = "mangal";
                            break;
                    case "en":
                            fontpath = "mangal";
                            break;
                    case "ta":
                            fontpath = "latha";
                            break;
                    case "bn":
                            fontpath = "vrinda";
                            break;
                    case "gu":
                            fontpath = "shruti";
                            break;
                    case "kn":
                            fontpath = "tunga";
                            break;
                    case "ml":
                            fontpath = "kartika";
                            break;
                    case "pa":
                            fontpath = "raavi";
                            break;
                    case "te":
                            fontpath = "gautami";
                            break;
                    case "or":
                            fontpath = "kalinga";
                            break;
                    case "ur":
                            fontpath = "UrduNastaliqUnicodeRegular";
                            break;
                    }

                    // The font is built once and shared by every per-page document.
                    iTextSharp.text.Font mangal = new iTextSharp.text.Font(BaseFont.CreateFont(Path.Combine(currdirectory, fontpath + ".TTF"), BaseFont.IDENTITY_H, true), 10);
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    iTextSharp.text.Document doc_1 = new iTextSharp.text.Document();
                    doc_1.SetPageSize(iTextSharp.text.PageSize.A4);
                    // pdfStream is reassigned on each pass. Earlier streams were closed by their
                    // own document's Close, so the catch only has the current one to release.
                    pdfStream = new FileStream(directoryPath + pgnmlst[pgcnt] + ".pdf", FileMode.Create);
                    iTextSharp.text.pdf.PdfWriter wr = iTextSharp.text.pdf.PdfWriter.GetInstance(doc_1, pdfStream);
                    doc_1.Open();
                    doc_1.NewPage();
                    doc_1.Add(new Paragraph(strText[pgcnt], mangal));
                    doc_1.Close();
                }
            }
            catch (Exception)
            {
                // The half-written file is released, and the caller is told.
                if (pdfStream != null)
                {
                    pdfStream.Close();
                }
                throw;
            }
        }
        #endregion

        #region WAV File
        public void SaveTextInWAVFile(string strText, string filePath)
        {
            try
            {
                // Speak blocks until the text is fully rendered, so the wave file is complete
                // before the output is switched back to the default device.
                this.speaker.SetOutputToWaveFile(filePath);
                this.speaker.Speak(strText);
                this.speaker.SetOutputToDefaultAudioDevice();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInWAVFile(string[] strText, string filePath)
        {
            try
            {
                // Pages are joined with spaces, with a spoken "Page Number: n" before each, so the
                // whole set becomes one recording. For pages "A" and "B" the text is "Page Number:
                // 1 A Page Number: 2 B ".
                string sptext = "";

                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    sptext += "Page Number: " + (pgcnt + 1).ToString() + " ";
                    sptext += strText[pgcnt] + " ";
                }

                this.speaker.SetOutputToWaveFile(filePath);
                this.speaker.Speak(sptext);
                this.speaker.SetOutputToDefaultAudioDevice();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInWAVFile(string[] strText, string directoryPath, bool separateFile)
        {
            try
            {
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    // Files are named Page-1.wav, Page-2.wav and so on by 1-based position inside
                    // directoryPath, which must end with a separator.
                    this.speaker.SetOutputToWaveFile(directoryPath + "Page-" + (pgcnt + 1).ToString() + ".wav");
                    this.speaker.Speak(strText[pgcnt]);
                    this.speaker.SetOutputToDefaultAudioDevice();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region MP3 File
        public void SaveTextInMP3File(string strText, string filePath)
        {
            try
            {
                // Speech is rendered into memory as WAV and encoded afterwards, because the
                // synthesizer itself produces only wave output.
                MemoryStream memStream = new MemoryStream();
                this.speaker.SetOutputToWaveStream(memStream);
                this.speaker.Speak(strText);
                ConvertWavStreamToMp3File(ref memStream, filePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInMP3File(string[] strText, string filePath)
        {
            try
            {
                string sptext = "";

                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    sptext += "Page Number: " + (pgcnt + 1).ToString() + " ";
                    sptext += strText[pgcnt] + " ";
                }
                // The joined text matches the one built for the single WAV file.
                MemoryStream memStream = new MemoryStream();
                this.speaker.SetOutputToWaveStream(memStream);
                this.speaker.Speak(sptext);
                ConvertWavStreamToMp3File(ref memStream, filePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveTextInMP3File(string[] strText, string directoryPath, bool separateFile, string[] pgnmlst)
        {
            try
            {
                for (int pgcnt = 0; pgcnt < strText.Count(); pgcnt++)
                {
                    // A new memory stream per page keeps each MP3 to its own page's audio.
                    MemoryStream memStream = new MemoryStream();
                    this.speaker.SetOutputToWaveStream(memStream);
                    this.speaker.Speak(strText[pgcnt]);
                    ConvertWavStreamToMp3File(ref memStream, directoryPath + pgnmlst[pgcnt] + ".mp3");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Encodes the WAV held in ms into an MP3 file at savetofilename. The stream must hold a
        /// complete WAV with its header, as SetOutputToWaveStream produces.
        /// </summary>
        public static void ConvertWavStreamToMp3File(ref MemoryStream ms, string savetofilename)
        {
            // Speak leaves the position at the end, and the reader parses the WAV header from the
            // current position, so the stream must be rewound first.
            ms.Seek(0, SeekOrigin.Begin);
            using (var retMs = new MemoryStream())
            {
                using (var rdr = new WaveFileReader(ms))
                {
                    // LAME encodes from the source's wave format using the VBR_90 preset; the
                    // target file is created here and replaced if it exists.
                    using (var wtr = new LameMP3FileWriter(savetofilename, rdr.WaveFormat, LAMEPreset.VBR_90))
                    {
                        // CopyTo pumps every sample through the encoder; disposing the writer at
                        // the end of the using block flushes the last frames and closes the file.
                        rdr.CopyTo(wtr);
                    }
                }
            }
        }
        #endregion
    }
}
