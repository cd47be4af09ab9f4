// Replacement, written for this repository, of the Exchange Web Services client, which no
// registry here serves; not the real library. It holds only the members that ExchangeMailer
// calls. SendAndSaveCopy sends the message in one SOAP CreateItem request (MessageDisposition
// SendAndSaveCopy) POSTed to the service's Url with its credentials (HTTP Basic).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion
    {
        /// <summary>
        /// Only this one server version is defined here; the library's enum lists each version it
        /// supports.
        /// </summary>
        Exchange2007_SP1
    }

    public class ExchangeService
    {
        internal readonly ExchangeVersion version;

        public ExchangeService(ExchangeVersion requestedServerVersion)
        {
            version = requestedServerVersion;
        }

        public NetworkCredential Credentials { get; set; }

        public Uri Url { get; set; }
    }

    public class AttachmentCollection
    {
        internal readonly List<string> fileNames = new List<string>();

        /// <summary>The file is read when the message is sent.</summary>
        public void AddFileAttachment(string fileName)
        {
            fileNames.Add(fileName);
        }
    }

    public class EmailMessage
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Types = "http://schemas.microsoft.com/exchange/services/2006/types";
        static readonly XNamespace Messages = "http://schemas.microsoft.com/exchange/services/2006/messages";

        readonly ExchangeService service;

        public EmailMessage(ExchangeService service)
        {
            this.service = service;
        }

        public string Sender { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> ToRecipients { get; } = new List<string>();

        public AttachmentCollection Attachments { get; } = new AttachmentCollection();

        /// <summary>
        /// Sends the message and has the server keep a copy in Sent Items. A missing attachment
        /// file raises FileNotFoundException before anything is sent; an HTTP error raises a
        /// WebException and an error response an InvalidOperationException, each with the
        /// server's text.
        /// </summary>
        public void SendAndSaveCopy()
        {
            XElement message = new XElement(Types + "Message",
                new XElement(Types + "Subject", Subject),
                new XElement(Types + "Body", new XAttribute("BodyType", "HTML"), Body),
                Attachments.fileNames.Count == 0 ? null : new XElement(Types + "Attachments",
                    Attachments.fileNames.Select(fileName => new XElement(Types + "FileAttachment",
                        new XElement(Types + "Name", Path.GetFileName(fileName)),
                        new XElement(Types + "Content", Convert.ToBase64String(File.ReadAllBytes(fileName)))))),
                new XElement(Types + "Sender", Mailbox(Sender)),
                new XElement(Types + "ToRecipients", ToRecipients.Select(Mailbox)));
            XElement envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "t", Types),
                new XAttribute(XNamespace.Xmlns + "m", Messages),
                new XElement(Soap + "Header", new XElement(Types + "RequestServerVersion", new XAttribute("Version", service.version))),
                new XElement(Soap + "Body", new XElement(Messages + "CreateItem", new XAttribute("MessageDisposition", "SendAndSaveCopy"),
                    new XElement(Messages + "SavedItemFolderId", new XElement(Types + "DistinguishedFolderId", new XAttribute("Id", "sentitems"))),
                    new XElement(Messages + "Items", message))));

            XElement responseMessage = Post(envelope).Descendants(Messages + "CreateItemResponseMessage").FirstOrDefault();
            if (responseMessage == null)
                throw new InvalidOperationException("The server's answer holds no CreateItemResponseMessage.");
            // Both Error and Warning results raise InvalidOperationException here; the library
            // raises ServiceResponseException, and only for Error.
            if ((string)responseMessage.Attribute("ResponseClass") != "Success")
                throw new InvalidOperationException((string)responseMessage.Element(Messages + "ResponseCode") + ": " + (string)responseMessage.Element(Messages + "MessageText"));
        }

        static XElement Mailbox(string address)
        {
            return new XElement(Types + "Mailbox", new XElement(Types + "EmailAddress", address));
        }

        XDocument Post(XElement envelope)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(service.Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // Credentials go out only as preemptive HTTP Basic. The library hands them to the web
            // request instead, which can also answer NTLM or Negotiate challenges.
            if (service.Credentials != null)
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(
                    Encoding.UTF8.GetBytes(service.Credentials.UserName + ":" + service.Credentials.Password));
            byte[] body = Encoding.UTF8.GetBytes(new XDeclaration("1.0", "utf-8", null) + envelope.ToString(SaveOptions.DisableFormatting));
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            try
            {
                using (WebResponse response = request.GetResponse())
                    return XDocument.Load(response.GetResponseStream());
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // A SOAP fault or any other error body comes back as a WebException holding its
                // raw text, whereas the library reads a fault into a service exception.
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream()))
                    throw new WebException(ex.Message + " " + reader.ReadToEnd(), ex, ex.Status, null);
            }
        }
    }
}
