// Stand-in for the identity-registry (KPS) web service, which can't be had here; not the real
// service. It listens on 127.0.0.1 over HTTPS (localhost.crt beside it), reads the SOAP 1.2
// request, checks the WS-Security UsernameToken against the accounts it is started with (a SOAP
// fault otherwise), and answers each operation that Sorgula calls from the small person registry
// in kisiler.json beside it; a number that is not there gets a Hata text and no Sonuc. Its
// replies carry the Action, RelatesTo and security Timestamp headers that WCF checks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Linq;
using kpsumnetlib.kpswsdl;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace KpsStandIn
{
    public static class KpsServisi
    {
        const string Ns = "http://www.saglik.gov.tr/KPS/2011";
        static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope";
        static readonly XNamespace A = "http://www.w3.org/2005/08/addressing";
        static readonly XNamespace O = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        static readonly XNamespace U = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };

        /// <summary>Serves https://127.0.0.1:port/; accounts maps a user name to its password.</summary>
        public static WebApplication Start(int port, IDictionary<string, string> accounts)
        {
            string folder = AppContext.BaseDirectory;
            X509Certificate2 certificate = X509Certificate2.CreateFromPemFile(Path.Combine(folder, "localhost.crt"), Path.Combine(folder, "localhost.key"));
            List<JsonElement> kisiler = JsonSerializer.Deserialize<List<JsonElement>>(File.ReadAllText(Path.Combine(folder, "kisiler.json")));
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(certificate)));
            WebApplication app = builder.Build();
            app.MapPost("/{**path}", async (HttpContext context) =>
            {
                XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
                int status;
                XElement reply = Answer(request, accounts, kisiler, out status);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/soap+xml; charset=utf-8";
                await context.Response.WriteAsync(reply.ToString(SaveOptions.DisableFormatting));
            });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        static XElement Answer(XDocument request, IDictionary<string, string> accounts, List<JsonElement> kisiler, out int status)
        {
            XElement header = request.Root.Element(S + "Header");
            string action = (string)header?.Element(A + "Action") ?? "";
            string messageId = (string)header?.Element(A + "MessageID");
            XElement token = header?.Element(O + "Security")?.Element(O + "UsernameToken");
            string user = (string)token?.Element(O + "Username") ?? "";
            string password;
            status = 500;
            if (!accounts.TryGetValue(user, out password) || password != (string)token.Element(O + "Password"))
                return Envelope(A.NamespaceName + "/soap/fault", messageId, Fault("FailedAuthentication", "Kullanıcı adı veya şifre hatalı"));
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            long no;
            long.TryParse((string)request.Root.Element(S + "Body")?.Elements().FirstOrDefault()?.Elements().FirstOrDefault(), out no);
            object result = Sonuc(operation, no.ToString(), kisiler);
            if (result == null)
                return Envelope(A.NamespaceName + "/soap/fault", messageId, Fault("ActionNotSupported", "Bu işlem desteklenmiyor: " + action));
            status = 200;
            XDocument body = new XDocument();
            using (XmlWriter writer = body.CreateWriter())
                new DataContractSerializer(result.GetType(), operation + "Result", Ns).WriteObject(writer, result);
            return Envelope(action + "Response", messageId, new XElement(XName.Get(operation + "Response", Ns), body.Root));
        }

        static object Sonuc(string operation, string no, List<JsonElement> kisiler)
        {
            string numara = operation == "YabanciTcKimlikNoIleKisiSorgula" ? "KimlikNo" : "TcKimlikNo";
            JsonElement kisi = kisiler.FirstOrDefault(k => k.TryGetProperty(numara, out JsonElement n) && n.GetString() == no);
            string hata = kisi.ValueKind == JsonValueKind.Undefined ? no + " numaralı kişi kayıtlı değil" : null;
            T Oku<T>() where T : class => hata == null ? kisi.Deserialize<T>(Json) : null;
            KisiAdresBilgisi adres = hata == null ? kisi.GetProperty("Adres").Deserialize<KisiAdresBilgisi>(Json) : null;
            switch (operation)
            {
                case "TcKimlikNoIleKisiSorgula":
                    return new KPSServisSonucuKisiTemelBilgisi { Hata = hata, Sonuc = Oku<KisiTemelBilgisi>() };
                case "TcKimlikNoIleNufusCuzdanBilgisiSorgula":
                    return new KPSServisSonucuKisiCuzdanBilgisi { Hata = hata, Sonuc = Oku<KisiCuzdanBilgisi>() };
                case "TcKimlikNoIleNufusKayitOrnegiSorgula":
                    return new KPSServisSonucuArrayOfKisiTemelBilgisi { Hata = hata, Sonuc = hata == null ? kisiler
                        .Where(k => k.TryGetProperty("HaneNo", out JsonElement hane) && hane.GetString() == kisi.GetProperty("HaneNo").GetString())
                        .Select(k => k.Deserialize<KisiTemelBilgisi>(Json)).ToArray() : null };
                case "YabanciTcKimlikNoIleKisiSorgula":
                    return new KPSServisSonucuYabanciKisiBilgisi { Hata = hata, Sonuc = Oku<YabanciKisiBilgisi>() };
                case "TcKimlikNoAdresTipiSorgula":
                    return new KPSServisSonucuAdresTipi { Hata = hata, Sonuc = adres?.AdresTipi ?? AdresTipi.Tanimsiz };
                case "TcKimlikNoIleAdresBilgisiSorgula":
                    return new KPSServisSonucuKisiAdresBilgisi { Hata = hata, Sonuc = adres };
                case "TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula":
                    return AdresSonucu(hata, adres, AdresTipi.IlceMerkezi);
                case "TcKimlikNoIleBeldeAdresBilgisiSorgula":
                    return AdresSonucu(hata, adres, AdresTipi.Belde);
                case "TcKimlikNoIleKoyAdresBilgisiSorgula":
                    return AdresSonucu(hata, adres, AdresTipi.Koy);
            }
            return null;
        }

        static KPSServisSonucuKisiAdresBilgisi AdresSonucu(string hata, KisiAdresBilgisi adres, AdresTipi tip)
        {
            if (adres != null && adres.AdresTipi != tip)
                return new KPSServisSonucuKisiAdresBilgisi { Hata = "Kişinin adres tipi " + adres.AdresTipi + ", " + tip + " değil" };
            return new KPSServisSonucuKisiAdresBilgisi { Hata = hata, Sonuc = adres };
        }

        static XElement Fault(string subcode, string reason)
        {
            return new XElement(S + "Fault",
                new XElement(S + "Code", new XElement(S + "Value", "s:Sender"),
                    new XElement(S + "Subcode", new XElement(S + "Value", new XAttribute(XNamespace.Xmlns + "o", O), "o:" + subcode))),
                new XElement(S + "Reason", new XElement(S + "Text", new XAttribute(XNamespace.Xml + "lang", "tr-TR"), reason)));
        }

        static XElement Envelope(string action, string relatesTo, XElement body)
        {
            DateTime now = DateTime.UtcNow;
            return new XElement(S + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "a", A), new XAttribute(XNamespace.Xmlns + "u", U),
                new XElement(S + "Header",
                    new XElement(A + "Action", new XAttribute(S + "mustUnderstand", "1"), action),
                    new XElement(A + "RelatesTo", relatesTo),
                    new XElement(O + "Security", new XAttribute(S + "mustUnderstand", "1"),
                        new XElement(U + "Timestamp", new XAttribute(U + "Id", "_0"),
                            new XElement(U + "Created", now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                            new XElement(U + "Expires", now.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))))),
                new XElement(S + "Body", body));
        }
    }
}
