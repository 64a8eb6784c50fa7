namespace BrideBex.Models
{
    /// <summary>
    /// A party of a UBL-TR document: VergiNo is the VKN (10 digits) or the TCKN (11 digits, a person, then Adi/Soyadi);
    /// Mail is the GİB mailbox alias without "urn:mail:" (what the send path passes), EPosta the contact e-mail.
    /// </summary>
    public class Taraf
    {
        public string VergiNo { get; set; }
        public string VergiDairesi { get; set; }
        public string Unvan { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Adres { get; set; }
        public string Ilce { get; set; }
        public string Il { get; set; }
        public string Ulke { get; set; }
        public string UlkeKodu { get; set; }
        public string PostaKodu { get; set; }
        public string Telefon { get; set; }
        public string Mail { get; set; }
        public string EPosta { get; set; }
        public string WebSitesi { get; set; }
        public string MersisNo { get; set; }
        public string TicaretSicilNo { get; set; }
    }

    /// <summary>Invoice sender (the company profile).</summary>
    public class _Gonderici : Taraf { }

    /// <summary>Invoice receiver (the account).</summary>
    public class _Alici : Taraf { }

    /// <summary>Despatch sender (the company profile).</summary>
    public class Gonderici : Taraf { }

    /// <summary>Despatch envelope: the receiver's VKN/TCKN and GİB mailbox alias the despatch is sent to.</summary>
    public class Zarf
    {
        public string VergiNo { get; set; }
        public string Mail { get; set; }
    }

    /// <summary>A party of a bill (e-Adisyon): the company as sender or the account as receiver.</summary>
    public class CariBilgileri : Taraf { }
}
