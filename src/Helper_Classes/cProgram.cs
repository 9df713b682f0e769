using System;
using System.Media;
using System.Reflection;

namespace FrontEndV1_4
{
    public static class cProgram
    {
        // " v1.4.0.0": appended to the product name in window titles.
        public static string ProgramVersion
        {
            get { return " v" + Assembly.GetExecutingAssembly().GetName().Version; }
        }

        // Audible signal (item not found, auto-action chime).
        public static void Beep()
        {
            try { SystemSounds.Beep.Play(); }
            catch (Exception) { Console.Beep(); }
        }
    }
}
