// Example: does the native caller's part. Sorgula is the library's private native export, so it
// is reached by name, with the command-line arguments, and what it returns is printed.
// Usage: KpsumnetlibExample <url> <user> <password> <method 0-9> <TC number> <test service 0/1>
//            <timeout seconds> <proxy address> <proxy user> <proxy password>
using System;
using System.Reflection;

static class Program
{
    static void Main(string[] a)
    {
        MethodInfo sorgula = typeof(kpsumnetlib.methodlar).Assembly.GetType("kpsumnetlib.UnmanagedExports")
            .GetMethod("Sorgula", BindingFlags.NonPublic | BindingFlags.Static);
        string sonuc = (string)sorgula.Invoke(null, new object[] { a[0], a[1], a[2], int.Parse(a[3]), a[4], int.Parse(a[5]), int.Parse(a[6]), a[7], a[8], a[9] });
        Console.WriteLine(sonuc.Length == 0 ? "\"\"" : sonuc);
    }
}
