/*
 * Verifies XML signatures and checks certificate validity using configuration under the
 * application directory. Both verify methods build a Context from Configuration\docs\config beside
 * the running assembly, parse the signature and return the validation result as XML text, or an
 * exception message instead. isValidCertificate validates against the policy cached by
 * CertValidationPolicyManager and reports failures in a message box.
 */
using System;
using tr.gov.tubitak.uekae.esya.api.xmlsignature;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.config;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.policy;
using tr.gov.tubitak.uekae.esya.api.certificate.validation;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using System.Windows.Forms;
using ESignHelper.Utils;
using ESignHelper.GUI;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using System.Runtime.InteropServices;
using System.IO;

namespace ESignHelper
{
    public static class ESignHelperValidation
    {

        /// <summary>
        /// Appended to getAppDir, which returns the directory without a trailing backslash, so this
        /// part starts with one.
        /// </summary>
        private static readonly String CONFIGURATION_DIR = @"\Configuration\docs\config";

        public static String getAppDir()
        {
            return Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        }

        public static String getConfigurationDir()
        {
            return getAppDir() + CONFIGURATION_DIR;
        }

        /// <summary>
        /// Trims the input before parsing. Any failure returns the exception message in place of
        /// the result XML, so the caller gets a string either way and must tell the two apart by
        /// content.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        internal static string verifySignatureFromXMLValue([MarshalAs(UnmanagedType.LPWStr)]string signedXMLValue)
        {
            try
            {
                Context context = new Context(getConfigurationDir());
                context.Config = new Config(getConfigurationDir() + @"\xmlsignature-config.xml");
                XMLSignature signature = XMLSignature.parse(ESignHelperUtil.createDocumentFromXMLString(signedXMLValue.Trim()), context);
                ValidationResult res = signature.verify();
                return res.toXml();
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
        /// Works like verifySignatureFromXMLValue, but reads the signed XML from the file at the
        /// given path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        internal static string verifySignatureFromFilePath([MarshalAs(UnmanagedType.LPWStr)]string signedXMLFilePath)
        {
            try
            {
                Context context = new Context(getConfigurationDir());
                context.Config = new Config(getConfigurationDir() + @"\xmlsignature-config.xml");
                XMLSignature signature = XMLSignature.parse(new FileDocument(new FileInfo(signedXMLFilePath)), context);
                ValidationResult res = signature.verify();
                return res.toXml();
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
        /// Sertifikanın geçerli olup olmadığını döner; geçerli değilse nedenini mesaj kutusunda gösterir.
        /// </summary>
        public static Boolean isValidCertificate(ECertificate certificate)
        {
            try
            {
                // The policy is read from certval-policy.xml on first use and then cached by the
                // manager.
                ValidationPolicy policy = CertValidationPolicyManager.getInstance().getValidationPolicy();
                ValidationSystem vs = CertificateValidation.createValidationSystem(policy);
                // Validation is done as of the current UTC time.
                vs.setBaseValidationTime(DateTime.UtcNow);
                tr.gov.tubitak.uekae.esya.api.certificate.validation.check.certificate.CertificateStatusInfo result
                    = CertificateValidation.validateCertificate(vs, certificate);

                tr.gov.tubitak.uekae.esya.api.certificate.validation.CertificateStatus certStatus = result.getCertificateStatus();
                String certStatusValue = certStatus.textAl();
                String validationResult = result.checkResultsToString();
                String validationDetailedMsg = result.getDetailedMessage();

                // Only the VALID status counts; every other status shows the detailed message and
                // returns false.
                Boolean validation = certStatus == tr.gov.tubitak.uekae.esya.api.certificate.validation.CertificateStatus.VALID;
                if (!validation)
                {
                    MessageBox.Show(validationDetailedMsg);
                }
                return validation;
            }
            catch (Exception e)
            {
                // Any exception, including a missing policy file, is shown and reported as an
                // invalid certificate.
                MessageBox.Show("Sertifika Doğrularken hata oluştu :\n" + e.Message);
                return false;
            }
        }

    }
}
