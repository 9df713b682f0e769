using System;

namespace FrontEndV1_4
{
    // Bitness of the operating system and of this process (picks the 32- or 64-bit card library).
    public static class Wow
    {
        public static bool Is64BitOperatingSystem { get { return Environment.Is64BitOperatingSystem; } }
        public static bool Is64BitProcess { get { return Environment.Is64BitProcess; } }
    }
}
