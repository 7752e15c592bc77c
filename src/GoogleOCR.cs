/*
 * Runs text recognition on image files through the Google Cloud Vision client. The constructor
 * points the credentials environment variable at a key file under the application's startup folder
 * and creates one client that both recognition methods share, so construction must succeed before
 * either is called. RecognizeImageT returns the whole-image text from plain text detection.
 * RecognizeImage rebuilds the text word by word from document detection and records the first
 * page's detected language in GlobalVar.OcrLang. Both return an empty string when anything fails.
 */
using Google.Cloud.Vision.V1;
using System;

namespace VelleTor
{
    class GoogleOCR
    {
        string currdirectory;
        string googleOCRAuthFile;
        string currImagespath;
        ImageAnnotatorClient client;
        public GoogleOCR()
        {
            try
            {
                currdirectory = System.Windows.Forms.Application.StartupPath;
                googleOCRAuthFile = currdirectory + "\\gkey\\YOUR_GOOGLE_CREDENTIALS_FILE.json";
                currImagespath = currdirectory + "\\scannedimages\\";
                // The variable must be set before Create runs, because Create reads the
                // credentials from it when it builds the client.
                Environment.SetEnvironmentVariable("GOOGLE_APPLICATION_CREDENTIALS", googleOCRAuthFile);
                 client = ImageAnnotatorClient.Create();
            }
            catch (Exception ex)
            {
                // Without a client every page would come back empty, as if it held no text.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error in processing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        public string RecognizeImageT(string imgPath)
        {
            try
            {
                var image = Google.Cloud.Vision.V1.Image.FromFile(imgPath);
                var textAnnotation = client.DetectText(image);
                string sb = "";
                if (textAnnotation.Count > 0)
                {
                    // The first annotation from text detection holds the full text of the image,
                    // and the later entries hold single words, so only the first one is taken.
                    sb = textAnnotation[0].Description;
                }
                return sb;
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        public string RecognizeImage(string imgPath)
        {
            try
            {
                var image = Google.Cloud.Vision.V1.Image.FromFile(imgPath);
                var textAnnotation = client.DetectDocumentText(image);
                try
                {
                    if (textAnnotation.Pages.Count > 0)
                    {
                        // Only the first detected language of the first page is stored. If the
                        // page has no languages, the inner catch swallows the error and
                        // GlobalVar.OcrLang keeps its earlier value.
                        GlobalVar.OcrLang = textAnnotation.Pages[0].Property.DetectedLanguages[0].LanguageCode;
                    }
                }
                catch (Exception ex2)
                {
                }
                String ss = "";
                foreach (var page in textAnnotation.Pages)
                {
                    foreach (var block in page.Blocks)
                    {
                        foreach (var para in block.Paragraphs)
                        {
                            foreach (var word in para.Words)
                            {
                                string sbword = "";
                                foreach (var symbol in word.Symbols)
                                {
                                    sbword = sbword + symbol.Text;
                                }
                                // Each word is its symbols joined with no separator, followed by
                                // one space. Each paragraph then ends with "\n\n ", so two
                                // one-word paragraphs "Hi" and "Yo" give "Hi \n\n Yo \n\n ".
                                ss = ss + sbword + " ";
                            }
                            ss = ss + "\n\n ";
                        }
                    }
                }
                return ss;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

    }
}
