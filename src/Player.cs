/*
 * Plays audio through two shared static players: Windows Media Player for MP3 paths, and a
 * SoundPlayer for WAV files and the built-in tick sound.
 */
using System.IO;
using WMPLib;
using FreeTimer.Properties;
using System.Media;

namespace FreeTimer
{
    public static class Player
    {
        static SoundPlayer player = new SoundPlayer();
        static WindowsMediaPlayer wmp = new WindowsMediaPlayer();
        public static void PlayMp3(string path)
        {
            wmp.URL = path;
            wmp.controls.play();
        }
        public static void PlayWav(string path)
        {
            player.SoundLocation = path;
            player.Play();
        }
        public static void PlayTick()
        {
            // The single SoundPlayer is reconfigured on every call, so PlayTick and PlayWav each
            // replace the other's source.
            player.Stream = Resources.Tick;
            player.Play();
        }
    }
}
