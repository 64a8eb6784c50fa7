/*
 * Defines the data graph for one invoice-like document. Fatura is the root: it holds _Gonderici
 * and _Alici parties, header strings and decimal totals, and lists of _Kdv summaries, _Stok lines,
 * Vergi, Tevkifat and FaturaIade entries, plus single _Odeme, _Irsaliye and _Siparis records. Each
 * _Stok line repeats the tax structure at line level with its own _Kdv, an _Iskonto list, a Vergi
 * list and one Tevkifat. The types only hold values, so whoever fills a Fatura must keep the line
 * amounts consistent with the header sums.
 */
using System;
using System.Collections.Generic;

namespace BrideBex.Models
{
    public class Fatura
    {
        public _Gonderici Gonderici { get; set; }
        public _Alici Alici { get; set; }
        public string XSLT { get; set; }
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        /// <summary>
        /// Tarih, VadeTarihi and Saat are strings, while FaturaIade.FaturaTarihi is a DateTime, so
        /// two date forms exist in one graph.
        /// </summary>
        public string Tarih { get; set; }
        public string VadeTarihi { get; set; }
        public string Saat { get; set; }
        public string Tipi { get; set; }
        public string Turu { get; set; }
        public string ParaBirimi { get; set; }
        /// <summary>
        /// DovizliEFaturaGonder, Dovizli and Kur are unrelated as far as this type goes, and Kur
        /// reads as zero when unset.
        /// </summary>
        public bool DovizliEFaturaGonder { get; set; }
        public decimal Kur { get; set; }
        public string HarcamaBirimiVergiNo { get; set; }
        /// <summary>
        /// Like every list here, Not is null until assigned.
        /// </summary>
        public List<string> Not { get; set; }
        public decimal Aratoplam { get; set; }
        public decimal Tutar { get; set; }
        public decimal HesaplananKdv { get; set; }
        public decimal ToplamIskonto { get; set; }
        public decimal Toplam { get; set; }
        public decimal VergilerDahilToplam { get; set; }
        public decimal OdenecekTutar { get; set; }
        public string GenelToplamYaziIle { get; set; }
        public List<_Kdv> Kdv { get; set; }
        public _Odeme Odeme { get; set; }
        public _Irsaliye Irsaliye { get; set; }
        public _Siparis Siparis { get; set; }
        public List<_Stok> Stok { get; set; }
        public List<Vergi> Vergi { get; set; }
        public List<Tevkifat> Tevkifat { get; set; }
        public List<FaturaIade> FaturaIade { get; set; }
        /// <summary>
        /// These OIV and tevkifat members are flat header-level scalars. They are kept apart from
        /// the per-line Vergi and Tevkifat data, and nothing links the two.
        /// </summary>
        public decimal StokOivOrani { get; set; }
        public decimal StokOivTutari { get; set; }
        public decimal StokOivUygulananTutar { get; set; }
        public string StokOivKodu { get; set; }
        public string StokOivAciklama { get; set; }
        public decimal StokTevkifatToplami { get; set; }
        public bool Dovizli { get; set; }
        public string XML { get; set; }
        public string KobiBilgisi { get; set; }
        public string EydepBilgisi { get; set; }
    }

    /// <summary>
    /// The only type in this file with a DateTime. It is a list element, so a Fatura can reference
    /// several earlier documents.
    /// </summary>
    public class FaturaIade
    {
        public string FaturaNo { get; set; }
        public DateTime FaturaTarihi { get; set; }
    }

    public class _Odeme
    {
        /// <summary>
        /// A bool beside the string payment fields, which keep their values whatever the flag
        /// holds.
        /// </summary>
        public bool OdemeBilgisiGonder { get; set; }
        public string Tarih { get; set; }
        public string Kod { get; set; }
        public string Tip { get; set; }
        public string HesapNo { get; set; }
    }

    /// <summary>
    /// Used both for the header Kdv list and for the single Kdv on each _Stok line.
    /// </summary>
    public class _Kdv
    {
        public decimal Tutar { get; set; }
        public decimal Oran { get; set; }
        public decimal KdvTutar { get; set; }
        public string VergiKodu { get; set; }
        public string VergiAciklama { get; set; }
        public string IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
    }

    public class Tevkifat
    {
        public decimal KdvTutari { get; set; }
        public decimal Tutar { get; set; }
        /// <summary>
        /// Oran is an int here, while every other Oran in this file is decimal, so no fractional
        /// rate fits.
        /// </summary>
        public int Oran { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
    }

    public class Vergi
    {
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public decimal UygulananTutar { get; set; }
        public decimal Oran { get; set; }
        public decimal HesaplananTutar { get; set; }
        public string IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
    }

    public class _Irsaliye
    {
        public string IrsaliyeNo { get; set; }
        public string IrsaliyeTarihi { get; set; }
    }

    /// <summary>
    /// A line item in which Fiyat, Miktar and Tutar are all decimal. The delivery and packaging
    /// fields, including KoliAdeti, are strings.
    /// </summary>
    public class _Stok
    {
        public string Sira { get; set; }
        public string Adi { get; set; }
        public string Kod { get; set; }
        public string Birim { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Miktar { get; set; }
        public decimal KdvOrani { get; set; }
        public decimal KdvTutari { get; set; }
        public decimal Tutar { get; set; }
        public string Aciklama { get; set; }
        public string GtipNo { get; set; }
        public string TeslimAdres { get; set; }
        public string TeslimUlke { get; set; }
        public string TeslimIl { get; set; }
        public string TeslimSarti { get; set; }
        public string TeslimSekli { get; set; }
        public string KapCinsi { get; set; }
        public string KoliAdeti { get; set; }
        public _Kdv Kdv { get; set; }
        /// <summary>
        /// A list, so one line can carry several discounts, each with its own base, rate and
        /// amount.
        /// </summary>
        public List<_Iskonto> Iskonto { get; set; }
        public List<Vergi> Vergi { get; set; }
        /// <summary>
        /// A single object, not a list, so each line has at most one Tevkifat.
        /// </summary>
        public Tevkifat Tevkifat { get; set; }
        public string AdditionalItemIdentification { get; set; }
        public string BuyersItemIdentification { get; set; }
    }

    /// <summary>
    /// UygulananTutar, Oran and Tutar are stored side by side, and nothing here computes one from
    /// the others.
    /// </summary>
    public class _Iskonto
    {
        public decimal UygulananTutar { get; set; }
        public decimal Oran { get; set; }
        public decimal Tutar { get; set; }
    }

    public class _Siparis
    {
        public string SiparisNo { get; set; }
        public string SiparisTarihi { get; set; }
    }
}
