/*
 * Holds the bytes checkOwner compares against the ASCII-encoded owner argument.
 */
namespace nsESignHelperCOM
{
    public class Owner
    {
        public static readonly byte[] KEY = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
    }
}
