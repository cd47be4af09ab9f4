// Part of the stand-in services (stubs/), not of the product: starts them on 127.0.0.1 for the
// parts' examples and runs until the process is stopped.
using System;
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
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
