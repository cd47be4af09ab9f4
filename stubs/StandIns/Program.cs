// Part of the stand-in services (stubs/), not of the product: starts them on 127.0.0.1 for the
// parts' examples and runs until the process is stopped.
// Usage: StandIns.exe [outbox folder] [user:password ...]   (the Exchange stand-in's outbox and accounts)
using System;
using System.Linq;
using System.Threading;

namespace StandIns
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ReceteServisi.Start("http://127.0.0.1:8503/");
            Console.WriteLine("prescription service stand-in on http://127.0.0.1:8503/");
            AntibiyotikServisi.Start("http://127.0.0.1:8506/");
            Console.WriteLine("antibiotic service stand-in on http://127.0.0.1:8506/");
            string outbox = args.Length > 0 ? args[0] : "outbox";
            ExchangeSunucusu.Start("http://127.0.0.1:8501/EWS/", outbox,
                args.Skip(1).Select(a => a.Split(new[] { ':' }, 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : ""));
            Console.WriteLine("Exchange stand-in on http://127.0.0.1:8501/EWS/Exchange.asmx, outbox " + outbox);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
