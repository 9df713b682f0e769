// Stand-in for the licence service's Validation.exe, which is not part of this program.
// It never grants a licence: whatever it is asked, it answers that the register is invalid.
using System;

namespace Validation
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("*Invalid*");
            return 0;
        }
    }
}
