// Stand-in for Amazon S3: runs S3Host on this machine (the address given, or http://127.0.0.1:8092/) until stopped.
using System;
using System.Threading;

namespace S3
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : S3Host.DefaultPrefix;
            S3Host.Start(prefix);
            Console.WriteLine("S3 stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
