/*
 * Reports an error by showing its message in an error box titled "Hata", then throwing a plain
 * Exception with the same message.
 */
using System;
using System.Windows.Forms;

namespace ESignHelper
{
    public static class ESignHelperException
    {
        static string exceptionCode;
        static string exceptionMessage;

        public static void throwException(string code, string message)
        {
            exceptionCode = code;
            exceptionMessage = message;
           
            MessageBox.Show(exceptionMessage, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The code is kept only in the static field and is not part of the thrown exception.
            throw new Exception(exceptionMessage);
        }
    }
}
