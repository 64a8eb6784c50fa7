// Stands in for IDUtils.Yetki, the host ERP's rights object for the signed-in user.
namespace IDUtils
{
    public class Yetki
    {
        /// <summary>Right to import incoming e-invoices into the ERP (shows the import button).</summary>
        public bool EFaturaIceriAktarma { get; set; }

        /// <summary>Licence flags of the installation.</summary>
        public LisansBilgileri Lisans { get; } = new LisansBilgileri();

        public class LisansBilgileri
        {
            /// <summary>Warehouse licence. A licence flag: no licence is installed here, so it stays false.</summary>
            public bool Depo { get; }
        }
    }
}
