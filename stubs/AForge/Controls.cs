// Stand-in for AForge.Controls.VideoSourcePlayer: shows the camera stand-in's current frame (the page under
// the camera); GetCurrentVideoFrame hands that page over and the next page comes under the camera.
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        private Bitmap _frame;

        public VideoSourcePlayer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public IVideoSource VideoSource { get; set; }

        public void Start()
        {
            ShowFrame(VideoSource.NextFrame());
        }

        /// <summary>Stops playing: the frame shown is released.</summary>
        public void Stop()
        {
            ShowFrame(null);
        }

        /// <summary>A new Bitmap of the current frame; the next frame is shown after it.</summary>
        public Bitmap GetCurrentVideoFrame()
        {
            if (_frame == null)
            {
                Start();
            }
            Bitmap current = new Bitmap(_frame);
            ShowFrame(VideoSource.NextFrame());
            return current;
        }

        private void ShowFrame(Bitmap frame)
        {
            if (_frame != null)
            {
                _frame.Dispose();
            }
            _frame = frame;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            if (_frame != null)
            {
                // Fit the frame into the control, keeping its proportions.
                float scale = System.Math.Min((float)Width / _frame.Width, (float)Height / _frame.Height);
                int w = (int)(_frame.Width * scale), h = (int)(_frame.Height * scale);
                e.Graphics.DrawImage(_frame, (Width - w) / 2, (Height - h) / 2, w, h);
            }
            base.OnPaint(e);
        }
    }
}
