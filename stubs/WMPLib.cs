// Stand-in for Windows Media Player's COM library, which only Windows has: play() plays nothing, it names the URL.
using System;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL;
        public WindowsMediaPlayer controls { get { return this; } }
        public void play()
        {
            Console.WriteLine("Windows Media Player stand-in plays " + URL);
        }
    }
}
