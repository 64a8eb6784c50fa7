// Stands in for IDUtils.Genel.SirketBilgileri, the host ERP's company/session information (filled by the start).
namespace IDUtils.Genel
{
    public class SirketBilgileri
    {
        public string KullaniciAdi { get; set; } = "";
        public int KullaniciID { get; set; }
        public int SubeID { get; set; }

        /// <summary>Company switches.</summary>
        public SirketParametreleri Parametreler { get; } = new SirketParametreleri();

        public class SirketParametreleri
        {
            public bool EIrsaliyeKullan { get; set; }
            public bool EAdisyonKullan { get; set; }
        }
    }
}
