/*
 * Turns launch at sign-in on and off by keeping a "Free Clock" value under the current user's Run
 * registry key. That value holds the running program's path, and callers can check for it, add it
 * or remove it.
 */
using Microsoft.Win32;
using System.Reflection;

namespace FreeTimer
{
    public static class Startup
    {
        public static bool CheckStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                // A missing value reads back as null, which means startup is off.
                if (key.GetValue("Free Clock") == null)
                {
                    return false;
                }
                else
                    return true;
            }
        }

        public static void AddStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                // Stores the location of the entry assembly, which is the program that was
                // launched.
                key.SetValue("Free Clock", Assembly.GetEntryAssembly().Location);
            }
        }

        public static void RemoveStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                // DeleteValue throws if the value is absent, so callers should check CheckStartup
                // first.
                key.DeleteValue("Free Clock");
            }
        }
    }
}
