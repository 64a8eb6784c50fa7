/*
 * Switches the admin user's saved integrator parameter to DigitalPlanet and checks the main form's
 * login, invoice lists, PDF view and taxpayer lookup through it. The invoices are still sent
 * through the EDM client in GelenFaturaOrtak, before the switch. Each test puts EDM back (and the
 * company code 1234567890) in finally, since the other test classes run with EDM.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BrideBex.Tests
{
    /// <summary>The screens with DigitalPlanet as the user's integrator (saved parameter Entegrator; EDM is put back after).</summary>
    public class DigitalPlanetTests
    {
        /// <summary>
        /// Saved through the stored procedure p_ParametreKaydetKullanici, because
        /// GelenFaturaOrtak.Sql runs a name without spaces as a procedure; module E-Donusum, user
        /// admin.
        /// </summary>
        static void Parametre(string ad, string deger) =>
            GelenFaturaOrtak.Sql("p_ParametreKaydetKullanici", "@Modul", "E-Donusum", "@ParametreAdi", ad, "@Deger", deger, "@Kullanici", "admin");

        [Fact]
        public void DigitalPlanet_ile_giris_listeler_pdf_ve_firma_bilgileri()
        {
            // One incoming and one outgoing invoice, both sent before the integrator is switched.
            var gelen = GelenFaturaOrtak.Gonder("DP Gelen");
            var giden = GelenFaturaOrtak.Gonder("DP Giden", giden: true);
            Parametre("Entegrator", "DigitalPlanet");
            using (var m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Assert.Empty(m.Mesajlar);
                    Assert.Matches(@"^[1-9]\d* Kontör$", Ekran.Alan<BarStaticItem>(ana, "lblBakiye").Caption);

                    var liste = GelenFaturaOrtak.Listede(ana, gelen.Ettn, out int satir);
                    Assert.True(satir >= 0, "Gelen Fatura listesinde yok");
                    // With DigitalPlanet the tax number item of the list is hidden.
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Ekran.Alan<DevExpress.XtraLayout.LayoutControlItem>(liste, "lyVergiNo").Visibility);
                    GelenFaturaOrtak.HucreTikla(Ekran.Alan<GridView>(liste, "gvFatura"), satir, Ekran.Alan<GridColumn>(liste, "colFaturaNo"));
                    // The failure message is the newest logged error, to show why the PDF did not
                    // open.
                    Assert.True(Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(liste, "pdfViewer").IsDocumentOpened, GelenFaturaOrtak.SonHata());
                    GelenFaturaOrtak.Listede(ana, giden.Ettn, out satir, "btnGidenFatura");
                    Assert.True(satir >= 0, "Giden Fatura listesinde yok");

                    var firma = Ekran.MenuTikla<Views.FirmaBilgileri>(ana, "btnFirmaBilgileri");
                    var txtVergiNo = Ekran.Alan<ButtonEdit>(firma, "txtVergiNo");
                    // 1234567890 is the module's own company; the lookup must return its title,
                    // mailbox, tax office, phone, address and web site.
                    txtVergiNo.Text = "1234567890";
                    txtVergiNo.PerformClick(txtVergiNo.Properties.Buttons[0]);
                    Assert.Equal("BRIDEBEX TEST A.Ş.", Ekran.Alan<System.Windows.Forms.Control>(firma, "txtFirmaAdi").Text);
                    Assert.Equal("defaultpk@bridebex.test", Ekran.Alan<System.Windows.Forms.Control>(firma, "txtMailKutusu").Text);
                    Assert.Equal(new[] { "Kadıköy", "02165550000", "Caferağa Mah. Moda Cad. No:1 34710 Kadıköy/İstanbul", "www.bridebex.test" },
                        new[] { "txtVergiDairesi", "txtTelefon", "txtAdres", "txtWebSitesi" }.Select(a => Ekran.Alan<System.Windows.Forms.Control>(firma, a).Text));
                }
                finally
                {
                    Parametre("Entegrator", "EDM");
                    ana.Close();
                }
            }
        }

        [Fact]
        public void DigitalPlanet_firma_kodu_bos_ise_entegrasyon_uyarisi_verir()
        {
            Parametre("Entegrator", "DigitalPlanet");
            Parametre("FirmaKodu", "");
            using (var m = new Modallar())
            {
                // Null until startup succeeds, so the finally closes only a form that was created.
                FrmAnasayfa ana = null;
                try
                {
                    ana = Ekran.Baslat();
                    // An empty company code must be reported during startup.
                    Assert.Contains("Entegrasyon Bilgilerini Kontrol Ediniz !!!", m.Son);
                }
                finally
                {
                    Parametre("Entegrator", "EDM");
                    Parametre("FirmaKodu", "1234567890");
                    ana?.Close();
                }
            }
        }
    }
}
