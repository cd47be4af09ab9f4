/*
 * Sends one email through Exchange Web Services from ANSI-marshalled string arguments, returning
 * an empty string on success or the exception message on failure. SendMail first copies its
 * arguments into the thread-static fields, then builds the service and message from those fields
 * before sending.
 */
using System;
using System.Net;
using Microsoft.Exchange.WebServices.Data;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Mail.ExchangeNotifications
{
    public static class ExchangeMailer
    {
        // One copy per thread, so that concurrent calls do not send with one another's values.
        [ThreadStatic] private static string Gonderen = "";
        [ThreadStatic] private static string UserName = "";
        [ThreadStatic] private static string Password = "";
        [ThreadStatic] private static string Url = "mail.example";
        [ThreadStatic] private static string Recipients = "";
        [ThreadStatic] private static string Subject = "";
        [ThreadStatic] private static string Body = "";
        [ThreadStatic] private static string[] Attachments;

        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string SendMail(
            [MarshalAs(UnmanagedType.LPStr)] string _Gonderen,
            [MarshalAs(UnmanagedType.LPStr)] string _UserName,
            [MarshalAs(UnmanagedType.LPStr)] string _Password,
            [MarshalAs(UnmanagedType.LPStr)] string _Url,
            [MarshalAs(UnmanagedType.LPStr)] string _Recipients,
            [MarshalAs(UnmanagedType.LPStr)] string _Subject,
            [MarshalAs(UnmanagedType.LPStr)] string _Body,
            [MarshalAs(UnmanagedType.LPStr)] string _Attachments
        )
        {
            // Stays empty on success, so callers read an empty return as no error.
            string _Sonuc = "";
            try
            {
                Gonderen = _Gonderen;
                UserName = _UserName;
                Password = _Password;
                Url = _Url;
                Recipients = _Recipients;
                Subject = _Subject;
                Body = _Body;
                // Attachment paths arrive in one string separated by character code 23; an empty
                // string splits into a single empty element, which the loop skips.
                Attachments = Regex.Split(_Attachments, Convert.ToChar(23).ToString());

                // The service uses the Exchange2007_SP1 schema version, and the URL must parse as
                // an absolute Uri or the constructor throws.
                ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                service.Credentials = new NetworkCredential(UserName, Password);
                service.Url = new Uri(Url);
                EmailMessage email = new EmailMessage(service);
                email.Sender = Gonderen;
                email.Subject = Subject;
                email.Body = Body;
                // The whole recipients string is added as a single recipient entry.
                email.ToRecipients.Add(Recipients);
                foreach (string fullfilename in Attachments)
                {
                    // Skips empty pieces left by an empty list or by adjacent or trailing
                    // separators.
                    if (string.IsNullOrEmpty(fullfilename))
                        continue;
                    email.Attachments.AddFileAttachment(fullfilename);
                }
                // Sends the message and saves a copy in the sender's Sent Items.
                email.SendAndSaveCopy();
                _Sonuc = "";
            }
            catch (Exception ex)
            {
                // Any failure, including a null attachment string or an unreachable server, is
                // returned as text instead of thrown.
                return ex.Message.ToString();
            }
            return _Sonuc;
        }
    }
}
