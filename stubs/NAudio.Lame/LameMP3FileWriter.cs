// Stand-in for NAudio.Lame: only the members VelleTor calls, does the work with Debian's lame.
// The PCM written to the stream is piped to `lame -r` with the given WaveFormat; the MP3 is complete on Dispose.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using NAudio.Wave;

namespace NAudio.Lame
{
    // The value is lame's VBR quality (-V, 0 best .. 9 smallest).
    public enum LAMEPreset { VBR_90 = 1 }

    public class LameMP3FileWriter : Stream
    {
        readonly Process lame;
        readonly Stream input;
        bool closed;

        /// <summary>
        /// Encodes by feeding the PCM to a lame process's standard input, where NAudio.Lame encodes
        /// in-process with libmp3lame; the MP3 is finished only when Dispose closes the pipe and
        /// waits for lame, and a nonzero exit code is thrown from Dispose as IOException.
        /// </summary>
        public LameMP3FileWriter(string outFileName, WaveFormat format, LAMEPreset preset)
        {
            if (format.Encoding != WaveFormatEncoding.Pcm) throw new ArgumentException("Only PCM wave formats can be encoded.", nameof(format));
            string args = string.Format(CultureInfo.InvariantCulture,
                "--quiet -r -s {0} --bitwidth {1} {2} --little-endian -m {3} -V {4} - \"{5}\"",
                format.SampleRate / 1000.0, format.BitsPerSample, format.BitsPerSample == 8 ? "--unsigned" : "--signed",
                format.Channels == 1 ? "m" : "j", (int)preset, outFileName);
            lame = Process.Start(new ProcessStartInfo("lame", args) { UseShellExecute = false, RedirectStandardInput = true });
            input = lame.StandardInput.BaseStream;
        }

        public override void Write(byte[] buffer, int offset, int count) { input.Write(buffer, offset, count); }
        public override void Flush() { input.Flush(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !closed)
            {
                closed = true;
                input.Close();
                lame.WaitForExit();
                int code = lame.ExitCode;
                lame.Dispose();
                if (code != 0) throw new IOException("lame ended with exit code " + code);
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
