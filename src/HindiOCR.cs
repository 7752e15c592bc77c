/*
 * Wraps a native OCR library through P/Invoke, covering license setup, engine start-up, turning an
 * image file into text, registration and shutdown. The constructor builds paths from the
 * application startup folder and immediately calls initializeOcrEngine. That method must set the
 * license file before it starts the engine with dictionary, character, font and linguistic data
 * files. RecognizeImage checks that the engine is running, calls DoOCR and copies the returned
 * native text into a managed string. Every wrapper except initializeOcrEngine catches exceptions
 * and returns 0 or a fixed message instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace VelleTor
{
    class HindiOCR : IDisposable
    {
        /// <summary>
        /// Application startup folder; every license, data and temporary path passed to the engine
        /// is built from it.
        /// </summary>
        string currdirectory;
        string currResourcePath;
        string currImagespath;
        /// <summary>
        /// Shared by most imports below; the first three repeat the same literal, so moving the
        /// library means changing both.
        /// </summary>
        public const String m_strDllpath = @"resources\\IndianOCRp.dll";
        /// <summary>
        /// Pointer from the most recent DoOCR call, read as a UTF-16 string right after the call.
        /// </summary>
        private IntPtr doocr;

        [DllImport(@"resources\\IndianOCRp.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetLicenseFilePath(string path);

        [DllImport(@"resources\\IndianOCRp.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitializeEngine(string pathDictionary, string tmpDictionaryDirectory, string pathCdata, string pathFontManager, string pathLingdata);

        [DllImport(@"resources\\IndianOCRp.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UnInitializeEngine();

        [DllImport(m_strDllpath, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetLastErrorMessage(int verbose);

        [DllImport(m_strDllpath, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr DoOCR(string imagePath, int exportFormat, int nTextblocks, int[] pTextblockData);

        [DllImport(m_strDllpath, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IsInitialized();

        [DllImport(m_strDllpath, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetLicenseInformation();

        /// <summary>
        /// Unlike the path-taking imports, Register marshals its key as an ANSI string.
        /// </summary>
        [DllImport(m_strDllpath, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Register(string licenseKey);

        /// <summary>
        /// These option setters take 1 or 0 as an int flag.
        /// </summary>
        [DllImport(m_strDllpath, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetEqualizeIllumination(int b);

        [DllImport(m_strDllpath, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAutomaticLayoutAnalysis(int b);

        [DllImport(m_strDllpath, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRemoveHalftoneObjects(int b);

        [DllImport(m_strDllpath, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDenoiseImage(int b);
        /// <summary>
        /// The result of initializeOcrEngine is discarded here, so callers learn whether the engine
        /// started only through isInitialized.
        /// </summary>
        public HindiOCR()
        {
            currdirectory = Application.StartupPath;
            currResourcePath = currdirectory + @"\resources\";
            currImagespath = currdirectory + @"\scannedimages\";
            initializeOcrEngine();
        }
        public int initializeOcrEngine()
        {
            // The license path must be accepted first; any return other than 1 yields 0 and the
            // engine is never initialized.
            if (SetLicenseFilePath(currdirectory + @"\resources\lm.dat") != 1)
            {
                return 0;
            }
            else
            {
                // A non-zero result counts as success and is returned to the caller as is.
                int result = InitializeEngine(currdirectory + @"\resources\hindi.lex", currdirectory + @"\temporary-directory", currdirectory + @"\resources\cdata_hindi.dat", currdirectory + @"\resources\FontManager.fma", currdirectory + @"\resources\hindi.lingdata");
                if (result != 0)
                {
                    // The preprocessing options are applied only after a successful start.
                    SetEqualizeIllumination(1);
                    SetAutomaticLayoutAnalysis(1);
                    SetDenoiseImage(1);
                }
                return result;
            }
        }

        public string RecognizeImage(string imgPath)
        {
            try
            {
                // The not-ready message is returned through the same string as recognized text, so
                // callers must compare the text to tell the two apart.
                if (IsInitialized() == 0)
                {
                    return "Engine not initialized!";
                }
                else
                {
                    // Shows a wait cursor during the blocking native call; it is restored before
                    // the normal return.
                    Cursor.Current = Cursors.WaitCursor;
                    int EXPORT_FORMAT_PLAIN_UTF8 = 1;
                    int nTextblocks = 0;
                    // Zero text blocks and an empty array mean no block data is passed to the
                    // engine.
                    int[] pTextblockData = { };
                    string imagePath = imgPath;
                    this.doocr = DoOCR(imagePath, EXPORT_FORMAT_PLAIN_UTF8, nTextblocks, pTextblockData);
                    string returnstemp = Marshal.PtrToStringUni(this.doocr);
                    // An empty result means failure: the verbose error text replaces it and the
                    // engine is shut down, so later calls return "Engine not initialized!" until
                    // initializeOcrEngine runs again.
                    if (returnstemp.Length == 0)
                    {
                        returnstemp = Marshal.PtrToStringUni(GetLastErrorMessage(1));
                        unInitializeEngine();
                    }
                    Cursor.Current = Cursors.Default;
                    return returnstemp;
                }
            }
            catch (Exception)
            {
                return "Some error occured!";
            }
        }

        public void Dispose()
        {

        }

        public string GetOCRLicenseInfo()
        {
            try
            {
                return Marshal.PtrToStringUni(GetLicenseInformation());
            }
            catch (Exception e)
            {
                return "Error getting license info";
            }
        }
        public int isInitialized()
        {
            try
            {
                return IsInitialized();
            }
            catch (Exception e)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns "success" when Register gives 1; otherwise returns the engine's verbose error
        /// text.
        /// </summary>
        public string register(string OCRkey)
        {
            try
            {
                if (Register(OCRkey) == 1)
                {
                    return "success";
                }
                else
                {
                    return Marshal.PtrToStringUni(GetLastErrorMessage(1));
                }
            }
            catch (Exception e)
            {
                return "Some error occured in OCR registration, please try again";
            }
        }
        /// <summary>
        /// Returns the native result, or 0 if the call throws.
        /// </summary>
        public int unInitializeEngine()
        {
            try
            {
                return UnInitializeEngine();
            }
            catch(Exception e)
            {
                return 0;
            }
        }
        /// <summary>
        /// Repeats only the license step of initializeOcrEngine, mapping the native result to 1 or
        /// 0.
        /// </summary>
        public int setLicenseFilePath()
        {
            try
            {
                if (SetLicenseFilePath(currdirectory + @"\resources\lm.dat") != 1)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch(Exception e)
            {
                return 0;
            }
        }
    }
}
