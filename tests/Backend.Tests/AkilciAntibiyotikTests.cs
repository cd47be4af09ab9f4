/*
 * Checks AkilciAntibiyotik against an AntibiyotikServisi listener on a local port. The cases are
 * the score and advice for diagnosis signs, an empty answer on 401, the antibiotics for a positive
 * test, and an exception when nothing listens. Each test opens the listener in a using block, so
 * the port is free again for the next test.
 */
using System;
using System.Net;
using AkilciAntibiyotikNS;
using Newtonsoft.Json;
using StandIns;
using Xunit;

public class AkilciAntibiyotikTests
{
    const string Url = "http://127.0.0.1:18506/";

    [Fact]
    public void TaniDegerlendir_sends_the_signs_and_returns_the_score_and_advice()
    {
        using (HttpListener servis = AntibiyotikServisi.Start(Url))
        {
            // Fever, swollen lymph nodes, no cough and age 10: four points; allergic to penicillin.
            string json = AkilciAntibiyotik.TaniDegerlendir("kullanici", "sifre", 1, 12345678901, 10, 1, 0, "J02.9", 1, 0);

            // TaniDegerlendir reaches its threshold of 4 this way: fever, lymph nodes and no cough
            // give 3, and age 10 lies in 3-14 and adds 1. The allergy turns Amoksisilin into
            // Klaritromisin.
            TaniDegerlendirServisSonucDTO sonuc = JsonConvert.DeserializeObject<TaniDegerlendirServisSonucDTO>(json);
            Assert.Equal(4, sonuc.Puan);
            Assert.Equal(ServisSonucDurumu.BASARILI, sonuc.Durum);
            Assert.Equal("Klaritromisin", Assert.Single(sonuc.Antibiyotikler).AntibiyotikAdi);
        }
    }

    [Fact]
    public void TaniDegerlendir_answered_401_returns_empty()
    {
        using (HttpListener servis = AntibiyotikServisi.Start(Url))
        {
            // An empty user name makes the service answer 401, and for that an empty string is
            // expected.
            Assert.Equal("", AkilciAntibiyotik.TaniDegerlendir("", "sifre", 0, 12345678901, 10, 1, 0, "J02.9", 0, 0));
        }
    }

    [Fact]
    public void TestSonucuGir_sends_a_positive_test_and_returns_the_antibiotics()
    {
        using (HttpListener servis = AntibiyotikServisi.Start(Url))
        {
            string json = AkilciAntibiyotik.TestSonucuGir("kullanici", "sifre", 0, 12345678901, 30, "J02.9", (int)TestSonucu.Pozitif);

            TestSonucGirisiServisSonucDTO sonuc = JsonConvert.DeserializeObject<TestSonucGirisiServisSonucDTO>(json);
            Assert.Equal(ServisSonucDurumu.BASARILI, sonuc.Durum);
            // Amoksisilin is expected, so this request must not mark a penicillin allergy.
            Assert.Equal("Amoksisilin", Assert.Single(sonuc.Antibiyotikler).AntibiyotikAdi);
        }
    }

    [Fact]
    public void TestSonucuGir_with_no_service_listening_throws()
    {
        // No listener is open on the port here, so the request itself fails.
        Assert.ThrowsAny<Exception>(() => AkilciAntibiyotik.TestSonucuGir("kullanici", "sifre", 0, 12345678901, 30, "J02.9", (int)TestSonucu.Pozitif));
    }
}
