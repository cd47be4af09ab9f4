using System;
using System.IO;
using System.Linq;
using nsESignHelperCOM;
using tr.gov.tubitak.uekae.esya.api.common;
using Xunit;

[Collection("SmartCard")]
public class ClsESignHelperCOMTests
{
    static string TodaysLog()
    {
        DateTime now = DateTime.Now;
        string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ClsESignHelperCOM).Assembly.CodeBase).LocalPath), "Logs",
            "eImzaLog" + now.Year + "_" + now.Month + "_" + now.Day + ".txt");
        return File.Exists(file) ? File.ReadAllText(file) : "";
    }

    [Fact]
    public void signXML_and_signCades_refuse_an_owner_that_is_not_the_key_and_log_it_masked()
    {
        ESignInterface eSign = new ClsESignHelperCOM();
        string signed;
        string pin = "4321";
        string isCertificateChecked = "1";
        int logged = TodaysLog().Length;

        Assert.Throws<ESYAException>(() => eSign.signXML(out signed, "<recete/>", ".", "owner-hastane", ref pin, ref isCertificateChecked));
        Assert.Throws<ESYAException>(() => eSign.signCades(out signed, "icerik", ".", "owner-hastane", ref pin, ref isCertificateChecked));

        string[] trail = TodaysLog().Substring(logged).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "Başla", "SigningXML = <recete/>", "testProjectFolder = .", "owner = ***", "refPin = ***", "isCertificateChecked = 1",
                "if (!Owner.KEY.SequenceEqual(requestData))", "signCades Başla", "SigningContent = icerik", "testProjectFolder = .", "owner = ***",
                "refPin = ***", "isCertificateChecked = 1", "if (!Owner.KEY.SequenceEqual(requestData))" },
            trail.Select(line => line.Substring("MM.dd.yyyy HH:mm:ss.fff ".Length)));
    }

    [Fact]
    public void logOut_with_no_card_session_does_nothing()
    {
        Assert.Null(Record.Exception(() => new ClsESignHelperCOM().logOut()));
    }

    [Fact]
    public void isValidCertificate_goes_through_the_policy_manager_of_002()
    {
        bool valid = false, expired = true;

        var shown = Dialogs.Answer(() =>
        {
            valid = nsESignHelperCOM.ESignHelperValidation.isValidCertificate(ESignHelperTests.Certificate("nitelikli.cer"));
            expired = nsESignHelperCOM.ESignHelperValidation.isValidCertificate(ESignHelperTests.Certificate("suresi-dolmus.cer"));
        });

        Assert.True(valid);
        Assert.False(expired);
        Assert.Contains("geçerlilik süresi", Assert.Single(shown));
    }
}
