// Stand-in for the processors' web services: runs HttpHost on this machine (the prefixes given, else the plain services' and Mercury's).
using System;
using System.Threading;

namespace CardProcessor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string[] prefixes = args.Length > 0 ? args : new[] { HttpHost.DefaultPrefix, HttpHost.MercuryPrefix };
            HttpHost.Start(prefixes);
            Console.WriteLine("Card processor stand-in listening on " + string.Join(" ", prefixes));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
