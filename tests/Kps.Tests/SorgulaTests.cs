/*
 * Calls the private native export Sorgula through reflection against a local HTTPS service and
 * checks the text it returns. A class fixture starts the service once, with the account
 * hbys/gizli, for all tests in SorgulaTests and stops it afterwards. Successful look-ups return
 * XML in both live and test mode. Wrong credentials, an unknown method, an unparsable number and a
 * blank URL return plain text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using kpsumnetlib;
using KpsStandIn;
using Microsoft.AspNetCore.Builder;
using Xunit;

/// <summary>The identity-registry stand-in on https://127.0.0.1:18507/; the process trusts its certificate through SSL_CERT_FILE.</summary>
public sealed class KpsStandInFixture : IDisposable
{
    readonly WebApplication servis = KpsServisi.Start(18507, new Dictionary<string, string> { { "hbys", "gizli" } });

    public void Dispose()
    {
        // Blocks until the service has stopped, because Dispose cannot await.
        servis.StopAsync().GetAwaiter().GetResult();
    }
}

public class SorgulaTests : IClassFixture<KpsStandInFixture>
{
    const string Url = "https://127.0.0.1:18507/";

    /// <summary>Sorgula is the private native export: it is reached by name, as the native caller does.</summary>
    static string Sorgula(string url, string password, int method, string tc, int isTestMode)
    {
        // Invoke wraps thrown exceptions in TargetInvocationException, so the error-text tests
        // depend on the export catching its own failures and returning their message.
        MethodInfo sorgula = typeof(methodlar).Assembly.GetType("kpsumnetlib.UnmanagedExports").GetMethod("Sorgula", BindingFlags.NonPublic | BindingFlags.Static);
        // The user name is fixed to hbys to match the service account, and the last four arguments
        // are the same in every test.
        return (string)sorgula.Invoke(null, new object[] { url, "hbys", password, method, tc, isTestMode, 30, "", "", "" });
    }

    [Theory]
    [InlineData(methodlar.csKisiBilgisi, "10000000146", "<Ad>AYŞE</Ad>")]
    [InlineData(methodlar.csTcKimlikNoIleKisi, "10000000278", "<Soyad>YILMAZ</Soyad>")]
    [InlineData(methodlar.csTcKimlikNoIleNufusCuzdanBilgisi, "10000000146", "<CuzdanNo>A12 345678</CuzdanNo>")]
    [InlineData(methodlar.csTcKimlikNoAdresTipi, "10000000302", "<Sonuc>Koy</Sonuc>")]
    [InlineData(methodlar.csTcKimlikNoIleAdresBilgisi, "10000000146", "<AcikAdres>Atatürk Bulvarı No: 10 Daire: 3</AcikAdres>")]
    [InlineData(methodlar.csTcKimlikNoIleIlceMerkeziAdresBilgisi, "10000000146", "<IlceAd>ÇANKAYA</IlceAd>")]
    [InlineData(methodlar.csTcKimlikNoIleBeldeAdresBilgisi, "10000000278", "<IlceAd>SELÇUKLU</IlceAd>")]
    [InlineData(methodlar.csTcKimlikNoIleKoyAdresBilgisi, "10000000302", "<IlceAd>ZARA</IlceAd>")]
    [InlineData(methodlar.csTcKimlikNoIleNufusKayitOrnegi, "10000000146", "<TcKimlikNo>10000000278</TcKimlikNo>")]
    [InlineData(methodlar.csYabanciTcKimlikNoIleKisi, "99000000018", "<UyrukKod>GBR</UyrukKod>")]
    public void Sorgula_returns_the_xml_of_each_look_up_on_the_live_and_the_test_service(methodlar method, string tc, string expected)
    {
        // isTestMode 0 and 1 pick the live and the test service, and both must yield the same
        // fragment.
        Assert.Contains(expected, Sorgula(Url, "gizli", (int)method, tc, 0));
        Assert.Contains(expected, Sorgula(Url, "gizli", (int)method, tc, 1));
    }

    [Fact]
    public void Sorgula_with_a_wrong_password_returns_the_fault_text()
    {
        Assert.Equal("Kullanıcı adı veya şifre hatalı", Sorgula(Url, "yanlis", (int)methodlar.csKisiBilgisi, "10000000146", 0));
    }

    [Fact]
    public void Sorgula_with_a_method_outside_methodlar_returns_empty()
    {
        // 10 matches no methodlar case, and the result is an empty string rather than an error.
        Assert.Equal("", Sorgula(Url, "gizli", 10, "10000000146", 0));
    }

    [Fact]
    public void Sorgula_with_a_tc_that_does_not_parse_returns_the_format_error()
    {
        // The tc text is parsed as a number, and the parse error's message comes back verbatim,
        // here in test mode.
        Assert.Equal("The input string '10000000146x' was not in a correct format.", Sorgula(Url, "gizli", (int)methodlar.csKisiBilgisi, "10000000146x", 1));
    }

    [Fact]
    public void Sorgula_with_a_blank_url_returns_the_platform_text()
    {
        Assert.Equal("Configuration files are not supported.", Sorgula(" ", "gizli", (int)methodlar.csKisiBilgisi, "10000000146", 0));
    }
}
