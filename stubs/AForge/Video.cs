// Stand-in for AForge.Video and AForge.Video.DirectShow: one video input device, a document camera whose
// frames are the image files (jpg/png) of a folder (env VELLETOR_CAMERA_DIR, default <exe dir>/camera),
// in name order, starting over after the last. Holds only what VelleTor calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;

namespace AForge.Video
{
    public interface IVideoSource
    {
        /// <summary>The next frame, a new Bitmap owned by the caller (how VideoSourcePlayer reads the device).</summary>
        Bitmap NextFrame();
    }
}

namespace AForge.Video.DirectShow
{
    public enum FilterCategory
    {
        VideoInputDevice
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; private set; }

        /// <summary>The camera folder.</summary>
        public string MonikerString { get; private set; }
    }

    /// <summary>The devices of a category: the folder camera when its folder holds images, none otherwise.</summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(FilterCategory category)
            : base(VideoCaptureDevice.Frames(VideoCaptureDevice.Folder).Length > 0
                ? new[] { new FilterInfo("Folder camera", VideoCaptureDevice.Folder) }
                : new FilterInfo[0])
        {
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; private set; }
    }

    public class VideoCaptureDevice : IVideoSource
    {
        private readonly string _folder;
        private int _nextFrame;

        public VideoCaptureDevice(string deviceMoniker)
        {
            _folder = deviceMoniker;
        }

        internal static string Folder
        {
            get
            {
                return Environment.GetEnvironmentVariable("VELLETOR_CAMERA_DIR")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "camera");
            }
        }

        internal static string[] Frames(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(folder)
                .Where(f => new[] { ".jpg", ".jpeg", ".png" }.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToArray();
        }

        /// <summary>One capability per distinct size of the folder's images.</summary>
        public VideoCapabilities[] VideoCapabilities
        {
            get
            {
                List<Size> sizes = new List<Size>();
                foreach (string f in Frames(_folder))
                {
                    using (Image img = Image.FromFile(f))
                    {
                        if (!sizes.Contains(img.Size))
                        {
                            sizes.Add(img.Size);
                        }
                    }
                }
                return sizes.Select(s => new VideoCapabilities(s)).ToArray();
            }
        }

        public VideoCapabilities VideoResolution { get; set; }

        public Bitmap NextFrame()
        {
            string[] frames = Frames(_folder);
            if (frames.Length == 0)
            {
                throw new InvalidOperationException("The camera folder has no images: " + _folder);
            }
            using (Bitmap file = new Bitmap(frames[_nextFrame++ % frames.Length]))
            {
                return new Bitmap(file);
            }
        }
    }
}
