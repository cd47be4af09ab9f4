/*
 * Wraps an XML string as an in-memory document for the signing library, loads the licence file,
 * and loads the DLLs in the application directory that are not yet in the domain.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using tr.gov.tubitak.uekae.esya.api.xmlsignature;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;
using tr.gov.tubitak.uekae.esya.api.common.util;
using System.Reflection;
using System.Windows.Forms;


namespace ESignHelper
{
    public static class ESignHelperUtil
    {
        public static InMemoryDocument createDocumentFromXMLString([MarshalAs(UnmanagedType.LPWStr)]string xml)
        {
            // The string is encoded as UTF-8 bytes and passed with an empty string and two nulls
            // for the remaining constructor arguments.
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            InMemoryDocument doc = new InMemoryDocument(xmlBytes, "", null, null);
            return doc;
        }

        internal static void loadAssemblies()
        {
            //get the names of all dll which related to this project
            String[] allAssemblies_path =
                Directory.GetFiles(ESignHelperValidation.getAppDir(), "*.dll");

            // Paths are compared case-insensitively with each loaded assembly's Location, so a DLL
            // already loaded under different casing is not loaded again.
            var loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
            var loadedPaths = loadedAssemblies.Select(a => a.Location).ToArray();

            //finding dll not yet loaded
            var toLoad = allAssemblies_path.Where(r => !loadedPaths.Contains(r, StringComparer.InvariantCultureIgnoreCase)).ToList<String>();

            //loading dll to domain
            toLoad.ForEach(path => loadedAssemblies.Add(Assembly.LoadFrom(path)));


            // After loading, the names of all assemblies now in the domain are listed in one
            // message box.
            StringBuilder sb = new StringBuilder();
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var item in assemblies)
            {
                sb.AppendLine(item.GetName().Name);
            }
            MessageBox.Show(sb.ToString());
        }

        public static void loadLicenceFromFile(String licenceFilePath)
        {
            // The file is opened read-only and the stream is handed to LicenseUtil; a missing file
            // makes the FileStream constructor throw.
            LicenseUtil.setLicenseXml(new FileStream(licenceFilePath, FileMode.Open, FileAccess.Read));
        }

    }
}
