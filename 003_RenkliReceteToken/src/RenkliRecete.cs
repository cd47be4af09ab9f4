/*
 * Gets a prescription-service token over HTTP and returns it as a string marshalled for native
 * callers. TokenOlustur builds a ReceteToken from the doctor and facility numbers and fixed
 * credentials, then posts it as JSON. It reads the token from the response's Token header, and any
 * failure is returned as the innermost exception message instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace RenkliReceteToken
{
    public static class RenkliRecete
    {
        /// <summary>
        /// Read once, when the class is first used: the app setting wins if present, otherwise the
        /// built-in base address applies.
        /// </summary>
        private static string BaseURL = System.Configuration.ConfigurationManager.AppSettings["RenkliReceteBaseURL"] ?? "https://renklirecete.saglik.gov.tr/";

        [return: MarshalAs(UnmanagedType.LPStr)]
        public static String TokenOlustur(long _DoktorTc, int _tesiskodu)
        {

            try
            {
                using HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseURL);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                Utilities.ReceteToken token = new Utilities.ReceteToken();
                token.DoktorTc = _DoktorTc.ToString();
                token.TesisKodu = _tesiskodu.ToString();
                token.Sifre = "<PASSWORD>";
                token.KullaniciAdi = "<USERNAME>";
                using HttpResponseMessage response = client.PostAsJsonAsync("api/receteapi/tokenolustur", token).Result;
                IEnumerable<string> xResponseData;
                response.Headers.TryGetValues("Token", out xResponseData);
                string strToken = xResponseData.FirstOrDefault();
                return "Token:" + strToken;
            }
            catch (Exception E)
            {
                // Callers tell success from failure only by the "Token:" prefix, since errors come
                // back as plain text.
                return E.GetBaseException().Message;

            }


        }

    }
}
