using System;
using System.Windows.Forms;
using BrideBex.Entities;
using Microsoft.Web.WebView2.WinForms;

namespace BrideBex.Views
{
    /// <summary>
    /// The "Web Portal" tab: opens the integrator's web portal (UserInformation.PortalAddress) in a browser control.
    /// </summary>
    public class WebPortal : UserControl
    {
        private readonly WebView2 webView = new WebView2 { Dock = DockStyle.Fill };

        public WebPortal()
        {
            Controls.Add(webView);
            Load += WebPortal_Load;
        }

        private void WebPortal_Load(object sender, EventArgs e)
        {
            // A missing or malformed address leaves the browser empty instead of failing the tab.
            if (Uri.TryCreate(UserInformation.PortalAddress, UriKind.Absolute, out Uri adres))
                webView.Source = adres;
        }
    }
}
