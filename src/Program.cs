/*
 * Maps the command-line words to one action: setting or reporting start-with-Windows, playing a
 * sound file, or playing the tick. Startup forms print the status and exit, while playback waits
 * for Enter.
 */
using System;
using System.IO;

namespace FreeTimer
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Joined so multi-word startup commands compare as one string.
            string command = string.Join(" ", args);
            // Off calls RemoveStartup only when CheckStartup reports on, so a repeated off just
            // prints the status.
            if (command == "startup on")
                Startup.AddStartup();
            else if (command == "startup off" && Startup.CheckStartup())
                Startup.RemoveStartup();
            if (command == "startup" || command == "startup on" || command == "startup off")
            {
                Console.WriteLine("Starts with Windows: " + (Startup.CheckStartup() ? "on" : "off"));
                return;
            }
            if (args.Length == 2 && args[0] == "play")
            {
                // The case-insensitive match sends "alarm.MP3" to PlayMp3; any other extension
                // goes to PlayWav.
                if (Path.GetExtension(args[1]).ToLower() == ".mp3")
                    Player.PlayMp3(args[1]);
                else
                    Player.PlayWav(args[1]);
            }
            else if (command == "tick")
                Player.PlayTick();
            else
            {
                Console.WriteLine("Usage: FreeTimer startup [on|off] | play FILE | tick");
                return;
            }
            Console.WriteLine("Playing; Enter stops it.");
            Console.ReadLine();
        }
    }
}
