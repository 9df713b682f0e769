// Stand-in for the processors' web services: runs HttpHost on this machine until Enter (or forever without a console).
using System;
using System.Threading;

namespace CardProcessor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            HttpHost.Start(args.Length > 0 ? args[0] : HttpHost.DefaultPrefix);
            Console.WriteLine("Card processor stand-in listening on " + (args.Length > 0 ? args[0] : HttpHost.DefaultPrefix));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
