/*
 * Locates the assembly folder and its configuration folder, verifies XML signatures given as text
 * or as a file path, and checks a certificate against the signing library's validation policy. The
 * verify helpers return the library's validation result as XML, or the exception message when
 * anything fails. The certificate check shows a message box whenever it returns false.
 */
using System;
using System.Runtime.InteropServices;
using log4net;
using tr.gov.tubitak.uekae.esya.api.xmlsignature;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using ESignHelper.Utils;
using tr.gov.tubitak.uekae.esya.api.certificate.validation;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.check.certificate;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.policy;
using System.Windows.Forms;
using System.IO;

namespace nsESignHelperCOM
{
    public static class ESignHelperValidation
    {
        /// <summary>
        /// Appended to the assembly folder, so it does not depend on the testProjectFolder the sign
        /// methods receive.
        /// </summary>
        private static readonly string CONFIGURATION_DIR = @"\Configuration\docs\config";

        /// <summary>
        /// LocalPath turns the CodeBase file URI into a local path with escapes removed, and
        /// GetDirectoryName drops the file name, giving the folder that holds this assembly.
        /// </summary>
        public static string getAppDir()
        {
            return System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        }

        public static string getConfigurationDir()
        {
            return getAppDir() + CONFIGURATION_DIR;
        }

        #region verifySignatureReturnValidationResultXML
        // tek imzali belgenin yeniden imzalanabileceklerini belirlemek icin
        // imzanin dogrulanmasi ve dogrulama sonuclarinin xml'e cevrilmesi
        internal static string verifySignatureFromXMLValue([MarshalAs(UnmanagedType.LPWStr)] string signedXMLValue)
        {
            // The text is trimmed before parsing, and a new Context and Config are built from the
            // configuration folder on every call; both catch blocks return the message string, so
            // the caller gets either result XML or error text.
            try
            {
                // signature-override-config.xml ile alakali config sorunu yasiyoruz o yuzden xmlsignature-config.xml kontrolu yaptirtiyoruz sürekli
                Context context = new Context(getConfigurationDir());
                context.Config = new tr.gov.tubitak.uekae.esya.api.xmlsignature.config.Config(getConfigurationDir() + @"\xmlsignature-config.xml");
                XMLSignature signature = XMLSignature.parse(ESignHelperUtil.createDocumentFromXMLString(signedXMLValue.Trim()), context);
                // verify checks the parsed signature, and toXml serializes the outcome for the
                // caller.
                ValidationResult vr = signature.verify();

                return vr.toXml();
            }
            catch (XMLSignatureException e)
            {
                return e.Message;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        /// <summary>
        /// Same as the text variant, but reads the signed document from the given path; any
        /// failure, including reading the file, returns the exception message.
        /// </summary>
        internal static string verifySignatureFromFilePath([MarshalAs(UnmanagedType.LPWStr)] string signedXMLFilePath)
        {
            try
            {
                // signature-override-config.xml ile alakali config sorunu yasiyoruz o yuzden xmlsignature-config.xml kontrolu yaptirtiyoruz sürekli
                Context context = new Context(getConfigurationDir());
                context.Config = new tr.gov.tubitak.uekae.esya.api.xmlsignature.config.Config(getConfigurationDir() + @"\xmlsignature-config.xml");
                XMLSignature signature = XMLSignature.parse(new FileDocument(new FileInfo(signedXMLFilePath)), context);
                ValidationResult vr = signature.verify();

                return vr.toXml();
            }
            catch (XMLSignatureException e)
            {
                return e.Message;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        #endregion

        // Sertifika kontrolu
        public static bool isValidCertificate(ECertificate certificate)
        {
            // Validates at the current UTC time with the policy from CertValidationPolicyManager.
            // Only CertificateStatus.VALID counts as valid; any other status shows the detailed
            // message and returns false. An exception shows its message and also returns false, so
            // no exception reaches the caller.
            try
            {
                ValidationPolicy vPolicy = CertValidationPolicyManager.getInstance().getValidationPolicy();
                ValidationSystem vs = CertificateValidation.createValidationSystem(vPolicy);
                vs.setBaseValidationTime(DateTime.UtcNow);
                CertificateStatusInfo certStatus = CertificateValidation.validateCertificate(vs, certificate);
                CertificateStatus certificateStatus = certStatus.getCertificateStatus();

                string certStr = certificateStatus.textAl();

                string checkResultXML = certStatus.checkResultsToString();
                string msg = certStatus.getDetailedMessage();
                bool isValid = certificateStatus == CertificateStatus.VALID;

                if (!isValid)
                {
                    MessageBox.Show(msg);
                }

                return isValid;
            }
            catch (Exception e)
            {
                MessageBox.Show("Sertifika Doğrularken hata oluştu :\n" + e.Message);
                return false;
            }
        }
    }
}
