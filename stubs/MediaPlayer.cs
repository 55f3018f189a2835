// Stand-in for the Windows Media Player ActiveX control (AxWMPLib/WMPLib, a player device that
// is not rebuilt): a plain control that keeps what the program sets and plays no sound.
namespace WMPLib
{
    public enum WMPPlayState { wmppsUndefined, wmppsStopped, wmppsPaused, wmppsPlaying }

    public class Settings
    {
        public int volume { get; set; }
        public double rate { get; set; } = 1;
        public bool enableErrorDialogs { get; set; }
    }

    public class Controls
    {
        public WMPPlayState playState { get; private set; } = WMPPlayState.wmppsUndefined;
        public void play() { playState = WMPPlayState.wmppsPlaying; }
        public void pause() { playState = WMPPlayState.wmppsPaused; }
        public void stop() { playState = WMPPlayState.wmppsStopped; }
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : System.Windows.Forms.Control
    {
        public WMPLib.Settings settings { get; } = new WMPLib.Settings();
        public WMPLib.Controls Ctlcontrols { get; } = new WMPLib.Controls();
        public string URL { get; set; } = "";
        public WMPLib.WMPPlayState playState { get { return Ctlcontrols.playState; } }

        public void close()
        {
            Ctlcontrols.stop();
            URL = "";
        }
    }
}
