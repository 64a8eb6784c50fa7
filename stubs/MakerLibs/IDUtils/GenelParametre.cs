// Stands in for IDUtils.Hesapla.Model.GenelParametre, the stock-calculation parameters of a screen.
namespace IDUtils.Hesapla.Model
{
    public class GenelParametre
    {
        /// <summary>Number of price decimals, as text.</summary>
        public string OndalikFiyat { get; set; } = "2";
        /// <summary>Communications tax (ÖİV) is calculated.</summary>
        public bool OivKullan { get; set; }
        /// <summary>Special consumption tax (ÖTV) is calculated.</summary>
        public bool OtvKullan { get; set; }
    }
}
