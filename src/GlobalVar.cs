namespace VelleTor
{
    /// <summary>
    /// Values shared by all forms for the running session. frmMain fills the reading and display values from the
    /// saved settings at start (initDefaultSettings); the login values come from the stored user and the web service.
    /// </summary>
    static class GlobalVar
    {
        public static string OcrLang = "en";
        public static bool LoggedIn = false;
        public static int UserID = 0;
        public static int UserOCRCount = 0;
        public static bool Activate = false;
        public static bool interfaceVoice = true;
        public static bool autoStartReading = false;
        public static int readingVolume = 100;
        public static int readingSpeed = 0;
        public static string readingVoice = "";
        public static string BackColor = "White";
        public static string ForeColor = "Black";
        public static bool scannedImage = true;
        public static int deviceSourceId = -1;
        public static string ScannerType = "";
    }
}
