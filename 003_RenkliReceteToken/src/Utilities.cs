/*
 * Holds the data shapes sent to and received from the prescription service, all nested in one
 * static class. ReceteToken is the body TokenOlustur posts to get a token. The other classes carry
 * prescription lists, query ranges, prescription content with its drugs, and result codes. The
 * enums hold coded choices, each starting with Dummy at zero, which is the value an unset field of
 * that type takes.
 */
using System;
using System.Collections.Generic;

namespace RenkliReceteToken
{
    public static class Utilities
    {
        #region request modelleri
        public class ReceteListe
        {
            /// <summary>
            /// Initialised inline, so a new ReceteListe starts with an empty list rather than null.
            /// </summary>
            public List<ReceteObject> receteListe = new List<ReceteObject>();
        }
        /// <summary>
        /// Uses public fields rather than properties, and System.Text.Json only reads fields when
        /// IncludeFields is set.
        /// </summary>
        public class ReceteObject
        {
            public string Id;
            public string Kod;
            public string MedulaKod;
            /// <summary>
            /// Left unset, this is DateTime.MinValue, while SilinmeTarih below can be null.
            /// </summary>
            public DateTime Tarih;
            public string DoktorTc;
            public string HastaTc;
            public string ReceteXml;
            public bool Silindi;
            public DateTime? SilinmeTarih;
        }
        /// <summary>
        /// Property names are lower camel case and the date bounds are strings, so they go out
        /// exactly as the caller formats them.
        /// </summary>
        public class ReceteListeParam
        {
            public string kullaniciAdi { get; set; }
            public string sifre { get; set; }
            public string tesisKodu { get; set; }
            public string baslangic { get; set; }
            public string bitis { get; set; }
        }

        public class ReceteBilgi
        {
            public string Id { get; set; }
            public string No { get; set; }
            public DateTime Tarih { get; set; }
            public string HastaTcKimlikNo { get; set; }
            public string DoktorTcKimlikNo { get; set; }
            public string TesisNo { get; set; }
            public string ProvizyonNo { get; set; }
            /// <summary>
            /// These lists have no initialiser and stay null until assigned.
            /// </summary>
            public List<string> TaniKodlari { get; set; }
            public ReceteTuru ReceteTuru { get; set; }
            public List<Ilac> Ilaclar { get; set; }
            public List<MajistralIlac> MajistralIlaclar { get; set; }
        }
        #endregion request modelleri
        #region Recete Xml Modelleri
        public class Ilac
        {
            /// <summary>
            /// A string, so any leading zeros in the code are kept.
            /// </summary>
            public string GTIN { get; set; }
            /// <summary>
            /// Whole-number doses, unlike MajistralMadde.DozMiktari, which is decimal and so can
            /// hold fractional amounts.
            /// </summary>
            public int Doz1 { get; set; }
            public int Doz2 { get; set; }
            public int Periyod { get; set; }
            /// <summary>
            /// Period counts and kinds pair up: for example, Periyod 2 with PeriyodTuru.Hafta is
            /// read as every two weeks.
            /// </summary>
            public PeriyodTuru PeriyodTuru { get; set; }
            public KullanimTuru Kullanim { get; set; }
            public int Kutu { get; set; }
            public string Aciklama { get; set; }
        }
        public class MajistralIlac
        {
            public List<MajistralMadde> MajistralMaddeler { get; set; }
            public FarmasotikFormTuru FarmasotikForm { get; set; }
            public int TedaviSuresi { get; set; }
            public int Doz1 { get; set; }
            public int Doz2 { get; set; }
        }
        /// <summary>
        /// One ingredient of a compounded drug, whose amount is given by DozMiktari in the unit
        /// named by BirimTuru.
        /// </summary>
        public class MajistralMadde
        {
            public string Adi { get; set; }
            public decimal DozMiktari { get; set; }
            public BirimTuru BirimTuru { get; set; }
        }

        #endregion Recete Xml Modelleri

        #region Sonuç Modelleri
        /// <summary>
        /// Plain properties over private backing fields, with no checks on set.
        /// </summary>
        public class ReceteSonuc
        {
            private string _ReceteNo;
            private string _SonucKodu;
            private string _SonucAciklama;
            public string ReceteNo
            {
                get { return _ReceteNo; }
                set { _ReceteNo = value; }
            }
            public string SonucKodu
            {
                get { return _SonucKodu; }
                set { _SonucKodu = value; }
            }

            public string SonucAciklama
            {
                get { return _SonucAciklama; }
                set { _SonucAciklama = value; }
            }
        }
        /// <summary>
        /// TokenOlustur fills all four values, turning its numeric doctor and facility arguments
        /// into strings first.
        /// </summary>
        public class ReceteToken
        {
            private string _KullaniciAdi;
            private string _Sifre;
            private string _TesisKodu;
            private string _DoktorTc;
            public string KullaniciAdi
            {
                get { return _KullaniciAdi; }
                set { _KullaniciAdi = value; }
            }
            public string Sifre
            {
                get { return _Sifre; }
                set { _Sifre = value; }
            }
            public string TesisKodu
            {
                get { return _TesisKodu; }
                set { _TesisKodu = value; }
            }
            public string DoktorTc
            {
                get { return _DoktorTc; }
                set { _DoktorTc = value; }
            }
        }
        #endregion

        #region Enumlar


        /// <summary>
        /// Every member has an explicit number, so reordering members does not change the value an
        /// enum is stored or sent as.
        /// </summary>
        public enum BirimTuru
        {
            Dummy = 0,
            Miligram = 1,
            Gram = 2
        }

        public enum FarmasotikFormTuru
        {
            Dummy = 0,
            Kase = 1,
            Sase = 2
        }

        public enum KullanimTuru
        {
            Dummy = 0,
            Agizdan = 1,
            CiltUzerine = 2,
            SolunumYolu = 3,
            AgizIci = 4,
            BurunIci = 5,
            DilAlti = 6,
            DıisKulakYolu = 7,
            Kolon = 8,
            IntraMuskuler = 9,
            GozUzerine = 10,
            Rektal = 11,
            IntraVajinal = 12,
            IntraDermal = 13,
            Subkutan = 14,
            IntraVenoz = 15,
            KalpIci = 16,
            Inhalasyon = 17,
            TransDermal = 18,
            /// <summary>
            /// Numbering jumps from 18 to 99, and casting an integer outside the listed values
            /// gives an enum value with no name.
            /// </summary>
            Belirtilmemis = 99
        }

        public enum PeriyodTuru
        {
            Dummy = 0,
            Gun = 1,
            Hafta = 2,
            Ay = 3,
            Yil = 4
        }

        /// <summary>
        /// Dummy is what an unset ReceteBilgi.ReceteTuru holds.
        /// </summary>
        public enum ReceteTuru
        {
            Dummy = 0,
            Ayaktan = 1,
            Yatan = 2,
            Raporlu = 3
        }

        #endregion
    }
}
