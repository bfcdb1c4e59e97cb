// Stand-in for the physical USB audio device (VID 2D99, PID B002): whether it is plugged in.
// Plugged by default; a test call (Plugged = false), or a file named "unplugged" beside the
// executable for a manual run, unplugs it.
using System;
using System.IO;

namespace Stubs
{
    public static class DevicePlug
    {
        static bool unpluggedByTest;

        public static bool Plugged
        {
            get { return !unpluggedByTest && !File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unplugged")); }
            set { unpluggedByTest = !value; }
        }
    }
}
