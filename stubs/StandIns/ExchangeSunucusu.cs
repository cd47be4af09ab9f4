// Stand-in for an Exchange server, which can't be had here; not a real one. At its URL it
// accepts the EWS CreateItem request, checks the HTTP Basic credentials against the accounts it
// is started with (401 otherwise), answers an error response for a recipient that is not an
// e-mail address, and stores each message it sends (sender, recipients, subject, body,
// attachments) as an XML file in its outbox folder, answering NoError.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace StandIns
{
    public static class ExchangeSunucusu
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace T = "http://schemas.microsoft.com/exchange/services/2006/types";
        static readonly XNamespace M = "http://schemas.microsoft.com/exchange/services/2006/messages";

        /// <summary>Serves prefix + "Exchange.asmx"; accounts maps a user name to its password.</summary>
        public static HttpListener Start(string prefix, string outbox, IDictionary<string, string> accounts)
        {
            Directory.CreateDirectory(outbox);
            return StandInHost.Serve(prefix, context => Handle(context, outbox, accounts));
        }

        static void Handle(HttpListenerContext context, string outbox, IDictionary<string, string> accounts)
        {
            string authorization = context.Request.Headers["Authorization"] ?? "";
            string[] credentials = authorization.StartsWith("Basic ")
                ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2)
                : new string[0];
            string password;
            if (credentials.Length != 2 || !accounts.TryGetValue(credentials[0], out password) || password != credentials[1])
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Exchange\"");
                StandInHost.Reply(context, 401, "text/plain", "401 Unauthorized: wrong user name or password");
                return;
            }
            XElement createItem;
            try { createItem = XDocument.Parse(StandInHost.ReadBody(context)).Descendants(M + "CreateItem").FirstOrDefault(); }
            catch (XmlException) { createItem = null; }
            if (context.Request.HttpMethod != "POST" || !StandInHost.Path(context).EndsWith("/exchange.asmx") || createItem == null)
            {
                StandInHost.Reply(context, 400, "text/plain", "Expected a CreateItem request at Exchange.asmx");
                return;
            }
            List<XElement> messages = createItem.Descendants(T + "Message").ToList();
            string badRecipient = messages.SelectMany(m => m.Elements(T + "ToRecipients").Descendants(T + "EmailAddress"))
                .Select(a => a.Value).FirstOrDefault(a => !Regex.IsMatch(a, @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$"));
            XElement answer;
            if (badRecipient != null)
                answer = ResponseMessage("Error", "ErrorInvalidRecipients", "Not an e-mail address: '" + badRecipient + "'");
            else
            {
                foreach (XElement message in messages)
                    message.Save(Path.Combine(outbox, DateTime.UtcNow.ToString("yyyyMMdd-HHmmssfff-") + Guid.NewGuid().ToString("N") + ".xml"));
                answer = ResponseMessage("Success", "NoError", null);
            }
            XElement envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(M + "CreateItemResponse", new XElement(M + "ResponseMessages", answer))));
            StandInHost.Reply(context, 200, "text/xml", envelope.ToString());
        }

        static XElement ResponseMessage(string responseClass, string code, string text)
        {
            return new XElement(M + "CreateItemResponseMessage", new XAttribute("ResponseClass", responseClass),
                text == null ? null : new XElement(M + "MessageText", text),
                new XElement(M + "ResponseCode", code),
                new XElement(M + "Items"));
        }
    }
}
