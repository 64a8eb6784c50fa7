/*
 * Tests importing an incoming e-invoice into the ERP. GelenFaturaOrtak sends an invoice from the
 * second company through the EDM SOAP client, finds it in the Gelen Fatura list and opens its
 * import tab. The tests then answer the supplier and stock pickers through Modallar.Cevap with
 * GelenFaturaOrtak.Sec, create the purchase invoice and check the rows written, reading the
 * database with GelenFaturaOrtak.Sql. The supplier match for the second company's tax number is
 * deleted before and after, so each import starts unmatched. The matching tab and the web portal
 * tab are checked on their own.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using BrideBex.EFaturaEDM;
using BrideBex.Models;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BrideBex.Tests
{
    /// <summary>An incoming invoice from the integrator's second company, sent with the project's own proxy client.</summary>
    static class GelenFaturaOrtak
    {
        /// <summary>A statement, or a procedure when the text is a bare name; p: name, value, name, value …</summary>
        public static object Sql(string sql, params object[] p)
        {
            using (var c = new SqlConnection(ConfigurationManager.ConnectionStrings["BrideBex"].ConnectionString))
            {
                c.Open();
                // A text containing a space runs as a statement; a bare name such as
                // "p_ParametreKaydetKullanici" runs as a stored procedure.
                var k = new SqlCommand(sql, c) { CommandType = sql.Contains(" ") ? System.Data.CommandType.Text : System.Data.CommandType.StoredProcedure };
                // Parameters come in name, value pairs; a trailing name without a value is ignored
                // and a null value is sent as DBNull.
                for (int i = 0; i + 1 < p.Length; i += 2) k.Parameters.AddWithValue((string)p[i], p[i + 1] ?? DBNull.Value);
                // ExecuteScalar gives the first column of the first row, or null when no row comes
                // back, which the no-match checks rely on.
                return k.ExecuteScalar();
            }
        }

        /// <summary>Sends a one-line invoice (2 x 100 + 20% KDV) from "karsi" to VKN 1234567890 (giden: the other way); returns its number and ETTN.</summary>
        public static (string No, string Ettn) Gonder(string urunAdi, bool giden = false, bool iletisimsiz = false)
        {
            // The second company, the sender by default; its tax number and mailbox are the ones
            // the lookup and import tests check.
            var karsi = new Taraf { VergiNo = "9876543210", Unvan = "KARŞI FİRMA LTD.", VergiDairesi = "Kavaklıdere", Adres = "Atatürk Bulvarı No:10", Ilce = "Çankaya", Il = "Ankara", Mail = "defaultpk@karsi.test" };
            var biz = new Taraf { VergiNo = "1234567890", Unvan = "BRIDEBEX TEST A.Ş.", VergiDairesi = "Kadıköy", Adres = "Moda Cad. No:1", Ilce = "Kadıköy", Il = "İstanbul", Mail = "defaultpk@bridebex.test" };
            // g is the sender and a the receiver; giden swaps them so the module's own company
            // sends.
            Taraf g = giden ? biz : karsi, a = giden ? karsi : biz;
            // Each side logs in with its own account: "karsi" for incoming invoices, "edmtest" for
            // outgoing ones.
            string kullanici = giden ? "edmtest" : "karsi", sifre = giden ? "edm123" : "karsi123";
            // "KRS", the year, then the time to the millisecond: at 14:03:05.123 the suffix is
            // "140305123", so numbers differ between sends.
            string no = "KRS" + DateTime.Now.Year + DateTime.Now.ToString("HHmmssfff");
            // A new upper-case GUID; the list and database checks find the invoice by it.
            string ettn = Guid.NewGuid().ToString().ToUpper();
            // One KDV line shared by the invoice and its item: 2 x 100 = 200, 20% of it is 40, so
            // the payable total is 240.
            var kdv = new _Kdv { Tutar = 200, Oran = 20, KdvTutar = 40 };
            // The XSLT is taken from the first E-FATURA counter in the database.
            var f = new Fatura
            {
                Gonderici = new _Gonderici { VergiNo = g.VergiNo, Unvan = g.Unvan, VergiDairesi = g.VergiDairesi, Adres = g.Adres, Ilce = g.Ilce, Il = g.Il },
                Alici = new _Alici { VergiNo = a.VergiNo, Unvan = a.Unvan, VergiDairesi = a.VergiDairesi, Adres = a.Adres, Ilce = a.Ilce, Il = a.Il },
                XSLT = (string)Sql("select XSLT from GibFaturaSayaci where SayacTipi = 'E-FATURA' limit 1"),
                FaturaNo = no, ETTN = ettn, Tarih = DateTime.Now.ToString("yyyy-MM-dd"), Saat = DateTime.Now.ToString("HH:mm:ss"),
                Tipi = "SATIS", Turu = "TEMELFATURA", ParaBirimi = "TRY",
                Tutar = 200, Toplam = 200, HesaplananKdv = 40, VergilerDahilToplam = 240, OdenecekTutar = 240,
                Kdv = new List<_Kdv> { kdv }, Vergi = new List<Vergi>(), Tevkifat = new List<Tevkifat>(),
                Stok = new List<_Stok> { new _Stok { Sira = "1", Adi = urunAdi, Kod = "K-1", Birim = "C62", Fiyat = 100, Miktar = 2, Tutar = 200, KdvTutari = 40, Kdv = kdv } }
            };
            // The project's own UBL builder turns the model into the document that is serialized
            // and sent.
            var ubl = Controllers.HelperTools.CreateInvoiceUBL(f);
            // A supplier's contact and street are optional in UBL.
            if (iletisimsiz) (ubl.AccountingSupplierParty.Party.Contact, ubl.AccountingSupplierParty.Party.PostalAddress.StreetName) = (null, null);
            // SerializeF's XML is sent as UTF-8 bytes in the invoice CONTENT.
            string xml = ubl.SerializeF();

            // The client as EdmEFaturaService builds it (HTTPS transport, Windows credential type with a user name for Mono).
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            // The endpoint comes from the EFaturaEndpointAddress app setting.
            var client = new EFaturaEDMPortClient(binding, new EndpointAddress(ConfigurationManager.AppSettings["EFaturaEndpointAddress"]));
            client.ClientCredentials.UserName.UserName = kullanici;
            client.ClientCredentials.UserName.Password = sifre;
            client.Endpoint.Behaviors.Add(new Services.BaglamsizCagri());
            // SESSION_ID "0" serves only the Login call; its reply's SESSION_ID replaces it, and
            // the same header then goes with SendInvoice.
            var baslik = new REQUEST_HEADERType { SESSION_ID = "0", CLIENT_TXN_ID = Guid.NewGuid().ToString(), ACTION_DATE = DateTime.Now, ACTION_DATESpecified = true, COMPRESSED = "N" };
            baslik.SESSION_ID = client.Login(new LoginRequest { REQUEST_HEADER = baslik, USER_NAME = kullanici, PASSWORD = sifre }).SESSION_ID;
            client.SendInvoice(new SendInvoiceRequest
            {
                REQUEST_HEADER = baslik,
                RECEIVER = new SendInvoiceRequestRECEIVER { vkn = a.VergiNo, alias = "urn:mail:" + a.Mail },
                INVOICE = new[] { new INVOICE { ID = no, UUID = ettn, CONTENT = new base64Binary { Value = Encoding.UTF8.GetBytes(xml) },
                    HEADER = new INVOICEHEADER { SENDER = g.VergiNo, RECEIVER = a.VergiNo, FROM = "urn:mail:" + g.Mail, TO = "urn:mail:" + a.Mail } } }
            });
            client.Close();
            // The number and ETTN let the tests find the invoice in lists and tables.
            return (no, ettn);
        }

        /// <summary>
        /// The grid's first child control is used as the DataGridView holding the rows; the cast
        /// throws if it is something else.
        /// </summary>
        static DataGridView Tablo(GridView gv) => (DataGridView)gv.GridControl.Controls[0];
        /// <summary>
        /// Index of the DataGridView column whose Tag is the given GridColumn; First throws if no
        /// column carries it.
        /// </summary>
        static int Sutun(GridView gv, GridColumn c) => Tablo(gv).Columns.Cast<DataGridViewColumn>().First(x => x.Tag == c).Index;

        /// <summary>A user's click on a cell (focus, RowClick).</summary>
        public static void HucreTikla(GridView gv, int satir, GridColumn c)
        {
            // OnCellMouseClick is protected, so it is invoked by reflection with a left single
            // click at point (1, 1) of that cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tablo(gv),
                new object[] { new DataGridViewCellMouseEventArgs(Sutun(gv, c), satir, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            Ekran.Bekle(100);
        }

        /// <summary>A user's click on the button of a cell's button editor.</summary>
        public static void HucreButonu(GridView gv, int satir, GridColumn c)
        {
            // Raises CellContentClick on the cell, as a click on its editor button does; the
            // picker it opens is answered by Modallar.Cevap.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tablo(gv),
                new object[] { new DataGridViewCellEventArgs(Sutun(gv, c), satir) });
            Ekran.Bekle(100);
        }

        /// <summary>Answers a picker (IDRehber) by choosing the row whose first column is the given id.</summary>
        public static DialogResult Sec(Form f, object id)
        {
            // A form without a DataGridView named "grid" (a message, for example) just gets OK, so
            // one Cevap can serve every dialog of a step.
            if (!(f.Controls.Find("grid", true).FirstOrDefault() is DataGridView grid)) return DialogResult.OK;
            // Ids are compared as strings, so an int id matches a cell holding 42 or "42"; First
            // throws when the id is not listed.
            var satir = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == Convert.ToString(id));
            grid.CurrentCell = satir.Cells[0];
            ((Button)f.Controls.Find("btnSec", true)[0]).PerformClick();
            // The Seç click closes the picker itself; the OK is applied only if the form is still
            // open.
            return DialogResult.OK;
        }

        /// <summary>Opens a list tab ("btnGelenFatura" …), queries it and finds the row of the invoice (-1 when absent); returns the tab.</summary>
        public static Modules.Fatura Listede(FrmAnasayfa ana, string ettn, out int satir, string menu = "btnGelenFatura")
        {
            // The list is queried after opening so that the invoice just sent is included.
            var tab = Ekran.MenuTikla<Modules.Fatura>(ana, menu);
            Ekran.Tikla(tab, "btnSorgula");
            var gv = Ekran.Alan<GridView>(tab, "gvFatura");
            var colETTN = Ekran.Alan<GridColumn>(tab, "colETTN");
            // FirstOrDefault gives 0 both for a match in row 0 and for no match, so row s is
            // checked again: with no match, s is 0, row 0's ETTN differs and satir becomes -1.
            satir = Enumerable.Range(0, gv.RowCount).FirstOrDefault(i => Convert.ToString(gv.GetRowCellValue(i, colETTN)) == ettn) is int s
                && Convert.ToString(gv.GetRowCellValue(s, colETTN)) == ettn ? s : -1;
            return tab;
        }

        /// <summary>Gelen Fatura → the invoice's row → İçe Aktar; returns the import tab (null when none opened).</summary>
        public static Views.EFaturaIceAktar IceAktar(FrmAnasayfa ana, string ettn, out Modules.Fatura liste, out int satir)
        {
            liste = Listede(ana, ettn, out satir);
            // Fails at once, naming the ETTN, when the invoice is not listed.
            Assert.True(satir >= 0, "Gelen Fatura listesinde yok: " + ettn);
            // The row is clicked first so that İçe Aktar acts on this invoice.
            HucreTikla(Ekran.Alan<GridView>(liste, "gvFatura"), satir, Ekran.Alan<GridColumn>(liste, "colFaturaNo"));
            Ekran.Tikla(liste, "btnIceAktar");
            // Waits up to 3 seconds, ending early once the import tab is active; if it never is,
            // the cast below gives null, which the refused-import test expects.
            Ekran.Bekle(3000, () => ana.tabbedView.ActiveDocument?.Control is Views.EFaturaIceAktar);
            return ana.tabbedView.ActiveDocument?.Control as Views.EFaturaIceAktar;
        }

        /// <summary>
        /// The newest error log entry as "method: detail", used as the failure message when a tab
        /// or PDF does not open.
        /// </summary>
        public static string SonHata() => Convert.ToString(Sql("select Metod || ': ' || Detay from HataKayitlari order by HataID desc limit 1"));
    }

    public class IceAktarmaTests
    {
        /// <summary>
        /// The second company's tax number, the sender Gonder uses by default.
        /// </summary>
        static readonly string Vkn = "9876543210";
        static int StokID(string kod) => Convert.ToInt32(GelenFaturaOrtak.Sql("select StokID from Stoklar where StokKod = @k", "@k", kod));
        /// <summary>
        /// Removes the supplier match for that number so the import starts with the sender
        /// unmatched.
        /// </summary>
        static void EslesmeyiSil() => GelenFaturaOrtak.Sql("delete from EFaturaEslestirme where VergiNo = @v", "@v", Vkn);

        [Fact]
        public void Gelen_fatura_ice_aktarilir_ve_erp_faturasi_olusur()
        {
            // A random product name keeps this line's match key apart from earlier runs.
            string urun = "Test Ürünü " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var (no, ettn) = GelenFaturaOrtak.Gonder(urun);
            EslesmeyiSil();
            // A supplier with the sender's tax number and code "T" plus the invoice number, to be
            // picked during the import.
            int cariID = Convert.ToInt32(GelenFaturaOrtak.Sql("select p_CariKaydet(CariKod => @k, CariIsim => 'TEST TEDARİKÇİ', VergiNumarasi => @v)", "@k", "T" + no, "@v", Vkn));
            using (var m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    var ice = GelenFaturaOrtak.IceAktar(ana, ettn, out var liste, out int satir);
                    Assert.True(ice != null, GelenFaturaOrtak.SonHata());
                    Assert.Equal(no, Ekran.Alan<Control>(ice, "txtBelgeNo").Text);
                    Assert.Equal(Vkn, Ekran.Alan<Control>(ice, "txtVergiNo").Text);
                    // 240 is the payable total Gonder sets: 200 plus 40 KDV.
                    Assert.Equal(240m, Convert.ToDecimal(Ekran.Alan<Control>(ice, "txtGenelToplam").Text));
                    Assert.True(Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(ice, "webPdf").IsDocumentOpened);

                    // The supplier picked for the unmatched sender is saved as its match; the line gets a stock and its unit list.
                    m.Cevap = f => GelenFaturaOrtak.Sec(f, f is IDRehber.FrmRehCariRehber ? cariID : StokID("STK001"));
                    var txtCariIsim = Ekran.Alan<DevExpress.XtraEditors.ButtonEdit>(ice, "txtCariIsim");
                    // The supplier button is shown because the sender has no match yet.
                    Assert.True(txtCariIsim.Properties.Buttons[0].Visible);
                    txtCariIsim.PerformClick(txtCariIsim.Properties.Buttons[0]);
                    // Picking the supplier writes the match for the tax number at once, before the
                    // invoice is created.
                    Assert.Equal(cariID, Convert.ToInt32(GelenFaturaOrtak.Sql("select CariID from EFaturaEslestirme where VergiNo = @v", "@v", Vkn)));
                    GelenFaturaOrtak.HucreButonu(ice.gvKalemler, 0, Ekran.Alan<GridColumn>(ice, "colStokIsim"));
                    Assert.Equal("STK001", Convert.ToString(ice.gvKalemler.GetRowCellValue(0, "StokKod")));
                    GelenFaturaOrtak.HucreTikla(ice.gvKalemler, 0, Ekran.Alan<GridColumn>(ice, "colBirim"));
                    // The unit list is filled when the unit cell is clicked, and BX must be one of
                    // STK001's units.
                    Assert.Contains("BX", Ekran.Alan<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(ice, "rpsBirim").Items.Cast<object>());

                    Ekran.Tikla(ice, "btnBelgeOlustur");
                    // Waits up to 2 seconds for the created purchase invoice form.
                    Ekran.Bekle(2000, () => Application.OpenForms["AlisFaturasi"] != null);
                    Assert.Contains("Fatura Kayıt Edildi.", m.Son);
                    // The purchase invoice ("AF") must carry the ETTN, the supplier and total 240;
                    // the movement checks below use its id.
                    int id = Convert.ToInt32(GelenFaturaOrtak.Sql("select FaturaID from Fatura where ETTN = @e and CariID = @c and FaturaTuru = 'AF' and GenelToplam = 240", "@e", ettn, "@c", cariID));
                    Assert.Equal(1L, Convert.ToInt64(GelenFaturaOrtak.Sql("select count(*) from StokHareketleri where UstID = @i and StokKod = 'STK001' and Miktar = 2", "@i", id)));
                    Assert.Equal(1L, Convert.ToInt64(GelenFaturaOrtak.Sql("select count(*) from CariHareketleri where UstID = @i and CariID = @c and Alacak = 240", "@i", id, "@c", cariID)));
                    // The product name from the XML must be stored as matched to STK001's id for
                    // this supplier.
                    Assert.Equal(Convert.ToString(StokID("STK001")), GelenFaturaOrtak.Sql("select ErpKriter from EFaturaEslestirmeDetay where CariID = @c and XmlKriter = @x", "@c", cariID, "@x", urun));
                    Assert.Contains(no, Application.OpenForms["AlisFaturasi"].Text);
                    // The import tab is closed after creation, and the list row it came from now
                    // reads AKTARILDI.
                    Assert.DoesNotContain(ana.tabbedView.Documents.Cast<DevExpress.XtraBars.Docking2010.Views.Tabbed.Document>(), d => d.Control == ice);
                    Assert.Equal("AKTARILDI", Convert.ToString(Ekran.Alan<GridView>(liste, "gvFatura").GetRowCellValue(satir, "ErpDurumu")));
                }
                finally
                {
                    // The purchase form is closed before the main form, and the match is deleted
                    // again for the next tests.
                    Application.OpenForms["AlisFaturasi"]?.Close();
                    ana.Close();
                    EslesmeyiSil();
                }
            }
        }

        [Fact]
        public void Cari_secilmeyen_gondericiye_yeni_cari_acilir_ve_hizmet_satiri_kaydedilir()
        {
            // The supplier's contact and street are left out of the UBL for this invoice.
            var (no, ettn) = GelenFaturaOrtak.Gonder("Danışmanlık " + Guid.NewGuid().ToString("N").Substring(0, 6), iletisimsiz: true);
            EslesmeyiSil();
            using (var m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    var ice = GelenFaturaOrtak.IceAktar(ana, ettn, out _, out _);
                    Assert.True(ice != null, GelenFaturaOrtak.SonHata());
                    // An unmatched sender defaults to a purchase invoice.
                    Assert.Equal("Alış Faturası", Ekran.Alan<Control>(ice, "txtBelgeTipi").Text);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, Ekran.Alan<DevExpress.XtraLayout.EmptySpaceItem>(ice, "lyAciklama").Visibility);
                    // A supplier picker closed without a pick changes nothing; the service picker maps the line.
                    m.Cevap = f => f is IDRehber.FrmRehCariRehber ? DialogResult.Cancel : GelenFaturaOrtak.Sec(f, StokID("HZM001"));
                    var txtCariIsim = Ekran.Alan<DevExpress.XtraEditors.ButtonEdit>(ice, "txtCariIsim");
                    txtCariIsim.PerformClick(txtCariIsim.Properties.Buttons[0]);
                    // Cancelling the supplier picker must leave no match for the tax number.
                    Assert.Null(GelenFaturaOrtak.Sql("select CariID from EFaturaEslestirme where VergiNo = @v", "@v", Vkn));
                    GelenFaturaOrtak.HucreButonu(ice.gvKalemler, 0, Ekran.Alan<GridColumn>(ice, "colHizmetAdi"));
                    Ekran.Tikla(ice, "btnBelgeOlustur");
                    Assert.Contains("Fatura Kayıt Edildi.", m.Son);
                    // A new supplier named after the sender, with its tax number and a code other
                    // than C00001, must be on the invoice.
                    Assert.Equal("KARŞI FİRMA LTD.", GelenFaturaOrtak.Sql("select C.CariIsim from Fatura F join Cariler C on C.CariID = F.CariID where F.ETTN = @e and C.CariKod <> 'C00001' and C.VergiNumarasi = @v", "@e", ettn, "@v", Vkn));
                    // The service line is written as one movement of HZM001.
                    Assert.Equal(1L, Convert.ToInt64(GelenFaturaOrtak.Sql("select count(*) from StokHareketleri H join Fatura F on F.FaturaID = H.UstID where F.ETTN = @e and H.StokKod = 'HZM001'", "@e", ettn)));
                }
                finally
                {
                    Application.OpenForms["AlisFaturasi"]?.Close();
                    ana.Close();
                }
            }
        }

        [Fact]
        public void Aktarilmis_fatura_tekrar_ice_aktarilamaz()
        {
            var (no, ettn) = GelenFaturaOrtak.Gonder("Tekrar " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // An invoice row with the same ETTN is put in first, so the list treats the invoice as
            // already imported.
            GelenFaturaOrtak.Sql("insert into Fatura (FaturaTuru, FaturaNo, GibBelgeNo, ETTN) values ('AF', @n, @n, @e)", "@n", no, "@e", ettn);
            using (var m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    // İçe Aktar must refuse: no import tab opens, the row reads AKTARILDI and the
                    // message says the import was already done.
                    Assert.Null(GelenFaturaOrtak.IceAktar(ana, ettn, out var liste, out int satir));
                    Assert.Equal("AKTARILDI", Convert.ToString(Ekran.Alan<GridView>(liste, "gvFatura").GetRowCellValue(satir, "ErpDurumu")));
                    Assert.Contains("ERP'ye Aktarım Yapılmış.\nTekrar Aktarım Yapamazsınız!!!", m.Son);
                }
                finally { ana.Close(); }
            }
        }

        [Fact]
        public void Eslestirme_ekrani_eslesmeleri_gosterir_ve_duzenlenen_birimi_kaydeder()
        {
            // Ten characters, "7" plus the time to the millisecond, e.g. "7140305123", so each run
            // gets a new tax number.
            string vkn = "7" + DateTime.Now.ToString("HHmmssfff");
            int cariID = Convert.ToInt32(GelenFaturaOrtak.Sql("select p_CariKaydet(CariKod => @k, CariIsim => @k, VergiNumarasi => @v)", "@k", "E" + vkn, "@v", vkn));
            // A supplier match with stock matching "Özel", then one line mapping "Kağıt " plus the
            // number to STK002 with unit PA.
            GelenFaturaOrtak.Sql("p_EFaturaEslestirmeKaydet", "@ID", -1, "@CariID", cariID, "@CariKod", "E" + vkn, "@CariIsim", "E" + vkn, "@VergiNo", vkn, "@BelgeTipi", "Alış Faturası", "@StokEslestirme", "Özel");
            GelenFaturaOrtak.Sql("p_EFaturaEslestirmeDetayKaydet", "@CariID", cariID, "@ErpKriter", StokID("STK002").ToString(), "@XmlKriter", "Kağıt " + vkn, "@BirimKodu", "PA");
            using (var m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    var tab = Ekran.MenuTikla<Views.EFaturaEslestirmeler>(ana, "btnEFaturaEslestirme");
                    var gvCari = Ekran.Alan<GridView>(tab, "gvCari");
                    var colVergiNo = gvCari.Columns.Cast<GridColumn>().First(c => c.FieldName == "VergiNo");
                    // Clicking the supplier's row loads its line matches into gvDetay.
                    int satir = Enumerable.Range(0, gvCari.RowCount).First(i => Convert.ToString(gvCari.GetRowCellValue(i, colVergiNo)) == vkn);
                    GelenFaturaOrtak.HucreTikla(gvCari, satir, colVergiNo);
                    var gvDetay = Ekran.Alan<GridView>(tab, "gvDetay");
                    Assert.Equal("Kağıt " + vkn, gvDetay.GetRowCellValue(0, "XmlKriter"));
                    Assert.Equal("STK002", gvDetay.GetRowCellValue(0, "StokKod"));
                    // The unit cell is edited to KGM; after saving, the database row must hold
                    // KGM.
                    gvDetay.SetRowCellValue(0, gvDetay.Columns.Cast<GridColumn>().First(c => c.FieldName == "BirimKodu"), "KGM");
                    ((Button)tab.Controls.Find("btnKaydet", true)[0]).PerformClick();
                    Ekran.Bekle(300);
                    Assert.Contains("Eşleştirmeler Kaydedildi", m.Son);
                    Assert.Equal("KGM", GelenFaturaOrtak.Sql("select BirimKodu from EFaturaEslestirmeDetay where CariID = @c", "@c", cariID));
                }
                finally { ana.Close(); }
            }
        }

        [Fact]
        public void Web_portal_sekmesi_portal_adresini_acar()
        {
            FrmAnasayfa ana = Ekran.Baslat();
            try
            {
                var tab = Ekran.MenuTikla<Views.WebPortal>(ana, "btnWebPortal");
                // An extra pump so the tab can give the browser its address.
                Ekran.Bekle(200);
                // The WebView2's Source must be the PortalAddress app setting.
                Assert.Equal(new Uri(ConfigurationManager.AppSettings["PortalAddress"]), Ekran.Alan<Microsoft.Web.WebView2.WinForms.WebView2>(tab, "webView").Source);
            }
            finally { ana.Close(); }
        }
    }
}
