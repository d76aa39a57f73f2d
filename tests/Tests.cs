/*
 * Runs the built program under mono as a child process and checks its output and exit code, the
 * registry value written by startup on, and the header of the embedded tick.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using FreeTimer.Properties;
using Microsoft.Win32;
using Xunit;

namespace FreeTimer
{
    public class Tests
    {
        static string exe = typeof(Program).Assembly.Location;

        static string Run(string args)
        {
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            Process process = Process.Start(info);
            // Closing input makes Console.ReadLine in Main return at once, so play commands finish
            // instead of waiting.
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output.Trim();
        }

        [Fact]
        public void StartupTurnsOnAndOff()
        {
            Run("startup on");
            Assert.Equal(exe, Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").GetValue("Free Clock"));
            Assert.Equal("Starts with Windows: off", Run("startup off"));
            // With startup already off, RemoveStartup is skipped and the same status still prints.
            Assert.Equal("Starts with Windows: off", Run("startup off"));
        }

        [Fact]
        public void OnlyMp3ReachesMediaPlayer()
        {
            Assert.Contains("plays alarm.MP3", Run("play alarm.MP3"));
            Assert.Equal("Playing; Enter stops it.", Run("play alarm.wav"));
        }

        [Fact]
        public void TickIsWave()
        {
            // A WAV file opens with "RIFF", a four-byte size, then "WAVE", so 12 bytes hold both
            // tags.
            string header = Encoding.ASCII.GetString(new BinaryReader(Resources.Tick).ReadBytes(12));
            Assert.StartsWith("RIFF", header);
            Assert.EndsWith("WAVE", header);
        }
    }
}
