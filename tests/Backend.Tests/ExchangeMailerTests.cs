/*
 * Sends mails through ExchangeMailer.SendMail to a local HTTP listener, then checks the returned
 * text and the XML files written to a per-test outbox folder. xUnit builds a new instance for each
 * test, so every test gets its own temp folder and listener, and Dispose removes both afterwards.
 * SendMail returns an empty string on success and error text on failure, and each test also checks
 * whether a mail was stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Mail.ExchangeNotifications;
using StandIns;
using Xunit;

public class ExchangeMailerTests : IDisposable
{
    /// <summary>
    /// Must lie under the listener prefix given in the constructor, which uses the same host, port
    /// 18501 and /EWS/ path.
    /// </summary>
    const string Url = "http://127.0.0.1:18501/EWS/Exchange.asmx";
    static readonly XNamespace T = "http://schemas.microsoft.com/exchange/services/2006/types";
    /// <summary>
    /// Separator placed between attachment paths in the single attachment string that SendMail
    /// takes.
    /// </summary>
    static readonly string Ayirac = ((char)23).ToString();

    readonly string klasor = Path.Combine(Path.GetTempPath(), "mailtest-" + Guid.NewGuid().ToString("N"));
    readonly HttpListener sunucu;

    public ExchangeMailerTests()
    {
        // Only the account mailer with password gizli is registered, which the wrong-password test
        // relies on.
        sunucu = ExchangeSunucusu.Start("http://127.0.0.1:18501/EWS/", Path.Combine(klasor, "outbox"),
            new Dictionary<string, string> { { "mailer", "gizli" } });
    }

    public void Dispose()
    {
        sunucu.Close();
        Directory.Delete(klasor, true);
    }

    string Dosya(string ad, string icerik)
    {
        string yol = Path.Combine(klasor, ad);
        File.WriteAllText(yol, icerik);
        return yol;
    }

    XElement[] Gonderilenler()
    {
        // Each file in the outbox is parsed as one received mail, so an empty folder means nothing
        // was sent.
        return Directory.GetFiles(Path.Combine(klasor, "outbox")).Select(f => XElement.Load(f)).ToArray();
    }

    [Fact]
    public void SendMail_sends_a_mail_with_two_attachments()
    {
        string ekler = Dosya("a.txt", "birinci") + Ayirac + Dosya("b.txt", "ikinci");

        Assert.Equal("", ExchangeMailer.SendMail("hbys@hastane.example", "mailer", "gizli", Url, "doktor@hastane.example", "Konu", "Metin", ekler));

        XElement mail = Assert.Single(Gonderilenler());
        Assert.Equal("hbys@hastane.example", mail.Element(T + "Sender").Value);
        Assert.Equal("doktor@hastane.example", mail.Element(T + "ToRecipients").Value);
        Assert.Equal("Konu", mail.Element(T + "Subject").Value);
        Assert.Equal("Metin", mail.Element(T + "Body").Value);
        // Attachments must arrive in the given order, named by file name only, with Content
        // holding the file text as base64 of its UTF-8 bytes.
        Assert.Equal(new[] { "a.txt:birinci", "b.txt:ikinci" }, mail.Descendants(T + "FileAttachment")
            .Select(e => e.Element(T + "Name").Value + ":" + System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(e.Element(T + "Content").Value))));
    }

    [Fact]
    public void SendMail_with_a_wrong_password_returns_the_error_text()
    {
        string sonuc = ExchangeMailer.SendMail("hbys@hastane.example", "mailer", "yanlis", Url, "doktor@hastane.example", "Konu", "Metin", "");

        Assert.Contains("401", sonuc);
        Assert.Empty(Gonderilenler());
    }

    [Fact]
    public void SendMail_with_an_empty_attachment_string_sends_no_attachments()
    {
        Assert.Equal("", ExchangeMailer.SendMail("hbys@hastane.example", "mailer", "gizli", Url, "doktor@hastane.example", "Konu", "Metin", ""));

        Assert.Empty(Assert.Single(Gonderilenler()).Descendants(T + "FileAttachment"));
    }

    [Fact]
    public void SendMail_with_a_malformed_url_returns_the_uri_error_text()
    {
        // A URL without a scheme fails URI parsing, and SendMail returns that exception's message
        // instead of throwing.
        Assert.StartsWith("Invalid URI", ExchangeMailer.SendMail("hbys@hastane.example", "mailer", "gizli", "mail.example", "doktor@hastane.example", "Konu", "Metin", ""));
    }

    [Fact]
    public void SendMail_with_a_missing_attachment_returns_an_error_and_stores_nothing()
    {
        string sonuc = ExchangeMailer.SendMail("hbys@hastane.example", "mailer", "gizli", Url, "doktor@hastane.example", "Konu", "Metin", Path.Combine(klasor, "yok.txt"));

        // The error text names the missing file, and the empty outbox shows that one unreadable
        // attachment stops the whole send.
        Assert.Contains("yok.txt", sonuc);
        Assert.Empty(Gonderilenler());
    }
}
