// Stand-in for AForge.Vision.Motion: MotionDetector with TwoFramesDifferenceDetector, computing the share of
// pixels whose grey level differs by more than a threshold between the previous frame and this one.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Vision.Motion
{
    public interface IMotionDetector
    {
        /// <summary>The changed share (0..1) of this frame against the previous one.</summary>
        double ProcessFrame(Bitmap frame);
    }

    public class MotionDetector
    {
        private readonly IMotionDetector _detector;

        public MotionDetector(IMotionDetector detector)
        {
            _detector = detector;
        }

        public double ProcessFrame(Bitmap videoFrame)
        {
            return _detector.ProcessFrame(videoFrame);
        }
    }

    /// <summary>
    /// Unlike AForge's detector, which by default suppresses noise with an erosion filter before
    /// counting, this stub counts every changed pixel, isolated ones included.
    /// </summary>
    public class TwoFramesDifferenceDetector : IMotionDetector
    {
        private const int DifferenceThreshold = 15;
        private byte[] _previous;
        private Size _previousSize;

        /// <summary>0 for the first frame; 1 when the size changed; else the share of changed pixels.</summary>
        public double ProcessFrame(Bitmap frame)
        {
            byte[] grey = Grey(frame);
            double level;
            if (_previous == null)
            {
                level = 0;
            }
            else if (_previousSize != frame.Size)
            {
                level = 1;
            }
            else
            {
                int changed = 0;
                for (int i = 0; i < grey.Length; i++)
                {
                    if (System.Math.Abs(grey[i] - _previous[i]) > DifferenceThreshold)
                    {
                        changed++;
                    }
                }
                level = (double)changed / grey.Length;
            }
            _previous = grey;
            _previousSize = frame.Size;
            return level;
        }

        private static byte[] Grey(Bitmap frame)
        {
            int w = frame.Width, h = frame.Height;
            int[] argb = new int[w * h];
            using (Bitmap copy = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(copy))
                {
                    g.DrawImage(frame, 0, 0, w, h);
                }
                BitmapData data = copy.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, argb, y * w, w);
                }
                copy.UnlockBits(data);
            }
            byte[] grey = new byte[w * h];
            for (int i = 0; i < grey.Length; i++)
            {
                int p = argb[i];
                grey[i] = (byte)((((p >> 16) & 255) * 299 + ((p >> 8) & 255) * 587 + (p & 255) * 114) / 1000);
            }
            return grey;
        }
    }
}
