/*
 * Defines Irsaliye, a flat record of header, party, transport and delivery strings with a Stok
 * line list, a Gonderici, a Zarf and a Not list, plus the Stok line type it uses. Most members are
 * strings, including amounts such as GenelToplam and the line Miktar, Fiyat and Toplam, so these
 * types enforce no number format and do no arithmetic.
 */
using System.Collections.Generic;

namespace BrideBex.Models
{
    public class Irsaliye
    {
        public string VergiTipi { get; set; }
        public string VergiNo { get; set; }
        public string VergiDairesi { get; set; }
        public string Unvani { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Adres { get; set; }
        public string Mail { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Ulke { get; set; }
        public string UlkeKodu { get; set; }
        public string Telefon { get; set; }
        /// <summary>
        /// FaturaID is the only int here; the other identifiers, such as BelgeNo and ETTN, are
        /// strings.
        /// </summary>
        public int FaturaID { get; set; }
        public string BelgeNo { get; set; }
        public string ETTN { get; set; }
        public string XSLT { get; set; }
        public string Tipi { get; set; }
        public string Turu { get; set; }
        /// <summary>
        /// Date and time pairs are separate strings, just as in Fatura.
        /// </summary>
        public string Tarih { get; set; }
        public string Saat { get; set; }
        public string SiparisNo { get; set; }
        public string SiparisTarihi { get; set; }
        public string SevkTarihi { get; set; }
        public string SevkSaati { get; set; }
        public string TasiyiciUnvan { get; set; }
        public string TasiyiciVKNTCKN { get; set; }
        public string Plaka { get; set; }
        public string GenelToplam { get; set; }
        public string SoforAdi { get; set; }
        public string SoforSoyadi { get; set; }
        public string SoforTc { get; set; }
        public string TeslimAdresi { get; set; }
        public string TeslimIl { get; set; }
        public string PostaKodu { get; set; }
        public string TeslimIlce { get; set; }
        public string DorsePlaka { get; set; }
        public string EkDokumanID { get; set; }
        public string EkDokumanTarihi { get; set; }
        /// <summary>
        /// This Stok is the type defined below, not Fatura's _Stok, and Gonderici is a different
        /// type from _Gonderici.
        /// </summary>
        public List<Stok> Stok { get; set; }
        public Gonderici Gonderici { get; set; }
        public Zarf Zarf { get; set; }
        public List<string> Not { get; set; }
    }
    /// <summary>
    /// Miktar, Fiyat and Toplam are strings while the KDV and discount fields are decimal, so a
    /// consumer must parse the first three before combining them with the rest.
    /// </summary>
    public class Stok
    {
        public string Sira { get; set; }
        public string Adi { get; set; }
        public string Kodu { get; set; }
        public string Birim { get; set; }
        public string Aciklama { get; set; }
        public string Miktar { get; set; }
        public string Fiyat { get; set; }
        public string Toplam { get; set; }
        public decimal KdvOrani { get; set; }
        public decimal KdvTutari { get; set; }
        /// <summary>
        /// Holds a rate only; this type has no discount amount field.
        /// </summary>
        public decimal IskontoOran { get; set; }
    }
}
