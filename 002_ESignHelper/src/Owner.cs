/*
 * Holds the ASCII bytes that signXML compares, byte for byte, with its owner argument.
 */
using System.Text;

namespace ESignHelper
{
    public class Owner
    {
        public static readonly byte[] KEY = Encoding.ASCII.GetBytes("OWNER_KEY_PLACEHOLDER");
    }
}
