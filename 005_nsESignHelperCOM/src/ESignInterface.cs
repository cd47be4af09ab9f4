/*
 * Declares the dual COM interface that native callers use to log out and to sign XML or CAdES
 * content. Strings are marshalled as wide-character pointers. The signed result returns in an out
 * parameter, and the PIN and certificate-check flag are passed by ref.
 */
using System.Runtime.InteropServices;

namespace nsESignHelperCOM
{
    /// <summary>
    /// COM arayüzü: ClsESignHelperCOM'un native programlara açtığı metotlar.
    /// </summary>
    [ComVisible(true),
    InterfaceType(ComInterfaceType.InterfaceIsDual),
    Guid("2104C9FD-76DB-4700-ACB8-5BD803C0FFBF")]
    public interface ESignInterface
    {
        void logOut();

        /// <summary>
        /// Native callers bind to this method and parameter order, so reordering either one breaks
        /// them.
        /// </summary>
        void signXML([MarshalAs(UnmanagedType.LPWStr)] out string signedBase64XML, [MarshalAs(UnmanagedType.LPWStr)] string SigningXML, [MarshalAs(UnmanagedType.LPWStr)] string testProjectFolder, [MarshalAs(UnmanagedType.LPWStr)] string owner, [MarshalAs(UnmanagedType.LPWStr)] ref string refPin, [MarshalAs(UnmanagedType.LPWStr)] ref string isCertificateChecked);

        void signCades([MarshalAs(UnmanagedType.LPWStr)] out string signedBase64Content, [MarshalAs(UnmanagedType.LPWStr)] string SigningContent, [MarshalAs(UnmanagedType.LPWStr)] string testProjectFolder, [MarshalAs(UnmanagedType.LPWStr)] string owner, [MarshalAs(UnmanagedType.LPWStr)] ref string refPin, [MarshalAs(UnmanagedType.LPWStr)] ref string isCertificateChecked);
    }
}
