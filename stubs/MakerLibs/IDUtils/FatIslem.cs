// Stands in for IDUtils.Fatura.FatIslem, the kind of invoice an ERP invoice screen opens for.
namespace IDUtils.Fatura
{
    public enum FatIslem
    {
        /// <summary>Purchase invoice.</summary>
        Al
    }
}
