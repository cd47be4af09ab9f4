/*
 * Calls RenkliRecete.TokenOlustur against a local listener and checks that a token comes back for
 * a valid doctor and facility, and error text otherwise.
 */
using System.Net;
using RenkliReceteToken;
using StandIns;
using Xunit;

public class RenkliReceteTests
{
    [Fact]
    public void TokenOlustur_returns_a_token_made_for_the_doctor_and_facility()
    {
        // The using block closes the listener so the other test can bind port 18503 again.
        using (HttpListener servis = ReceteServisi.Start("http://127.0.0.1:18503/"))
        {
            string sonuc = RenkliRecete.TokenOlustur(12345678901, 1234);

            Assert.StartsWith("Token:", sonuc);
            Assert.Equal("12345678901/1234", ReceteServisi.TokenSahibi(sonuc.Substring("Token:".Length)));
        }
    }

    [Fact]
    public void TokenOlustur_without_a_token_header_returns_the_exception_text()
    {
        using (HttpListener servis = ReceteServisi.Start("http://127.0.0.1:18503/"))
        {
            string sonuc = RenkliRecete.TokenOlustur(123, 1234);

            Assert.DoesNotContain("Token:", sonuc);
            Assert.Contains("source", sonuc);
        }
    }
}
