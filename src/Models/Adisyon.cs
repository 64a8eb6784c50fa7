/*
 * Defines plain data shapes with no behavior. Adisyon nests sender and receiver CariBilgileri, an
 * AltToplamlar of decimal totals, a list of Kdv summary rows and a list of AdisyonStok lines, and
 * each line carries its own Kdv. AdisyonDto is a flat record with typed DateTime, decimal and int
 * fields in place of that nested graph.
 */
using System;
using System.Collections.Generic;

namespace BrideBex.Models
{
    public class Adisyon
    {
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        /// <summary>
        /// Tarih and Saat are separate strings, so this type checks no date or time format.
        /// </summary>
        public string Tarih { get; set; }
        public string Saat { get; set; }
        public string Tipi { get; set; }
        public string Turu { get; set; }
        public string ParaBirimi { get; set; }
        public string MasaNo { get; set; }
        public string GarsonAdi { get; set; }
        public bool Fatura { get; set; }
        public string OkcSeriNo { get; set; }
        public string XSLT { get; set; }
        public CariBilgileri GondericiBilgileri { get; set; }
        public CariBilgileri AliciBilgileri { get; set; }
        public AltToplamlar AltToplamlar { get; set; }
        /// <summary>
        /// Both lists are null until assigned, so readers must handle null as well as empty.
        /// </summary>
        public List<Kdv> KdvToplamlari { get; set; }
        public List<AdisyonStok> Stok { get; set; }
    }
    public class AltToplamlar
    {
        public decimal Aratoplam { get; set; }
        public decimal Tutar { get; set; }
        public decimal HesaplananKdv { get; set; }
        public decimal ToplamIskonto { get; set; }
        public decimal Toplam { get; set; }
        public decimal VergilerDahilToplam { get; set; }
        public decimal OdenecekTutar { get; set; }
        /// <summary>
        /// This is the only text member among the totals, and nothing here derives it from the
        /// decimal values.
        /// </summary>
        public string GenelToplamYaziIle { get; set; }
    }
    public class Kdv
    {
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public decimal UygulananTutar { get; set; }
        public decimal Oran { get; set; }
        public decimal HesaplananTutar { get; set; }
        public string IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
    }
    public class AdisyonStok
    {
        public string Sira { get; set; }
        public string Adi { get; set; }
        public string BirimKodu { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
        /// <summary>
        /// Each line holds its own Kdv object, apart from the KdvToplamlari list, and nothing here
        /// keeps the two in agreement.
        /// </summary>
        public Kdv Kdv { get; set; }
    }
    /// <summary>
    /// Tarih, KayitTarihi, Tutar and GibStatuKodu are non-nullable, so unset values read as
    /// DateTime.MinValue and zero, not null.
    /// </summary>
    public class AdisyonDto
    {
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        public string Unvan { get; set; }
        public string Durum { get; set; }
        public string DurumAciklama { get; set; }
        public string Mail { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string VergiNo { get; set; }
        public decimal Tutar { get; set; }
        public int GibStatuKodu { get; set; }
        public string Status { get; set; }
        public string GonderimTuru { get; set; }
        public string FaturaTipi { get; set; }
        public string FaturaTuru { get; set; }
        public string Xml { get; set; }
    }
}
