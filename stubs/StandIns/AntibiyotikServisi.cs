// Stand-in for the rational-antibiotic (akılcı antibiyotik) web service, which can't be had here;
// not the real service. A call whose username, password or uygulamakodu header is empty gets 401.
// TaniDegerlendir scores the sore-throat signs it is sent (fever, tonsil lesion, swollen lymph
// nodes, no cough: a point each; age 3-14 adds one, 45 and over takes one away): 4 and more calls
// for antibiotics, 2 and 3 for a rapid antigen test, less for none. TestSonucuGir gives
// antibiotics for a positive rapid antigen test and none for a negative one. A patient allergic
// to penicillin gets another antibiotic.
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public static class AntibiyotikServisi
    {
        // ServisSonucDurumu: HATA 0, BASARILI 1, UYARI 2; TestSonucu: Negatif 1, Pozitif 2.
        const int HATA = 0, BASARILI = 1, UYARI = 2;
        const int NEGATIF = 1, POZITIF = 2;

        public static HttpListener Start(string prefix)
        {
            return StandInHost.Serve(prefix, Handle);
        }

        static void Handle(HttpListenerContext context)
        {
            if (new[] { "username", "password", "uygulamakodu" }.Any(h => string.IsNullOrEmpty(context.Request.Headers[h])))
            {
                StandInHost.Reply(context, 401, "text/plain", "Kullanıcı adı, şifre ve uygulama kodu gerekli");
                return;
            }
            JObject istek = StandInHost.ReadJson(context);
            JToken hasta = istek?["HastaBilgileri"];
            JObject sonuc = null;
            if (hasta != null && istek["TaniBilgileri"] != null && StandInHost.Path(context) == "/api/akilciantibiyotik/tanidegerlendir")
                sonuc = TaniDegerlendir(hasta, istek["TaniBilgileri"]);
            else if (hasta != null && istek["TestSonucBilgileri"] != null && StandInHost.Path(context) == "/api/akilciantibiyotik/testsonucugir")
                sonuc = TestSonucuGir(hasta, istek["TestSonucBilgileri"]);
            if (sonuc == null)
                StandInHost.Reply(context, 400, "text/plain", "Geçersiz istek");
            else
                StandInHost.Reply(context, 200, "application/json", sonuc.ToString(Newtonsoft.Json.Formatting.None));
        }

        static JObject TaniDegerlendir(JToken hasta, JToken tani)
        {
            int puan = new[] { "AtesVarMi", "BademcikLezyonuVarMi", "LenfIltihabiVarMi" }.Count(bulgu => (bool?)tani[bulgu] == true);
            if ((bool?)tani["OksurukVarMi"] != true)
                puan++;
            int yas = (int?)hasta["HastaYasi"] ?? 0;
            if (yas >= 3 && yas <= 14)
                puan++;
            else if (yas >= 45)
                puan--;
            JObject sonuc;
            if (puan >= 4)
                sonuc = Sonuc(BASARILI, "Antibiyotik tedavisi önerilir", Antibiyotikler(hasta));
            else if (puan >= 2)
                sonuc = Sonuc(UYARI, "Hızlı antijen testi yapılması önerilir", new JArray());
            else
                sonuc = Sonuc(BASARILI, "Antibiyotik önerilmez", new JArray());
            sonuc.AddFirst(new JProperty("Puan", puan));
            return sonuc;
        }

        static JObject TestSonucuGir(JToken hasta, JToken test)
        {
            int testSonucu = (int?)test["TestSonucu"] ?? 0;
            if (testSonucu == POZITIF)
                return Sonuc(BASARILI, "Test pozitif: antibiyotik tedavisi önerilir", Antibiyotikler(hasta));
            if (testSonucu == NEGATIF)
                return Sonuc(BASARILI, "Test negatif: antibiyotik önerilmez", new JArray());
            return Sonuc(HATA, "Test sonucu belirtilmemiş", new JArray());
        }

        static JObject Sonuc(int durum, string mesaj, JArray antibiyotikler)
        {
            return new JObject { ["Mesaj"] = mesaj, ["Durum"] = durum, ["Antibiyotikler"] = antibiyotikler };
        }

        static JArray Antibiyotikler(JToken hasta)
        {
            bool cocuk = ((int?)hasta["HastaYasi"] ?? 0) < 18;
            JObject antibiyotik = (bool?)hasta["PenisilinAlerjisiVarMi"] == true
                ? new JObject { ["AntibiyotikAdi"] = "Klaritromisin", ["KullanimDozu"] = cocuk ? "15 mg/kg/gün, 2 doz" : "2 x 500 mg" }
                : new JObject { ["AntibiyotikAdi"] = "Amoksisilin", ["KullanimDozu"] = cocuk ? "50 mg/kg/gün, 2 doz" : "2 x 1000 mg" };
            antibiyotik["KullanimSuresi"] = "10 gün";
            return new JArray(antibiyotik);
        }
    }
}
