using BrideBex.Enums;
using System.ComponentModel;


namespace BrideBex.Models
{
    /// <summary>
    /// File content returned for a single document, either PDF or XML as ContentType shows.
    /// </summary>
    public class ContentResult
    {
        /// <summary>
        /// Belge numarası.
        /// </summary>
        [Description("Belge numarası.")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Belgenin UUID değeri.
        /// </summary>
        [Description("Belgenin UUID değeri.")]
        public string Uuid { get; set; }

        /// <summary>
        /// PDF veya XML içerik baytları.
        /// </summary>
        [Description("PDF veya XML içerik baytları.")]
        public byte[] Content { get; set; }

        /// <summary>
        /// Dönen dosya içeriğinin türü.
        /// </summary>
        [Description("Dönen dosya içeriğinin türü.")]
        public ContentType ContentType { get; set; }

        /// <summary>
        /// İndirilebilir dosya adı.
        /// </summary>
        [Description("İndirilebilir dosya adı.")]
        public string FileName { get => InvoiceNumber + "." + ContentType.ToString().ToLower(); }
    }

}
