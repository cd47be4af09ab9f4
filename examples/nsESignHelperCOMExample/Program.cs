// Example: does the COM client's part. Usage: nsESignHelperCOMExample.exe <owner> <content to sign> [project folder]
// It creates the class by its ProgID, holds it through ESignInterface, calls signXML, signCades
// and logOut, and prints what comes back, such as the refusal of an owner that is not the key.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using nsESignHelperCOM;

static class Program
{
    static void Main(string[] a)
    {
        // No COM registry here: the class is found by its ProgId attribute, as CreateObject would.
        Type type = typeof(ESignInterface).Assembly.GetTypes()
            .First(t => t.GetCustomAttribute<ProgIdAttribute>()?.Value == "ESignHelper.clsESignHelper");
        ESignInterface eSign = (ESignInterface)Activator.CreateInstance(type);
        string folder = a.Length > 2 ? a[2] : ".";
        string pin = null, isCertificateChecked = "0", signed = null;
        Print("signXML", () => eSign.signXML(out signed, a[1], folder, a[0], ref pin, ref isCertificateChecked), () => signed);
        Print("signCades", () => eSign.signCades(out signed, a[1], folder, a[0], ref pin, ref isCertificateChecked), () => signed);
        Print("logOut", eSign.logOut, () => "");
    }

    static void Print(string method, Action call, Func<string> result)
    {
        try
        {
            call();
            Console.WriteLine(method + ": " + (result() ?? "null"));
        }
        catch (Exception ex)
        {
            Console.WriteLine(method + ": " + ex.GetType().FullName + ": " + ex.Message);
        }
    }
}
