// Part of the identity-registry stand-in (stubs/), not of the product: serves it on
// https://127.0.0.1:8507/ until the process is stopped. Usage: KpsStandIn <user:password> ...
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;

namespace KpsStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WebApplication servis = KpsServisi.Start(8507, args.Select(a => a.Split(':', 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : ""));
            Console.WriteLine("identity-registry stand-in on https://127.0.0.1:8507/");
            servis.WaitForShutdown();
        }
    }
}
