// Stands in for the WebView2 browser control (Microsoft.Web.WebView2.WinForms.WebView2): a renderer, so it only keeps and shows the address.
using System;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>Keeps the address it is given in Source and shows it; nothing is loaded or rendered.</summary>
    public class WebView2 : Control
    {
        private readonly Label adres = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private Uri source;

        public WebView2()
        {
            Controls.Add(adres);
        }

        /// <summary>The address to show.</summary>
        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                adres.Text = value == null ? "" : value.AbsoluteUri;
            }
        }
    }
}
