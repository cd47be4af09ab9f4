// Example: does the native caller's part and prints the text returned ("" when the mail was sent).
// Usage: MailExchangeNotificationsExample.exe <sender> <user name> <password> <URL> <recipients>
//            <subject> <body> [attachment path ...]   (the paths are joined by the character 23)
using System;
using System.Linq;
using Mail.ExchangeNotifications;

static class Program
{
    static void Main(string[] a)
    {
        string sonuc = ExchangeMailer.SendMail(a[0], a[1], a[2], a[3], a[4], a[5], a[6], string.Join(((char)23).ToString(), a.Skip(7)));
        Console.WriteLine(sonuc.Length == 0 ? "\"\"" : sonuc);
    }
}
