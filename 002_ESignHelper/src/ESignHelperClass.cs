/*
 * Signs an XML string with the certificate on a smart card and hands back the signed XML as Base64
 * through an out parameter. signXML checks the owner bytes, loads the licence and signature config
 * from the given folder, builds the signature and reads the card certificate. It can validate that
 * certificate, and then either asks for confirmation and PIN through frmCertificateConfirm or
 * reuses the signer cached by an earlier call. The static smartCardManager and baseSigner fields
 * carry the card session and signer from one call to the next, and logOut ends that session.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.common.util;
using tr.gov.tubitak.uekae.esya.api.xmlsignature;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.config;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;
using ESignHelper.GUI;
using ESignHelper.Utils;

namespace ESignHelper
{
    public static class ESignHelperClass
    {
        /// <summary>
        /// Set by getCertificateFromSmartCard on every signXML call and given to the confirm form;
        /// logOut uses it to end the card session.
        /// </summary>
        static SmartCardManager smartCardManager = null;
        /// <summary>
        /// Signer returned by the confirm form after OK; while it and refPin are both non-null,
        /// later signXML calls sign with it and do not show the form.
        /// </summary>
        static BaseSigner baseSigner = null;

        /// <summary>
        /// Does nothing if signXML has not yet set the manager; the cached baseSigner field is not
        /// changed here.
        /// </summary>
        internal static void logOut()
        {
            if (smartCardManager != null)
            {
                smartCardManager.logout();
            }
        }




        /// <summary>
        /// refPin and isCertificateChecked are state the caller keeps between calls. Example: a
        /// first call with isCertificateChecked "0" validates the certificate, sets it to "1" and
        /// nulls refPin, so the form is shown and OK fills refPin and baseSigner; a second call
        /// with "1" and that refPin skips validation and the form and signs with the cached signer.
        /// </summary>
        public static void signXML([MarshalAs(UnmanagedType.LPWStr)] out string signedBase64XML, [MarshalAs(UnmanagedType.LPWStr)]string SigningXML, [MarshalAs(UnmanagedType.LPWStr)]string testProjectFolder, [MarshalAs(UnmanagedType.LPWStr)]string owner, [MarshalAs(UnmanagedType.LPWStr)]ref string refPin, [MarshalAs(UnmanagedType.LPWStr)]ref string isCertificateChecked)
        {
            try
            {
                byte[] ownerBytes = Encoding.ASCII.GetBytes(owner);
                // The owner string must ASCII-encode to exactly the bytes in Owner.KEY; otherwise
                // the output is nulled and an ESYAException is thrown before the licence, config
                // or card are touched.
                if (!Owner.KEY.SequenceEqual(ownerBytes))
                {
                    signedBase64XML = null;
                    throw new ESYAException();
                }
                Context context = loadSettings(testProjectFolder);

                XMLSignature signature = createSignature(SigningXML, context);

                ECertificate signingCert = null;
                getCertificateFromSmartCard(out smartCardManager, out signingCert);

                // Validation runs only when the trimmed value is "0". A failed check throws a
                // plain Exception that this method's catch does not handle; a passed check nulls
                // refPin so the confirm form is shown below.
                if (isCertificateChecked.Trim() == "0")
                {
                    Boolean isCertificateValid = ESignHelperValidation.isValidCertificate(signingCert);
                    isCertificateChecked = isCertificateValid ? "1" : "0";
                    if (!isCertificateValid)
                    {
                        signedBase64XML = null;
                        throw new Exception("Sertifika Geçerli Değil !");
                    }
                    refPin = null;
                }
                // The out value must be assigned on every path; it stays null if the dialog
                // returns anything other than OK or Cancel.
                signedBase64XML = null;
                if (refPin == null || baseSigner == null)
                {
                    String nameSurname;
                    String identityNumber;
                    String email;
                    String countryName;
                    Boolean attr;
                    showCertificateInfoForm(signingCert, out nameSurname, out identityNumber, out email, out countryName, out attr);
                    frmCertificateConfirm result = frmCertificateConfirm.instance;
                    result.fillFields(nameSurname, identityNumber);
                    result.setECertificate(signingCert);
                    result.setSmardCardManager(smartCardManager);
                    result.TopMost = true;
                    // OK takes the PIN and signer prepared by the form, signs, then clears the PIN
                    // box of the shared form instance; Cancel throws a plain Exception that
                    // reaches the caller.
                    switch (result.ShowDialog())
                    {
                        case DialogResult.OK:
                            refPin = frmCertificateConfirm.getSettedPin();
                            baseSigner = result.getBaseSigner();
                            signedBase64XML = getSignedBase64XML(signature, signingCert, baseSigner);
                            result.txtPinCode.Clear();
                            break;
                        case DialogResult.Cancel:
                            throw new Exception("İşlem iptal edildi !");

                    }
                }
                else
                {
                    if (baseSigner != null)
                    {
                        signedBase64XML = getSignedBase64XML(signature, signingCert, baseSigner);
                    }
                }


            }
            catch (XMLSignatureException e)
            {
                // Only XMLSignatureException is handled here, by nulling the output and showing
                // the message; every other exception reaches the caller.
                signedBase64XML = null;
                MessageBox.Show("XML imzalarken hata oluştu \n" + e.Message);
            }
        }

        /// <summary>
        /// Attaches the certificate as KeyInfo, signs with the given signer, then Base64-encodes
        /// the bytes the signature writes.
        /// </summary>
        private static string getSignedBase64XML(XMLSignature signature, ECertificate signingCert, BaseSigner baseSigner)
        {
            signature.addKeyInfo(signingCert);
            signature.sign(baseSigner);
            byte[] bytes = signature.write();
            String result = System.Convert.ToBase64String(bytes);
            return result;
        }

        /// <summary>
        /// Shows no form: it only reads the subject's common name, serial number, e-mail and
        /// country, and whether the certificate is qualified, into the out parameters.
        /// </summary>
        private static void showCertificateInfoForm(ECertificate signingCert, out string nameSurname, out string identityNumber, out string email, out string countryName, out Boolean attr)
        {
            EName subject = signingCert.getSubject();
            nameSurname = subject.getCommonNameAttribute();
            identityNumber = subject.getSerialNumberAttribute();
            email = subject.getEmailAttribute();
            countryName = subject.getCountryNameAttribute();
            String ou = subject.getOrganizationalUnitNameAttribute();
            attr = signingCert.isQualifiedCertificate(); // Nitelikli Sertifika
        }

        /// <summary>
        /// The out parameter has the same name as the static field, and signXML passes that field,
        /// so the field receives the manager from SmartCardManager.getInstance.
        /// </summary>
        private static void getCertificateFromSmartCard(out SmartCardManager smartCardManager, out ECertificate signingCert)
        {
            smartCardManager = SmartCardManager.getInstance();


            signingCert = smartCardManager.getSignatureCertificate(true, /*identity*/ false);
        }

        private static XMLSignature createSignature(string SigningXML, Context context)
        {
            // SigningTime is local time at creation, and the whole input string becomes the single
            // document added to the signature.
            XMLSignature signature = new XMLSignature(context)
            {
                SigningTime = DateTime.Now
            };
            signature.addDocument(ESignHelperUtil.createDocumentFromXMLString(SigningXML));
            return signature;
        }

        /// <summary>
        /// The folder must hold lisans\lisansFree.xml and docs\config\xmlsignature-config.xml, e.g.
        /// C:\Proj gives C:\Proj\lisans\lisansFree.xml. The licence is loaded before the Context is
        /// built, and a missing licence file makes the FileStream throw.
        /// </summary>
        private static Context loadSettings(string testProjectFolder)
        {
            ESignHelperUtil.loadLicenceFromFile(testProjectFolder + @"\lisans\lisansFree.xml");
            Context context = new Context(testProjectFolder + @"\docs\config");
            context.Config = new Config(testProjectFolder + @"\docs\config\xmlsignature-config.xml");
            return context;
        }
    }
}
