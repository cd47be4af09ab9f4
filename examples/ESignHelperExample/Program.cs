// Example: does the native caller's part. Usage: ESignHelperExample.exe <owner> <XML to sign> [project folder]
// It calls signXML with the owner given and prints the signed XML (base64), or the exception that
// comes back, such as the refusal of an owner that is not the key.
using System;
using ESignHelper;

static class Program
{
    static void Main(string[] a)
    {
        string pin = null;
        string isCertificateChecked = "0";
        try
        {
            string signedBase64XML;
            ESignHelperClass.signXML(out signedBase64XML, a[1], a.Length > 2 ? a[2] : ".", a[0], ref pin, ref isCertificateChecked);
            Console.WriteLine(signedBase64XML ?? "null");
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.GetType().FullName + ": " + ex.Message);
        }
    }
}
