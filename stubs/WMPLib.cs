// Stand-in for Windows Media Player's WMPLib, a Windows-only host:
// it plays no sound and prints what the player is told instead.
namespace WMPLib
{
    /// <summary>
    /// Player stand-in; its controls are itself.
    /// </summary>
    public class WindowsMediaPlayer
    {
        public string URL;

        public WindowsMediaPlayer controls => this;

        /// <summary>
        /// Only prints; Windows Media Player would play URL.
        /// </summary>
        public void play() => Console.WriteLine("Playing " + URL);

        public void pause() => Console.WriteLine("Paused " + URL);

        public void stop() => Console.WriteLine("Stopped " + URL);
    }

    /// <summary>
    /// The player class that the code creates.
    /// </summary>
    public class WindowsMediaPlayerClass : WindowsMediaPlayer
    {
    }
}
