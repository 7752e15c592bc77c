// Stand-in for WMPLib (Windows Media Player's COM library): there is no audio device here, so play() only
// keeps the URL it was given. Holds only what VelleTor calls.
namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public WindowsMediaPlayer()
        {
            controls = new IWMPControls();
        }

        public string URL { get; set; }

        public IWMPControls controls { get; private set; }
    }

    public class IWMPControls
    {
        /// <summary>Does nothing: no audio device.</summary>
        public void play()
        {
        }
    }
}
