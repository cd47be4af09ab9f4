/*
 * Exercises the COM-facing entry points of the nsESignHelperCOM namespace. They refuse a wrong
 * owner and log the calls with owner and PIN masked, and logOut is tried with no card session.
 * Certificate validation, XML signature verification and assembly loading are also covered.
 * Dialogs.Answer closes message boxes and keeps their texts, and calls that must not depend on the
 * working directory run inside InAnotherDirectory. The SmartCard collection keeps these tests
 * apart from ESignHelperTests, which use the same card reader folder and dialogs.
 */
using System;
using System.IO;
using System.Linq;
using ESignHelper.Utils;
using nsESignHelperCOM;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common;
using Xunit;

[Collection("SmartCard")]
public class ClsESignHelperCOMTests
{
    static string TodaysLog()
    {
        DateTime now = DateTime.Now;
        // The log lies in a Logs folder beside the component's assembly and is named by today's
        // date, with month and day not zero-padded. A missing file counts as empty text.
        string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ClsESignHelperCOM).Assembly.CodeBase).LocalPath), "Logs",
            "eImzaLog" + now.Year + "_" + now.Month + "_" + now.Day + ".txt");
        return File.Exists(file) ? File.ReadAllText(file) : "";
    }

    /// <summary>Runs the call as a host process whose working directory is not the component's folder.</summary>
    static void InAnotherDirectory(Action call)
    {
        string folder = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(Path.GetTempPath());
        // The previous directory is restored even when the call throws, because later tests use
        // relative paths such as esign and kartokuyucu.
        try { call(); }
        finally { Directory.SetCurrentDirectory(folder); }
    }

    [Fact]
    public void signXML_and_signCades_refuse_an_owner_that_is_not_the_key_and_log_it_masked()
    {
        ESignInterface eSign = new ClsESignHelperCOM();
        string signed;
        string pin = "4321";
        string isCertificateChecked = "1";
        // Only log text written after this length is compared, so entries from earlier runs on the
        // same day don't count.
        int logged = TodaysLog().Length;

        Assert.Throws<ESYAException>(() => eSign.signXML(out signed, "<recete/>", ".", "owner-hastane", ref pin, ref isCertificateChecked));
        Assert.Throws<ESYAException>(() => eSign.signCades(out signed, "icerik", ".", "owner-hastane", ref pin, ref isCertificateChecked));

        string[] trail = TodaysLog().Substring(logged).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        // Each log line begins with a timestamp as long as this format string, and that part is
        // cut off before comparing. Both calls end at the owner-key comparison.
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
    public void isValidCertificate_goes_through_the_policy_manager_of_002_whatever_the_working_directory()
    {
        // Each flag starts at the opposite of its expected value, so no assertion can pass unless
        // the calls have run.
        bool valid = false, expired = true, elsewhere = false;
        ECertificate qualified = ESignHelperTests.Certificate("nitelikli.cer");

        var shown = Dialogs.Answer(() =>
        {
            valid = nsESignHelperCOM.ESignHelperValidation.isValidCertificate(qualified);
            expired = nsESignHelperCOM.ESignHelperValidation.isValidCertificate(ESignHelperTests.Certificate("suresi-dolmus.cer"));
            // After the reset the policy manager has to set itself up again, and here that happens
            // while the working directory is the temp folder.
            CertValidationPolicyManager.getInstance().reset();
            InAnotherDirectory(() => elsewhere = nsESignHelperCOM.ESignHelperValidation.isValidCertificate(qualified));
        });

        Assert.True(valid);
        Assert.False(expired);
        Assert.True(elsewhere);
        // Of the three checks, only the expired certificate shows a message box.
        Assert.Contains("geçerlilik süresi", Assert.Single(shown));
    }

    [Fact]
    public void verifySignatureFromXMLValue_verifies_the_signature_in_the_xml_whatever_the_working_directory()
    {
        // SignedXml runs before the directory switch, because it reads its card and configuration
        // by relative paths.
        string signed = ESignHelperTests.SignedXml("<recete/>");
        string result = null;

        InAnotherDirectory(() => result = nsESignHelperCOM.ESignHelperValidation.verifySignatureFromXMLValue(signed));

        Assert.Contains("valid=\"true\"", result);
    }

    [Fact]
    public void loadAssemblies_of_005_and_002_load_the_libraries_beside_their_assembly()
    {
        var shown = Dialogs.Answer(() =>
        {
            nsESignHelperCOM.ESignHelperUtil.loadAssemblies();
            ESignHelper.ESignHelperUtil.loadAssemblies();
        });

        Assert.Equal(2, shown.Count);
        Assert.Contains("log4net", shown[0]);
    }
}
