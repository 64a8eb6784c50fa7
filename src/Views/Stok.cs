namespace BrideBex.Views
{
    /// <summary>An item match read by EFaturaIceAktar: the ERP stock and unit stored for a supplier's item name.</summary>
    public class Stok
    {
        public int StokID { get; set; }
        public string BirimKodu { get; set; }
    }
}
