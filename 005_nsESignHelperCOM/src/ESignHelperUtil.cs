/*
 * Helpers that wrap an XML string as a signable document, load the assembly folder's DLLs and
 * install the signing library license.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using tr.gov.tubitak.uekae.esya.api.common.util;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;

namespace nsESignHelperCOM
{
    public static class ESignHelperUtil
    {
        /// <summary>
        /// Encodes the XML as UTF-8 and wraps the bytes in an InMemoryDocument; a null string makes
        /// GetBytes throw ArgumentNullException.
        /// </summary>
        public static InMemoryDocument createDocumentFromXMLString([MarshalAs(UnmanagedType.LPWStr)] string xml)
        {
            byte[] xmlByte = Encoding.UTF8.GetBytes(xml);
            InMemoryDocument xmlContent = new InMemoryDocument(xmlByte, "", null, null);

            return xmlContent;
        }

        /// <summary>
        /// Loads each DLL in the assembly folder whose path, compared case-insensitively, matches
        /// no loaded assembly's location, then lists every loaded assembly name in a message box.
        /// </summary>
        internal static void loadAssemblies()
        {
            var loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
            var loadedPaths = loadedAssemblies.Select(a => a.Location).ToArray();
            var referencedPaths = Directory.GetFiles(ESignHelperValidation.getAppDir(), "*.dll");
            var toLoad = referencedPaths.Where(r => !loadedPaths.Contains(r, StringComparer.InvariantCultureIgnoreCase)).ToList();
            toLoad.ForEach(path => loadedAssemblies.Add(Assembly.LoadFrom(path)));
            StringBuilder sb = new StringBuilder();
            foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
            {
                sb.AppendLine(ass.GetName().Name);
            }
            MessageBox.Show(sb.ToString());
        }

        /// <summary>
        /// A missing file throws from the FileStream constructor before LicenseUtil is reached.
        /// </summary>
        internal static void loadLicenceFromFile(string licenceFilePath)
        {
            // Lisans Dosyasinin okutulmasi
            LicenseUtil.setLicenseXml(new System.IO.FileStream(licenceFilePath, FileMode.Open, FileAccess.Read));
        }
    }

}
