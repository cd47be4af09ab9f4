/*
 * Stores a code and message in static fields, then throws a plain Exception carrying only the
 * message, not the code.
 */
using System;

namespace nsESignHelperCOM
{
    public static class ESignHelperException
    {
        private static string exceptionCode;
        private static string exceptionMessage;

        public static void throwException(string code, string message)
        {
            ESignHelperException.exceptionCode = code;
            ESignHelperException.exceptionMessage = message;
            throw new Exception(ESignHelperException.exceptionMessage);
        }

    }
}
