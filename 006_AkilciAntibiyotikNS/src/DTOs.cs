/*
 * Property-only classes that carry data to and from the service as JSON, with property names as
 * field names. Each request object pairs a HastaBilgileriDTO with one details object, and the
 * result classes pair a ServisSonucDurumu and a message with a payload.
 */
using System.Collections.Generic;

namespace AkilciAntibiyotikNS
{
    public class HastaBilgileriDTO
    {
        public bool PenisilinAlerjisiVarMi { get; set; }
        public long HastaTc { get; set; }
        public int HastaYasi { get; set; }
    }

    public class TaniBilgileriDTO
    {
        public bool AtesVarMi { get; set; }
        public bool LenfIltihabiVarMi { get; set; }
        public bool BademcikLezyonuVarMi { get; set; }
        public bool OksurukVarMi { get; set; }
        public string ICD10TaniKodu { get; set; }
    }

    /// <summary>
    /// Body of the TaniDegerlendir request; both parts are filled before posting.
    /// </summary>
    public class TaniDegerlendirmeParametreleriDTO
    {
        public HastaBilgileriDTO HastaBilgileri { get; set; }
        public TaniBilgileriDTO TaniBilgileri { get; set; }
    }

    public class TaniDegerlendirServisSonucDTO
    {
        public int Puan { get; set; }
        public string Mesaj { get; set; }
        public ServisSonucDurumu Durum { get; set; }
        public List<AntibiyotikDTO> Antibiyotikler { get; set; }
    }

    public class AntibiyotikDTO
    {
        public string AntibiyotikAdi { get; set; }
        public string KullanimDozu { get; set; }
        public string KullanimSuresi { get; set; }
    }

    public class TestSonucuGirisParametreleriDTO
    {
        public HastaBilgileriDTO HastaBilgileri { get; set; }
        public TestSonucBilgileriDTO TestSonucBilgileri { get; set; }
    }

    /// <summary>
    /// TestSonucuGir never sets TaniPuani, so it goes out as 0.
    /// </summary>
    public class TestSonucBilgileriDTO
    {
        public string ICD10TaniKodu { get; set; }
        public int TaniPuani { get; set; }
        public TestTipi TestTipi { get; set; }
        public TestSonucu TestSonucu { get; set; }
    }

    public class TestSonucGirisiServisSonucDTO
    {
        public string Mesaj { get; set; }
        public ServisSonucDurumu Durum { get; set; }
        public List<AntibiyotikDTO> Antibiyotikler { get; set; }
    }

    /// <summary>
    /// Generic wrapper in which State and Message describe the outcome and Result carries a payload
    /// of type T.
    /// </summary>
    public class ServisSonucu<T>
    {
        public ServisSonucDurumu State { get; set; }
        public string Message { get; set; }
        public T Result { get; set; }
    }
}
