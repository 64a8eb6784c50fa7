/*
 * A flat record with the same member names as AdisyonDto. Here Tarih and GibStatuKodu are
 * nullable, so a missing date or code reads as null instead of DateTime.MinValue or zero.
 */
using System;

namespace BrideBex.Models
{
    public class InvoiceViewModel
    {
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        public string Unvan { get; set; }
        public string Durum { get; set; }
        public string DurumAciklama { get; set; }
        public string Mail { get; set; }
        public DateTime? Tarih { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string VergiNo { get; set; }
        public decimal Tutar { get; set; }
        public int? GibStatuKodu { get; set; }
        public string Status { get; set; }
        public string GonderimTuru { get; set; }
        public string FaturaTipi { get; set; }
        public string FaturaTuru { get; set; }
        public string Xml { get; set; }
    }
}
