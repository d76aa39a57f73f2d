/*
 * Opens the embedded Tick.wav from this assembly's manifest resources as a stream.
 */
using System.IO;

namespace FreeTimer.Properties
{
    internal static class Resources
    {
        internal static Stream Tick
        {
            get { return typeof(Resources).Assembly.GetManifestResourceStream("FreeTimer.Properties.Tick.wav"); }
        }
    }
}
