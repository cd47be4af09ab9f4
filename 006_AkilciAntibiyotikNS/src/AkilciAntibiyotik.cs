/*
 * Sends two kinds of JSON POST request to a web service and returns the reply as a string, with
 * string parameters marshaled for native callers. Each method builds its own HttpClient from the
 * shared BaseURL, adds credentials and an application code as headers, packs its flat arguments
 * into the nested DTOs and blocks on the result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.InteropServices;

namespace AkilciAntibiyotikNS
{
    public static class AkilciAntibiyotik
    {
        /// <summary>
        /// Read once, on first use of the class; if the AkilciAntibiyotikBaseURL app setting is
        /// absent, the fallback address is used.
        /// </summary>
        private static string BaseURL = System.Configuration.ConfigurationManager.AppSettings["AkilciAntibiyotikBaseURL"] ?? "https://hsyshes.saglik.gov.tr/";

        /// <summary>
        /// Strings in and out are marshaled as LPStr, null-terminated ANSI text. Returns the body
        /// on a success status, an empty string on any other status, and the base exception's
        /// message if sending throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string TaniDegerlendir(
          [MarshalAs(UnmanagedType.LPStr)] string _WSUserName,
          [MarshalAs(UnmanagedType.LPStr)] string _WSPassword,
          int _Penisilin,
          long _HastaTc,
          int _HastaYasi,
          int _AtesVarMi,
          int _BademcikLezyonuVarMi,
          [MarshalAs(UnmanagedType.LPStr)] string _ICD10TaniKodu,
          int _LenfIltihabiVarMi,
          int _OksurukVarMi)
        {
            // A new client per call, disposed when the method ends, so the headers below apply
            // only to this request.
            using var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(BaseURL);
            httpClient.DefaultRequestHeaders.Add("username", _WSUserName);
            httpClient.DefaultRequestHeaders.Add("password", _WSPassword);
            httpClient.DefaultRequestHeaders.Add("uygulamakodu", "YOUR_APPLICATION_CODE");

            TaniDegerlendirmeParametreleriDTO degerlendirilecekParam = new TaniDegerlendirmeParametreleriDTO();
            // Only exactly 1 makes a flag true; 0, 2 or -1 all give false. The same rule holds for
            // the flags below.
            degerlendirilecekParam.HastaBilgileri = new HastaBilgileriDTO()
            {
                PenisilinAlerjisiVarMi = _Penisilin == 1,
                HastaTc = _HastaTc,
                HastaYasi = _HastaYasi,
            };

            degerlendirilecekParam.TaniBilgileri = new TaniBilgileriDTO()
            {
                AtesVarMi = _AtesVarMi == 1,
                BademcikLezyonuVarMi = _BademcikLezyonuVarMi == 1,
                ICD10TaniKodu = _ICD10TaniKodu,
                LenfIltihabiVarMi = _LenfIltihabiVarMi == 1,
                OksurukVarMi = _OksurukVarMi == 1
            };

            // GetBaseException unwraps the AggregateException that .Result throws, so the caller
            // gets the inner message, such as a connection error.
            try
            {
                using HttpResponseMessage response = httpClient.PostAsJsonAsync("api/AkilciAntibiyotik/TaniDegerlendir", degerlendirilecekParam).Result;
                if (response.IsSuccessStatusCode)
                    return response.Content.ReadAsStringAsync().Result;
                else
                    return "";
            }
            catch (Exception ex)
            {
                return ex.GetBaseException().Message;
            }
        }

        [return: MarshalAs(UnmanagedType.LPStr)]
        public static string TestSonucuGir(
            [MarshalAs(UnmanagedType.LPStr)] string _WSUserName,
            [MarshalAs(UnmanagedType.LPStr)] string _WSPassword,
            int _Penisilin,
            long _HastaTc,
            int _HastaYasi,
            [MarshalAs(UnmanagedType.LPStr)] string _ICD10TaniKodu,
            int _TestSonucu)
        {
            using var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(BaseURL);
            httpClient.DefaultRequestHeaders.Add("username", _WSUserName);
            httpClient.DefaultRequestHeaders.Add("password", _WSPassword);
            httpClient.DefaultRequestHeaders.Add("uygulamakodu", "YOUR_APPLICATION_CODE");
            TestSonucuGirisParametreleriDTO girilecekParam = new TestSonucuGirisParametreleriDTO();
            girilecekParam.HastaBilgileri = new HastaBilgileriDTO()
            {
                PenisilinAlerjisiVarMi = _Penisilin == 1,
                HastaTc = _HastaTc,
                HastaYasi = _HastaYasi
            };
            // TestTipi is fixed to HizliAntijenTesti and TaniPuani stays 0. The cast has no range
            // check: 2 gives Pozitif, 1 Negatif, and 5 passes on as an unnamed TestSonucu value.
            girilecekParam.TestSonucBilgileri = new TestSonucBilgileriDTO()
            {
                TestTipi = TestTipi.HizliAntijenTesti,
                TestSonucu = (TestSonucu)_TestSonucu,
                ICD10TaniKodu = _ICD10TaniKodu,
            };
            using HttpResponseMessage response = httpClient.PostAsJsonAsync("api/AkilciAntibiyotik/TestSonucuGir", girilecekParam).Result;
            // There is no catch here, so a network or serialization failure reaches the caller as
            // an exception.
            if (response.IsSuccessStatusCode)
                return response.Content.ReadAsStringAsync().Result;
            else
                return "";
        }
    }
}
