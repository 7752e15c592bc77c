// Stand-in for Ghostscript.NET: only the JPEG device ExtractImagesFromTextPDF uses.
// Does the work with Debian's gs (device, alpha bits, resolution, page range, output path).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Ghostscript.NET
{
    public enum GhostscriptJpegDeviceType { Jpeg }

    public enum GhostscriptImageDeviceAlphaBits { V_1 = 1, V_2 = 2, V_4 = 4 }

    public class GhostscriptImageDeviceResolution
    {
        public int X, Y;
        public GhostscriptImageDeviceResolution(int x, int y) { X = x; Y = y; }
    }

    public class GhostscriptPdfSettings
    {
        public int FirstPage { get; set; }
        public int LastPage { get; set; }
    }

    public class GhostscriptJpegDevice
    {
        GhostscriptJpegDeviceType deviceType;

        public GhostscriptJpegDevice(GhostscriptJpegDeviceType type) { deviceType = type; }

        public GhostscriptImageDeviceAlphaBits GraphicsAlphaBits { get; set; } = GhostscriptImageDeviceAlphaBits.V_1;
        public GhostscriptImageDeviceAlphaBits TextAlphaBits { get; set; } = GhostscriptImageDeviceAlphaBits.V_1;
        public GhostscriptImageDeviceResolution ResolutionXY { get; set; }
        public List<string> InputFiles { get; } = new List<string>();
        public GhostscriptPdfSettings Pdf { get; } = new GhostscriptPdfSettings();
        public string PostScript { get; set; }
        public string OutputPath { get; set; }

        /// <summary>
        /// Runs gs as a separate process with these switches quoted on its command line, where
        /// Ghostscript.NET calls the Ghostscript library inside the calling process; a nonzero exit
        /// code is thrown as InvalidOperationException carrying gs's error output.
        /// </summary>
        public void Process()
        {
            var args = new List<string> { "-dSAFER", "-dBATCH", "-dNOPAUSE", "-sDEVICE=" + deviceType.ToString().ToLowerInvariant(),
                "-dGraphicsAlphaBits=" + (int)GraphicsAlphaBits, "-dTextAlphaBits=" + (int)TextAlphaBits };
            if (ResolutionXY != null) args.Add("-r" + ResolutionXY.X + "x" + ResolutionXY.Y);
            if (Pdf.FirstPage > 0) args.Add("-dFirstPage=" + Pdf.FirstPage);
            if (Pdf.LastPage > 0) args.Add("-dLastPage=" + Pdf.LastPage);
            args.Add("-sOutputFile=" + OutputPath);
            if (!string.IsNullOrEmpty(PostScript)) { args.Add("-c"); args.Add(PostScript); }
            args.Add("-f");
            args.AddRange(InputFiles);

            string line = "";
            foreach (string a in args) line += "\"" + a.Replace("\"", "\\\"") + "\" ";
            var psi = new ProcessStartInfo("gs", line)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("gs failed: " + err.Result + output);
            }
        }
    }
}
