// Stands in for the ERP's picker dialogs of IDRehber: accounts, stocks, services and districts.
using System;
using System.Data;
using System.Data.SqlClient;
using IDUtils;
using IDUtils.Genel;
using MakerLibs.Ortak;

namespace IDRehber
{
    /// <summary>Account (Cariler) picker; ID is the picked CariID, 0 when nothing was picked.</summary>
    public class FrmRehCariRehber : RehberFormu
    {
        public FrmRehCariRehber(SqlCommand sorgu, SirketBilgileri sirket, Yetki yetki)
            : base(sorgu, "Cari Rehberi",
                  "SELECT CariID, CariKod, CariIsim, VergiNumarasi, TCKimlikNo, Il, Ilce FROM Cariler WHERE Silindi = 0 ORDER BY CariKod")
        {
            Name = "FrmRehCariRehber";
        }

        public int KullaniciID { get; set; }
        public int ID { get; private set; }

        protected override void Secildi(DataRow satir) { ID = Tamsayi(satir[0]); }
    }

    /// <summary>Stock (Stoklar, Hizmet = 0) picker; ID is the picked StokID, 0 when nothing was picked.</summary>
    public class FrmRehStokRehber : RehberFormu
    {
        /// <param name="ek1">not used by this stand-in (the module passes null)</param>
        /// <param name="ek2">not used by this stand-in (the module passes null)</param>
        public FrmRehStokRehber(SqlCommand sorgu, SirketBilgileri sirket, Yetki yetki, object ek1 = null, object ek2 = null)
            : base(sorgu, "Stok Rehberi",
                  "SELECT StokID, StokKod, StokIsim, Barkod, OlcuBirimi, Bakiye FROM Stoklar WHERE Silindi = 0 AND Hizmet = @Hizmet ORDER BY StokKod",
                  "@Hizmet", 0)
        {
            Name = "FrmRehStokRehber";
        }

        public int KullaniciID { get; set; }
        public int ID { get; private set; }

        /// <summary>True lets several rows be selected (the first one is taken); false picks one row.</summary>
        public bool faturaCoklu
        {
            get { return grid.MultiSelect; }
            set { grid.MultiSelect = value; }
        }

        protected override void Secildi(DataRow satir) { ID = Tamsayi(satir[0]); }
    }

    /// <summary>Service (Stoklar, Hizmet = 1) picker; ID is the picked StokID, 0 when nothing was picked.</summary>
    public class FrmRehHizmetRehber : RehberFormu
    {
        public FrmRehHizmetRehber(SqlCommand sorgu, int kullaniciID)
            : base(sorgu, "Hizmet Rehberi",
                  "SELECT StokID, StokKod, StokIsim, OlcuBirimi FROM Stoklar WHERE Silindi = 0 AND Hizmet = @Hizmet ORDER BY StokKod",
                  "@Hizmet", 1)
        {
            Name = "FrmRehHizmetRehber";
            KullaniciID = kullaniciID;
        }

        public int KullaniciID { get; set; }
        public int ID { get; private set; }

        protected override void Secildi(DataRow satir) { ID = Tamsayi(satir[0]); }
    }

    /// <summary>District (vw_Ilceler) picker; Isim is the picked district name, "" when nothing was picked.</summary>
    public class FrmIlceRehber : RehberFormu
    {
        public FrmIlceRehber(SqlCommand sorgu)
            : base(sorgu, "İlçe Rehberi", "SELECT IlceIsim, SehirIsim, Ulke, UlkeKod FROM vw_Ilceler ORDER BY SehirIsim, IlceIsim")
        {
            Name = "FrmIlceRehber";
        }

        public string Isim { get; private set; } = "";

        protected override void Secildi(DataRow satir) { Isim = Convert.ToString(satir[0]); }
    }
}
