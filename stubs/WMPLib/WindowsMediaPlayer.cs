// Stand-in for the Windows Media Player COM interop library (WMPLib), which cannot be had here.
// It has only the members the program's DrawSignal uses (settings.mute, settings.volume,
// controls.play/stop). It plays no sound.
namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public Settings settings { get; } = new Settings();
        public Controls controls { get; } = new Controls();
    }

    public class Settings
    {
        int level = 50;
        public bool mute { get; set; }
        // The player keeps its volume within 0..100.
        public int volume { get { return level; } set { level = value < 0 ? 0 : value > 100 ? 100 : value; } }
    }

    public class Controls
    {
        public void play() { }
        public void stop() { }
    }
}
