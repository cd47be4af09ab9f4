/*
 * Lazily creates one shared instance that reads certval-policy.xml from Configuration\docs\config
 * under the application directory and caches the parsed validation policy. getValidationPolicy
 * rereads the file only while the cache is empty, so after reset the next call loads it again.
 */
using System;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.policy;
using System.IO;

namespace ESignHelper.Utils
{
    public class CertValidationPolicyManager
    {

        private ValidationPolicy validationPolicy = null;
        private static CertValidationPolicyManager instance = null;


        private CertValidationPolicyManager()
        {
            init();
        }

        public ValidationPolicy getValidationPolicy()
        {
            init();
            return this.validationPolicy;
        }


        public static CertValidationPolicyManager getInstance()
        {
            if (instance == null)
            {
                instance = new CertValidationPolicyManager();
            }
            return instance;
        }

        /// <summary>
        /// Yüklenmiş Policy'i temizler.
        /// </summary>
        public void reset()
        {
            this.validationPolicy = null;
        }

        private void init()
        {
            if (validationPolicy == null)
            {
                string currPath = ESignHelperValidation.getAppDir();
                String path = currPath + "\\Configuration\\docs\\config\\certval-policy.xml";
                // The stream is disposed after parsing; a missing file makes the FileStream
                // constructor throw, from getInstance on first use or from getValidationPolicy
                // after reset.
                using (FileStream policyFile = new FileStream(path, FileMode.Open, FileAccess.Read))
                    validationPolicy = PolicyReader.readValidationPolicy(policyFile);
            }
        }
    }
}
