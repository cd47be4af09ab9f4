// Example: does the native caller's part. Usage: RenkliReceteTokenExample.exe <doctor TC number> <facility code>
using System;
using RenkliReceteToken;

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine(RenkliRecete.TokenOlustur(long.Parse(args[0]), int.Parse(args[1])));
    }
}
