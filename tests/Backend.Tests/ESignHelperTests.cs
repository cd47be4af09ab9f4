/*
 * Tests the ESignHelper library through its card reader folder: Dialogs.InsertCard puts one .p12
 * file from esign into kartokuyucu, and SmartCardManager reads the card from there. The tests
 * cover the owner check of signXML, one manager instance per card, and choosing a qualified or
 * non-qualified signature certificate. They also cover the PIN dialog, verifying a signed XML and
 * validating certificates. Dialogs.Answer closes the message boxes the library shows, and their
 * texts are compared with the exceptions it throws. Certificate and SignedXml are also used by
 * ClsESignHelperCOMTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESignHelper;
using ESignHelper.GUI;
using ESignHelper.Utils;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common;
using tr.gov.tubitak.uekae.esya.api.xmlsignature;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.config;
using Xunit;

[Collection("SmartCard")]
public class ESignHelperTests
{
    internal static ECertificate Certificate(string file)
    {
        // The esign folder is found relative to the working directory.
        return new ECertificate(File.ReadAllBytes(Path.Combine("esign", file)));
    }

    /// <summary>The XML signed as signXML signs it behind the owner check: with the qualified card's signer.</summary>
    internal static string SignedXml(string xml)
    {
        Dialogs.InsertCard("nitelikli.p12");
        // The qualified card is put in first, so getInstance binds to it.
        // getSignatureCertificate(true, false) then asks for its qualified certificate only.
        SmartCardManager manager = SmartCardManager.getInstance();
        ECertificate certificate = manager.getSignatureCertificate(true, false);
        Context context = new Context("Configuration/docs/config");
        context.Config = new Config("Configuration/docs/config/xmlsignature-config.xml");
        XMLSignature signature = new XMLSignature(context);
        signature.addDocument(ESignHelperUtil.createDocumentFromXMLString(xml));
        signature.addKeyInfo(certificate);
        // 1234 is the same PIN that the PIN dialog test accepts for this card.
        signature.sign(manager.getSigner("1234", certificate));
        // write returns the signed document as bytes, and these are read back as UTF-8.
        return System.Text.Encoding.UTF8.GetString(signature.write());
    }

    [Fact]
    public void signXML_refuses_an_owner_that_is_not_the_key()
    {
        string signed;
        string pin = null;
        string isCertificateChecked = "0";

        // No PIN is given and the certificate check is off, yet the call still throws because of
        // the owner.
        Assert.Throws<ESYAException>(() => ESignHelperClass.signXML(out signed, "<recete/>", ".", "hastane", ref pin, ref isCertificateChecked));
    }

    [Fact]
    public void SmartCardManager_without_a_card_says_no_card_reader_has_one()
    {
        Dialogs.InsertCard(null);
        Exception error = null;

        // The missing reader is both thrown and shown as one message box with the same text.
        var shown = Dialogs.Answer(() => error = Record.Exception(() => SmartCardManager.getInstance()));

        Assert.Equal(ExcCode.TAKILI_KART_OKUYUCU_BULUNAMADI.message, error.Message);
        Assert.Equal(new[] { ExcCode.TAKILI_KART_OKUYUCU_BULUNAMADI.message }, shown);
    }

    [Fact]
    public void SmartCardManager_keeps_its_instance_for_the_same_card_and_makes_a_new_one_for_another()
    {
        Dialogs.InsertCard("nitelikli.p12");
        SmartCardManager first = SmartCardManager.getInstance();
        Assert.Same(first, SmartCardManager.getInstance());

        Dialogs.InsertCard("niteliksiz.p12");
        // getInstance keeps its manager while the same card file stays in the folder, and builds a
        // new one once another card replaces it.
        Assert.NotSame(first, SmartCardManager.getInstance());
    }

    /// <summary>
    /// Each row gives a card, the kinds of certificate asked for, and either an ExcCode field name
    /// for the expected refusal or the expected common name. Asking for both kinds at once is
    /// refused even on a card that holds a qualified certificate.
    /// </summary>
    [Theory]
    [InlineData("nitelikli.p12", true, false, null, "AYŞE YILMAZ")]
    [InlineData("niteliksiz.p12", false, true, null, "MEHMET YILMAZ")]
    [InlineData("nitelikli.p12", true, true, "NITELIKLI_VE_NITELIKSIZ_OLAMAZ", null)]
    [InlineData("sertifikasiz.p12", true, false, "KARTTA_SERTIFIKA_BULUNAMADI", null)]
    [InlineData("niteliksiz.p12", true, false, "KARTTA_NITELIKLI_SERTIFIKA_BULUNAMADI", null)]
    [InlineData("nitelikli.p12", false, true, "KARTTA_NITELIKSIZ_SERTIFIKA_BULUNAMADI", null)]
    public void getSignatureCertificate_finds_the_kind_asked_or_says_why_not(string card, bool qualified, bool nonQualified, string code, string commonName)
    {
        Dialogs.InsertCard(card);
        ECertificate certificate = null;
        Exception error = null;

        var shown = Dialogs.Answer(() => error = Record.Exception(() => certificate = SmartCardManager.getInstance().getSignatureCertificate(qualified, nonQualified)));

        if (code == null)
            Assert.Equal(commonName, certificate.getSubject().getCommonNameAttribute());
        else
        {
            // Attribute arguments must be constants, so each row names the ExcCode field and
            // reflection reads its ExcPair here.
            string message = ((ExcPair)typeof(ExcCode).GetField(code).GetValue(null)).message;
            Assert.Equal(message, error.Message);
            Assert.Equal(new[] { message }, shown);
        }
    }

    [Fact]
    public void The_PIN_dialog_shows_the_owner_and_gives_the_card_signer_only_for_the_right_PIN()
    {
        Dialogs.InsertCard("nitelikli.p12");
        SmartCardManager manager = SmartCardManager.getInstance();
        ECertificate certificate = manager.getSignatureCertificate(true, false);
        EName subject = certificate.getSubject();
        frmCertificateConfirm dialog = frmCertificateConfirm.instance;
        dialog.fillFields(subject.getCommonNameAttribute(), subject.getSerialNumberAttribute());
        dialog.setECertificate(certificate);
        dialog.setSmardCardManager(manager);
        // drive runs whenever the dialog is open and no message box is showing. The empty PIN and
        // the wrong one each raise a message box, after which the dialog is driven again with the
        // next PIN. 1234 then closes it with OK, leaving step at 3.
        string[] pins = { "", "9999", "1234" };
        int step = 0;
        string labels = null;
        DialogResult result = DialogResult.None;

        var shown = Dialogs.Answer(() => result = dialog.ShowDialog(), form =>
        {
            // The labels are read while the dialog is open, to check the owner name and serial
            // number that fillFields put on it.
            labels = string.Join("|", form.Controls.OfType<Label>().Select(l => l.Text));
            dialog.txtPinCode.Text = pins[step++];
            ((Button)form.AcceptButton).PerformClick();
        });

        Assert.Equal(DialogResult.OK, result);
        Assert.Contains("AYŞE YILMAZ", labels);
        Assert.Contains("10000000146", labels);
        Assert.Equal(3, step);
        Assert.Equal("PIN kodunu giriniz !", shown[0]);
        Assert.Contains("PIN hatalı", shown[1]);
        Assert.Equal(2, shown.Count);
        Assert.Equal("1234", frmCertificateConfirm.getSettedPin());
        Assert.NotNull(dialog.getBaseSigner());
    }

    [Fact]
    public void verifySignatureFromXMLValue_verifies_the_signature_in_the_xml_and_catches_a_change()
    {
        string signed = SignedXml("<recete no=\"1\"/>");

        Assert.Contains("valid=\"true\"", ESignHelperValidation.verifySignatureFromXMLValue(signed));
        // Editing the signed attribute after signing must make the same check report the signature
        // as invalid.
        Assert.Contains("valid=\"false\"", ESignHelperValidation.verifySignatureFromXMLValue(signed.Replace("no=\"1\"", "no=\"2\"")));
    }

    [Fact]
    public void isValidCertificate_accepts_a_certificate_under_a_trusted_root_only_while_it_is_valid()
    {
        // Each flag starts at the opposite of its expected result, so no assertion passes unless
        // its call has run.
        bool valid = false, expired = true, untrusted = true, afterReset = false;

        var shown = Dialogs.Answer(() =>
        {
            valid = ESignHelperValidation.isValidCertificate(Certificate("nitelikli.cer"));
            expired = ESignHelperValidation.isValidCertificate(Certificate("suresi-dolmus.cer"));
            // A certificate under a root that is not trusted is refused, with its own message box.
            untrusted = ESignHelperValidation.isValidCertificate(Certificate("guvenilmeyen-kok.cer"));
            CertValidationPolicyManager.getInstance().reset();
            // Validation still succeeds after the policy manager's reset, which shows that the
            // manager sets itself up again.
            afterReset = ESignHelperValidation.isValidCertificate(Certificate("nitelikli.cer"));
        });

        Assert.True(valid);
        Assert.True(afterReset);
        Assert.False(expired);
        Assert.False(untrusted);
        // The valid certificates show nothing. The expired and the untrusted ones show one message
        // box each, in the order they were called.
        Assert.Equal(2, shown.Count);
        Assert.Contains("geçerlilik süresi", shown[0]);
        Assert.Contains("güvenilir", shown[1]);
    }
}
