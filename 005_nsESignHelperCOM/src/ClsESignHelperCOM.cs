/*
 * Exposes a COM class that signs text with the signature certificate on a smart card. It returns
 * either an XML signature or a detached CAdES-BES CMS structure, as Base64. Both public sign
 * methods take the same path: check the owner argument, load the license (plus the XML signature
 * config for XML), read the certificate through SmartCardManager, and validate it when the caller
 * marks it unchecked. They then either show the confirmation form to get a PIN and signer, or sign
 * straight away with the signer cached from an earlier call. The static smartCardManager and
 * baseSigner fields carry that state between calls in the same process, and the in/out refPin and
 * isCertificateChecked arguments tell the caller which path ran.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using log4net;
using ESignHelper.GUI;
using ESignHelper.Utils;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.certificate.validation;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.check.certificate;
using tr.gov.tubitak.uekae.esya.api.cmssignature.attribute;
using tr.gov.tubitak.uekae.esya.api.cmssignature.signature;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.xmlsignature;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.config;
using tr.gov.tubitak.uekae.esya.api.cmssignature;
using System.Windows.Forms;
using System.Diagnostics;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;
using System.Linq;
using tr.gov.tubitak.uekae.esya.api.common.util;
using System.IO;
using tr.gov.tubitak.uekae.esya.api.common;

namespace nsESignHelperCOM
{
    /// <summary>
    /// AutoDual builds a dual class interface from the public members, so COM clients can bind
    /// early or late; the ProgId and Guid are what registration records for creating the object by
    /// name or CLSID.
    /// </summary>
    [ComVisible(true),
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("ESignHelper.clsESignHelper"),
    Guid("54AE9AAD-F21E-4008-B344-FA5C0EBE1D4D")]
    public class ClsESignHelperCOM : ESignInterface
    {
        /// <summary>
        /// Static, so the manager found by the last sign call outlives the instance and is the one
        /// logOut and the confirmation form use; each sign call replaces it through
        /// getCertificateFromSmartCard.
        /// </summary>
        private static SmartCardManager smartCardManager = null;
        /// <summary>
        /// Set only when the confirmation dialog returns OK; while it is non-null and the caller
        /// passes a non-null refPin, later calls sign with it and show no form.
        /// </summary>
        private static BaseSigner baseSigner = null;

        /// <summary>
        /// Does nothing before a sign call has fetched a manager; baseSigner is not cleared here.
        /// </summary>
        public void logOut()
        {
            if (smartCardManager != null)
            {
                smartCardManager.logout();
            }
        }

        /// <summary>
        /// Writes to a Logs folder beside the assembly, creating it on first use. The file name
        /// takes year, month and day without zero padding, so day 1 of month 3 goes to
        /// eImzaLog&lt;year&gt;_3_1.txt, and each line starts with a timestamp to the millisecond.
        /// </summary>
        private void Logla(string aStr)
        {
            string LogPath = "";
            // CodeBase is a file URI; UriBuilder.Path keeps its escapes, such as %20 for a space,
            // and UnescapeDataString restores the real path before GetDirectoryName strips the
            // file name.
            UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            LogPath = Uri.UnescapeDataString(uri.Path);
            LogPath = Path.GetDirectoryName(LogPath) + "\\Logs";
            if (!Directory.Exists(LogPath)) Directory.CreateDirectory(LogPath);
            // AppendAllText opens, appends and closes the file on each call, so no handle is held
            // between log lines.
            File.AppendAllText(LogPath + "\\eImzaLog" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Day.ToString() + ".txt", DateTime.Now.ToString("MM.dd.yyyy HH:mm:ss.fff") + " " + aStr + Environment.NewLine);
        }

        /// <summary>
        /// Installs the license from lisans\lisansFree.xml under the given folder, then returns a
        /// Context rooted at docs\config whose Config is read from xmlsignature-config.xml there; a
        /// missing license file throws from the FileStream before any card access.
        /// </summary>
        private Context loadSettings(string testProjectFolder)
        {
            //***************************************************
            // Lisans Dosyasinin okutulmasi
            ESignHelperUtil.loadLicenceFromFile(testProjectFolder + @"\lisans\lisansFree.xml");
            //***************************************************

            //***************************************************
            // Yazilim Ortam ayarlari XMLDocument formatinda
            // Tum Diger islemler sadece XML imzalama yapildiginda gerekli seyler/////
            Context context = new Context(testProjectFolder + @"\docs\config");
            context.Config = new Config(testProjectFolder + @"\docs\config\xmlsignature-config.xml");
            //***************************************************

            return context;
        }

        /// <summary>
        /// The document is the UTF-8 encoding of the XML string, and the signing time is the local
        /// clock when the signature object is built, not when sign runs.
        /// </summary>
        private XMLSignature createSignature(string SigningXML, Context context)
        {
            XMLSignature signature = new XMLSignature(context);
            signature.SigningTime = DateTime.Now;

            signature.addDocument(ESignHelperUtil.createDocumentFromXMLString(SigningXML));

            return signature;
        }

        /// <summary>
        /// Both out arguments are written; the callers pass the static field, so this also replaces
        /// the shared manager, and card-layer exceptions propagate to the caller.
        /// </summary>
        private void getCertificateFromSmartCard(out SmartCardManager smartCardManager, out ECertificate signingCert)
        {
            smartCardManager = SmartCardManager.getInstance();
            signingCert = smartCardManager.getSignatureCertificate(true, false);
        }

        /// <summary>
        /// The owner is ASCII-encoded, where any non-ASCII character becomes '?', and must match
        /// Owner.KEY byte for byte and in length. On mismatch the output is set to null and
        /// ESYAException is thrown; otherwise it is set to an empty string, giving the caller's out
        /// parameter its first assignment. A null owner makes GetBytes throw ArgumentNullException
        /// instead.
        /// </summary>
        private void checkOwner(string owner, out string signedContent)
        {
            byte[] requestData = Encoding.ASCII.GetBytes(owner);
            if (!Owner.KEY.SequenceEqual(requestData))
            {
                signedContent = null;
                Logla("if (!Owner.KEY.SequenceEqual(requestData))");
                throw new ESYAException();
            }
            signedContent = "";
        }

        /// <summary>
        /// Returns Base64 of the signed XML, or null when validation fails or the dialog returns
        /// neither OK nor Cancel; Cancel throws. Trace: a first call with refPin null and
        /// isCertificateChecked "0" validates, sets the flag to "1", shows the form and, on OK,
        /// hands back the PIN and caches the signer. A second call with that PIN and "1" skips
        /// validation and form and signs with the cached signer.
        /// </summary>
        public void signXML([MarshalAs(UnmanagedType.LPWStr)] out string signedBase64XML, [MarshalAs(UnmanagedType.LPWStr)] string SigningXML, [MarshalAs(UnmanagedType.LPWStr)] string testProjectFolder, [MarshalAs(UnmanagedType.LPWStr)] string owner, [MarshalAs(UnmanagedType.LPWStr)] ref string refPin, [MarshalAs(UnmanagedType.LPWStr)] ref string isCertificateChecked)
        {
            try
            {
                Logla("Başla");
                Logla("SigningXML = " + SigningXML);
                Logla("testProjectFolder = " + testProjectFolder);
                Logla("owner = " + (owner == null ? "null" : "***"));
                Logla("refPin = " + (refPin == null ? "null" : "***"));
                Logla("isCertificateChecked = " + isCertificateChecked);
                // Runs before the license, config or card are touched, so a wrong owner stops the
                // call with nothing done beyond logging.
                checkOwner(owner, out signedBase64XML);
                Context context = loadSettings(testProjectFolder);
                Logla("Context context = loadSettings(testProjectFolder); testProjectFolder = " + testProjectFolder);

                XMLSignature signature = createSignature(SigningXML, context);
                Logla("XMLSignature signature = createSignature(SigningXML, context);");

                ECertificate signingCert = null;
                try
                {
                    // The static field is passed as the out argument, so it is replaced here.
                    getCertificateFromSmartCard(out smartCardManager, out signingCert);
                    Logla("getCertificateFromSmartCard(out smartCardManager, out signingCert);");
                }
                catch (Exception ex)
                {
                    Logla("Hata : getCertificateFromSmartCard(out smartCardManager, out signingCert);" + ex.Message);
                    // Rethrown with its stack; the outer catch translates only
                    // XMLSignatureException.
                    throw;
                }

                // Validation runs only when the trimmed text is exactly "0", so " 0 " triggers it
                // while "1" or any other value skips it.
                if (isCertificateChecked.Trim() == "0")
                {
                    bool isValid = ESignHelperValidation.isValidCertificate(signingCert);
                    Logla("bool isValid = ESignHelperValidation.isValidCertificate(signingCert);");

                    if (isValid)
                        isCertificateChecked = "1";
                    else
                        isCertificateChecked = "0";

                    // isValidCertificate has already shown its own message box for an invalid
                    // certificate, so this is a second box; the method then returns normally with
                    // a null result and the flag left at "0".
                    if (!isValid)
                    {
                        signedBase64XML = null;
                        Logla("if (!isValid) Sertifika Geçerli Değil !");
                        MessageBox.Show("Sertifika Geçerli Değil !");
                        return;
                    }

                    // After a fresh validation any PIN the caller sent is discarded, so the
                    // confirmation form is always shown next.
                    refPin = null;
                }

                // Replaces the empty string left by checkOwner, so any path below that does not
                // sign returns null, not "".
                signedBase64XML = null;

                // Signing without the form needs both a PIN from the caller and a cached signer.
                if (refPin == null || baseSigner == null)
                {
                    Logla("if (refPin == null || baseSigner == null)");
                    bool attr;
                    string nameSurname;
                    string identityNumber;
                    string email;
                    string countryName;
                    // Of the values read, only the name and identity number are used below.
                    showCertificateInfoForm(signingCert, out nameSurname, out identityNumber, out email, out countryName, out attr);
                    Logla("showCertificateInfoForm(signingCert, out nameSurname, out identityNumber, out email, out countryName, out attr);");

                    // The form gets the holder's name and identity number, the certificate and the
                    // card manager, and is kept on top so it is not hidden behind the COM client's
                    // window.
                    frmCertificateConfirm frmConfirm = frmCertificateConfirm.instance;
                    Logla("frmCertificateConfirm frmConfirm = frmCertificateConfirm.instance;");
                    frmConfirm.fillFields(nameSurname, identityNumber);
                    Logla("frmConfirm.fillFields(nameSurname, identityNumber);");
                    frmConfirm.setECertificate(signingCert);
                    Logla("frmConfirm.setECertificate(signingCert);");
                    frmConfirm.setSmardCardManager(smartCardManager);
                    Logla("frmConfirm.setSmardCardManager(smartCardManager);");
                    frmConfirm.TopMost = true;
                    Logla("frmConfirm.TopMost = true;");

                    // Only OK and Cancel are handled; any other result falls through with the
                    // output still null.
                    switch (frmConfirm.ShowDialog())
                    {
                        case DialogResult.OK:
                            // The PIN comes from a static accessor on the form class, the signer
                            // from the form instance.
                            refPin = frmCertificateConfirm.getSettedPin();
                            Logla("refPin = frmCertificateConfirm.getSettedPin();");
                            baseSigner = frmConfirm.getBaseSigner();
                            Logla("baseSigner = frmConfirm.getBaseSigner();");
                            signedBase64XML = getSignedBase64XML(signature, signingCert, baseSigner);
                            Logla("signedBase64XML = getSignedBase64XML(signature, signingCert, baseSigner);");
                            Logla("İmzalı içerik : " + signedBase64XML);
                            // Empties the PIN box once signing has finished.
                            frmConfirm.txtPinCode.Clear();
                            Logla("frmConfirm.txtPinCode.Clear();");
                            break;
                        case DialogResult.Cancel:
                            Logla("throw new Exception('İşlem iptal edildi !');");
                            // This is not an XMLSignatureException, so it leaves the method
                            // unchanged.
                            throw new Exception("İşlem iptal edildi !", new NullReferenceException());
                    }
                }
                else
                {
                    Logla("if (baseSigner != null)");
                    // Reaching this branch already means refPin and baseSigner are both non-null,
                    // so this test always passes.
                    if (baseSigner != null)
                    {
                        // only pin changed - same cert
                        signedBase64XML = getSignedBase64XML(signature, signingCert, baseSigner);
                        Logla("signedBase64XML = getSignedBase64XML(signature, signingCert, baseSigner);");
                    }
                }

                if (signedBase64XML == null)
                {
                    Logla("İmzalı içerik null ");
                }
                else
                {
                    Logla("İmzalı içerik : " + signedBase64XML);
                }

            }
            catch (XMLSignatureException ex)
            {
                // Only XMLSignatureException is wrapped into a plain Exception carrying its
                // message; every other exception passes through as is.
                Logla("signXML metodunda hata oluştu. " + ex.Message);
                signedBase64XML = null;
                throw new Exception("XML imzalarken hata oluştu \n" + ex.Message);
            }
        }

        /// <summary>
        /// Same flow and shared state as signXML, but it loads only the license, builds no XML
        /// context, and produces a detached CAdES-BES signature over the UTF-8 bytes of
        /// SigningContent.
        /// </summary>
        public void signCades([MarshalAs(UnmanagedType.LPWStr)] out string signedBase64Content, [MarshalAs(UnmanagedType.LPWStr)] string SigningContent, [MarshalAs(UnmanagedType.LPWStr)] string testProjectFolder, [MarshalAs(UnmanagedType.LPWStr)] string owner, [MarshalAs(UnmanagedType.LPWStr)] ref string refPin, [MarshalAs(UnmanagedType.LPWStr)] ref string isCertificateChecked)
        {
            try
            {
                Logla("signCades Başla");
                Logla("SigningContent = " + SigningContent);
                Logla("testProjectFolder = " + testProjectFolder);
                Logla("owner = " + (owner == null ? "null" : "***"));
                Logla("refPin = " + (refPin == null ? "null" : "***"));
                Logla("isCertificateChecked = " + isCertificateChecked);
                checkOwner(owner, out signedBase64Content);

                //***************************************************
                // Lisans Dosyasinin okutulmasi
                ESignHelperUtil.loadLicenceFromFile(testProjectFolder + @"\lisans\lisansFree.xml");
                //***************************************************

                ECertificate signingCert = null;
                try
                {
                    getCertificateFromSmartCard(out smartCardManager, out signingCert);
                    Logla("getCertificateFromSmartCard(out smartCardManager, out signingCert);");
                }
                catch (Exception ex)
                {
                    Logla("Hata : getCertificateFromSmartCard(out smartCardManager, out signingCert);" + ex.Message);
                    throw;
                }

                // Same rule as signXML: only a trimmed "0" triggers validation.
                if (isCertificateChecked.Trim() == "0")
                {
                    bool isValid = ESignHelperValidation.isValidCertificate(signingCert);
                    Logla("bool isValid = ESignHelperValidation.isValidCertificate(signingCert);");

                    if (isValid)
                        isCertificateChecked = "1";
                    else
                        isCertificateChecked = "0";

                    if (!isValid)
                    {
                        signedBase64Content = null;
                        Logla("if (!isValid) Sertifika Geçerli Değil !");
                        MessageBox.Show("Sertifika Geçerli Değil !");
                        return;
                    }

                    refPin = null;
                }

                signedBase64Content = null;

                if (refPin == null || baseSigner == null)
                {
                    Logla("if (refPin == null || baseSigner == null)");
                    bool attr;
                    string nameSurname;
                    string identityNumber;
                    string email;
                    string countryName;
                    showCertificateInfoForm(signingCert, out nameSurname, out identityNumber, out email, out countryName, out attr);
                    Logla("showCertificateInfoForm(signingCert, out nameSurname, out identityNumber, out email, out countryName, out attr);");

                    frmCertificateConfirm frmConfirm = frmCertificateConfirm.instance;
                    Logla("frmCertificateConfirm frmConfirm = frmCertificateConfirm.instance;");
                    frmConfirm.fillFields(nameSurname, identityNumber);
                    Logla("frmConfirm.fillFields(nameSurname, identityNumber);");
                    frmConfirm.setECertificate(signingCert);
                    Logla("frmConfirm.setECertificate(signingCert);");
                    frmConfirm.setSmardCardManager(smartCardManager);
                    Logla("frmConfirm.setSmardCardManager(smartCardManager);");
                    frmConfirm.TopMost = true;
                    Logla("frmConfirm.TopMost = true;");

                    switch (frmConfirm.ShowDialog())
                    {
                        case DialogResult.OK:
                            refPin = frmCertificateConfirm.getSettedPin();
                            Logla("refPin = frmCertificateConfirm.getSettedPin();");
                            baseSigner = frmConfirm.getBaseSigner();
                            Logla("baseSigner = frmConfirm.getBaseSigner();");
                            // The PIN and signer cached here are the same static ones signXML
                            // uses, so a PIN obtained by either method lets the other sign without
                            // the form.
                            signedBase64Content = getCadesSignedBase64(SigningContent, signingCert, baseSigner);
                            Logla("signedBase64Content = getCadesSignedBase64(SigningContent, signingCert, baseSigner);");
                            Logla("İmzalı içerik : " + signedBase64Content);
                            frmConfirm.txtPinCode.Clear();
                            Logla("frmConfirm.txtPinCode.Clear();");
                            break;
                        case DialogResult.Cancel:
                            Logla("throw new Exception('İşlem iptal edildi !');");
                            throw new Exception("İşlem iptal edildi !", new NullReferenceException());
                    }
                }
                else
                {
                    Logla("if (baseSigner != null)");
                    if (baseSigner != null)
                    {
                        // only pin changed - same cert
                        signedBase64Content = getCadesSignedBase64(SigningContent, signingCert, baseSigner);
                        Logla("signedBase64Content = getCadesSignedBase64(SigningContent, signingCert, baseSigner);");
                    }
                }

                if (signedBase64Content == null)
                {
                    Logla("İmzalı içerik null ");
                }
                else
                {
                    Logla("İmzalı içerik : " + signedBase64Content);
                }
            }
            catch (XMLSignatureException ex)
            {
                // Same translation as signXML, including the log and message text that refer to
                // XML.
                Logla("signXML metodunda hata oluştu. " + ex.Message);
                signedBase64Content = null;
                throw new Exception("XML imzalarken hata oluştu \n" + ex.Message);
            }
        }

        /// <summary>
        /// Reads the subject's common name, serial number, email, country and organizational unit,
        /// plus the qualified-certificate flag; it opens no form, and the organizational unit is
        /// read but not returned.
        /// </summary>
        private static void showCertificateInfoForm(ECertificate signingCert,
            out string nameSurname,
            out string identityNumber,
            out string email,
            out string countryName,
            out bool attr)
        {
            EName subjectName = signingCert.getSubject();
            nameSurname = subjectName.getCommonNameAttribute();
            identityNumber = subjectName.getSerialNumberAttribute();
            email = subjectName.getEmailAttribute();
            countryName = subjectName.getCountryNameAttribute();
            string organizationName = subjectName.getOrganizationalUnitNameAttribute();
            attr = signingCert.isQualifiedCertificate();
        }

        /// <summary>
        /// The certificate is added as KeyInfo before sign, so it is carried in the written
        /// signature; the bytes from write are then Base64-encoded.
        /// </summary>
        private static string getSignedBase64XML(XMLSignature signature, ECertificate signingCert, BaseSigner baseSigner)
        {
            signature.addKeyInfo(signingCert);
            signature.sign(baseSigner);

            byte[] bytes = signature.write();

            string s = Convert.ToBase64String(bytes);

            return s;
        }

        /// <summary>
        /// Builds a CMS SignedData with one BES signer; P_VALIDATE_CERTIFICATE_BEFORE_SIGNING is
        /// false, so certificate validation happens only through isValidCertificate in the caller.
        /// </summary>
        private static string getCadesSignedBase64(string signingContent, ECertificate signingCert, BaseSigner baseSigner)
        {
            byte[] content = Encoding.UTF8.GetBytes(signingContent);

            BaseSignedData signedData = new BaseSignedData();

            ISignable data = new SignableByteArray(content);
            signedData.addContent(data);

            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary[EParameters.P_VALIDATE_CERTIFICATE_BEFORE_SIGNING] = false;

            try
            {
                signedData.addSigner(ESignatureType.TYPE_BES, signingCert, baseSigner, null, dictionary);
                // Removes the content from the encoded structure, so the result holds only the
                // signature and a verifier needs the original text.
                signedData.detachContent();
            }
            catch (tr.gov.tubitak.uekae.esya.api.cmssignature.validation.CertificateValidationException ex)
            {
                // A validation failure is written to the console and debug output and not
                // rethrown, so the encoding below still runs.
                string output = ex.getCertStatusInfo().getDetailedMessage();
                Console.WriteLine(output);
                Debug.WriteLine(output);
            }

            byte[] bytes = signedData.getEncoded();
            return Convert.ToBase64String(bytes);
        }

    }

}
