/*
 * Drives the invoice list module end to end. Each test that needs a document first creates a real
 * one at the integrator through the SOAP proxy clients. It may then seed or read the ERP's Fatura
 * table over SQL. It then opens a tab of the main form, fills the filters, clicks buttons and
 * asserts on grid cells, cell colours and the messages read from Modallar. Gonder builds a minimal
 * UBL document with Ubl and sends it under the sender's login, so the test knows the number and
 * ETTN to look for. Islem plays the other party's answer or cancellation, and Sorgula waits until
 * the grid shows the expected row count before it is read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using BrideBex.Modules;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using E = BrideBex.EFaturaEDM;
using I = BrideBex.EdmEIrsaliye;
using A = BrideBex.EAdisyonEDM;

namespace BrideBex.Tests
{
    /// <summary>Incoming and outgoing lists and their actions. The other side of each document is the integrator's second
    /// company ("karsi"), which sends, answers and cancels with the project's own proxy clients.</summary>
    public class ListeTests
    {
        /// <summary>
        /// Biz is the tax number the incoming lists receive on and the outgoing lists send from,
        /// and Karsi is the second company's. Both have ten digits, so Ubl marks them as VKN, while
        /// the eleven-digit 11111111111 used by some tests becomes a TCKN.
        /// </summary>
        const string Biz = "1234567890", Karsi = "9876543210";

        // ---- the integrator side ----
        static BasicHttpBinding Baglama()
        {
            // Transport security with no HTTP client credential: the proxies identify themselves
            // through the Login call and its SESSION_ID. Without the raised
            // MaxReceivedMessageSize, any response larger than WCF's default 65,536 bytes would
            // fail.
            var b = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = int.MaxValue };
            b.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            return b;
        }
        /// <summary>
        /// The endpoint URL is read from appSettings under the key each caller passes, one key per
        /// service.
        /// </summary>
        static EndpointAddress Adres(string ayar) => new EndpointAddress(ConfigurationManager.AppSettings[ayar]);
        static readonly Random rnd = new Random();
        /// <summary>
        /// A number is the series, the current year and a random value from 100000000 to 999999998,
        /// always nine digits. For example, KRS, the year and 123456789 give a 16-character number,
        /// so each run searches for a document no earlier run made.
        /// </summary>
        static string Numara(string seri) => seri + DateTime.Today.Year + rnd.Next(100000000, 999999999);

        /// <summary>
        /// Logs in to the invoice service as the given user. The header goes to Login with
        /// SESSION_ID "0", and the returned session is then written into the same header. The
        /// caller reuses that header with the client handed out through c for every later request.
        /// </summary>
        static E.REQUEST_HEADERType Fatura(string kullanici, out E.EFaturaEDMPortClient c)
        {
            c = new E.EFaturaEDMPortClient(Baglama(), Adres("EFaturaEndpointAddress"));
            var h = new E.REQUEST_HEADERType { SESSION_ID = "0", CLIENT_TXN_ID = Guid.NewGuid().ToString() };
            // Only the user name karsi gets the second company's password; any other name gets the
            // default test account's.
            h.SESSION_ID = c.Login(new E.LoginRequest { REQUEST_HEADER = h, USER_NAME = kullanici, PASSWORD = kullanici == "karsi" ? "karsi123" : "edm123" }).SESSION_ID;
            return h;
        }

        /// <summary>Sends an invoice (Invoice), waybill (DespatchAdvice) or receipt (CreditNote) from one company to another.</summary>
        static (string No, string Ettn) Gonder(string tur, string gonderen, string alici, string profil = "TICARIFATURA")
        {
            // The series prefix follows the kind: KRS for Invoice, IRS for DespatchAdvice, ADS for
            // anything else. The ETTN is a fresh upper-case GUID that is written both into the UBL
            // and into the send request.
            string no = Numara(tur == "Invoice" ? "KRS" : tur == "DespatchAdvice" ? "IRS" : "ADS"), ettn = Guid.NewGuid().ToString().ToUpperInvariant();
            byte[] xml = Encoding.UTF8.GetBytes(Ubl(tur, no, ettn, profil, gonderen, alici));
            // The sender decides the login: Karsi sends as the second company and any other tax
            // number as the default account, so a document from Biz shows up in the module's
            // outgoing lists.
            string kullanici = gonderen == Karsi ? "karsi" : "edmtest", sifre = gonderen == Karsi ? "karsi123" : "edm123";
            // Each kind goes to its own service. Invoices use Fatura's login helper, waybills a
            // separate proxy with its own header, and receipts pass the session id inside each
            // request instead of a header.
            if (tur == "Invoice")
            {
                var h = Fatura(kullanici, out var c);
                // The receiver is named by tax number only. ID, UUID and content bytes are the
                // same values Ubl wrote, so the integrator's record and the UBL agree.
                c.SendInvoice(new E.SendInvoiceRequest { REQUEST_HEADER = h, RECEIVER = new E.SendInvoiceRequestRECEIVER { vkn = alici },
                    INVOICE = new[] { new E.INVOICE { ID = no, UUID = ettn, CONTENT = new E.base64Binary { Value = xml } } } });
            }
            else if (tur == "DespatchAdvice")
            {
                var c = new I.EIrsaliyeEDMPortClient(Baglama(), Adres("EIrsaliyeEndpointAddress"));
                var h = new I.REQUEST_HEADERType { SESSION_ID = "0" };
                h.SESSION_ID = c.Login(new I.LoginRequest { REQUEST_HEADER = h, USER_NAME = kullanici, PASSWORD = sifre }).SESSION_ID;
                c.SendDespatch(new I.SendDespatchRequest { REQUEST_HEADER = h, RECEIVER = new I.SendDespatchRequestRECEIVER { vkn = alici },
                    DESPATCH = new[] { new I.DESPATCH { ID = no, UUID = ettn, CONTENT = new I.base64Binary { Value = xml } } } });
            }
            else
            {
                var c = new A.EAdisyonEDMClient(Baglama(), Adres("EAdisyonEndpointAddress"));
                string oturum = c.Login(new A.AdisyonLoginRequest { USER_NAME = kullanici, PASSWORD = sifre }).SESSION_ID;
                // A receipt request names no receiver and no ID, only the UUID and the content
                // bytes.
                c.SendAdisyon(new A.AdisyonSendRequest { SESSION_ID = oturum, ADISYONS = new[] { new A.AdisyonSendRequest.ADISYON { UUID = ettn,
                    CONTENT = new A.AdisyonSendRequest.base64Binary { Value = xml } } } });
            }
            // Callers search the lists by this number and compare the ETTN cells with this GUID.
            return (no, ettn);
        }

        /// <summary>
        /// Builds, as one string, the smallest UBL 2.1 document the tests use: header fields, an
        /// XSLT attachment, the two parties and a payable total. Root element and namespace are
        /// named after tur, so one template yields Invoice, DespatchAdvice or CreditNote. A waybill
        /// gets type code SEVK and the despatch party elements; any other kind gets SATIS and the
        /// accounting ones.
        /// </summary>
        static string Ubl(string tur, string no, string ettn, string profil, string gonderen, string alici)
        {
            bool irsaliye = tur == "DespatchAdvice";
            // The embedded stylesheet only prints the document number in a heading. It is
            // base64-encoded to match the attachment's encodingCode, and it gives the document
            // something for the preview to render.
            string xslt = Convert.ToBase64String(Encoding.UTF8.GetBytes("<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<xsl:template match=\"/\"><html><body><h1>" + no + "</h1></body></html></xsl:template></xsl:stylesheet>"));
            // Writes one party block. A ten-digit number gets schemeID VKN and any other length
            // TCKN, so Karsi gives VKN and 11111111111 gives TCKN. The party name is "Firma " plus
            // the number, which Irsaliye_listelenir expects in the Unvan cell.
            string Taraf(string ad, string vkn) => $"<cac:{ad}><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"{(vkn.Length == 10 ? "VKN" : "TCKN")}\">{vkn}</cbc:ID>"
                + $"</cac:PartyIdentification><cac:PartyName><cbc:Name>Firma {vkn}</cbc:Name></cac:PartyName></cac:Party></cac:{ad}>";
            // The issue date is today and the time is fixed at 10:00:00. The payable amount is a
            // fixed 118.00 TRY that no test reads.
            return $"<{tur} xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:{tur}-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" "
                + "xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\"><cbc:UBLVersionID>2.1</cbc:UBLVersionID><cbc:CustomizationID>TR1.2</cbc:CustomizationID>"
                + $"<cbc:ProfileID>{profil}</cbc:ProfileID><cbc:ID>{no}</cbc:ID><cbc:CopyIndicator>false</cbc:CopyIndicator><cbc:UUID>{ettn}</cbc:UUID>"
                + $"<cbc:IssueDate>{DateTime.Today:yyyy-MM-dd}</cbc:IssueDate><cbc:IssueTime>10:00:00</cbc:IssueTime><cbc:{tur}TypeCode>{(irsaliye ? "SEVK" : "SATIS")}</cbc:{tur}TypeCode>"
                + $"<cac:AdditionalDocumentReference><cbc:ID>{ettn}</cbc:ID><cbc:IssueDate>{DateTime.Today:yyyy-MM-dd}</cbc:IssueDate><cbc:DocumentType>XSLT</cbc:DocumentType>"
                + $"<cac:Attachment><cbc:EmbeddedDocumentBinaryObject characterSetCode=\"UTF-8\" encodingCode=\"Base64\" filename=\"{no}.xslt\" mimeCode=\"application/xml\">{xslt}"
                + "</cbc:EmbeddedDocumentBinaryObject></cac:Attachment></cac:AdditionalDocumentReference>"
                + Taraf(irsaliye ? "DespatchSupplierParty" : "AccountingSupplierParty", gonderen) + Taraf(irsaliye ? "DeliveryCustomerParty" : "AccountingCustomerParty", alici)
                + $"<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"TRY\">118.00</cbc:PayableAmount></cac:LegalMonetaryTotal></{tur}>";
        }

        /// <summary>The receiver's answer (KABUL/RED) or the sender's cancellation (IPTAL), made at the integrator.</summary>
        static void Islem(string kullanici, string islem, string no)
        {
            // Both kinds of action go by invoice number alone under the given user's session. Any
            // islem other than IPTAL becomes the STATUS of a server-signed response, which is how
            // RED is sent as well as KABUL.
            var h = Fatura(kullanici, out var c);
            var fatura = new[] { new E.INVOICE { ID = no } };
            if (islem == "IPTAL") c.CancelInvoice(new E.CancelInvoiceRequest { REQUEST_HEADER = h, INVOICE = fatura });
            else c.SendInvoiceResponseWithServerSign(new E.SendInvoiceResponseWithServerSignRequest { REQUEST_HEADER = h, STATUS = islem, INVOICE = fatura });
        }

        // ---- the ERP database ----
        static object Sql(string komut, params object[] degerler)
        {
            // Opens a new connection for each call and returns only the first column of the first
            // row, or null when there is none. Inserts therefore return null, and the null check
            // in the incoming-list test relies on this. Values are bound by position as @p0, @p1
            // and so on, in the order given.
            using (var b = new SqlConnection(ConfigurationManager.ConnectionStrings["BrideBex"].ConnectionString))
            using (var k = new SqlCommand(komut, b))
            {
                b.Open();
                for (int i = 0; i < degerler.Length; i++) k.Parameters.AddWithValue("@p" + i, degerler[i]);
                return k.ExecuteScalar();
            }
        }
        static void ErpFaturasi(string no, string ettn) =>
            Sql("INSERT INTO Fatura (FaturaNo, GibBelgeNo, ETTN, GibGonderimDurumu, GibBelgeTipi) VALUES (@p0, @p0, @p1, 1, 'E-ARŞİV')", no, ettn);
        /// <summary>
        /// The column name is placed into the SQL text while the ETTN is bound. When no row
        /// matches, Sql returns null and Convert.ToInt32 gives 0.
        /// </summary>
        static int Alan(string alan, string ettn) => Convert.ToInt32(Sql($"SELECT {alan} FROM Fatura WHERE ETTN = @p0", ettn));

        // ---- the screen ----
        static GridView Liste(Fatura f) => Ekran.Alan<GridView>(f, "gvFatura");
        /// <summary>
        /// Reads a cell by field name, from row 0 unless told otherwise. A null value reaches the
        /// assertion as an empty string through Convert.ToString.
        /// </summary>
        static string Hucre(Fatura f, string alan, int satir = 0) => Convert.ToString(Liste(f).GetRowCellValue(satir, alan));

        /// <summary>Fills the filters and clicks "Sorgula"; returns the rows shown.</summary>
        static int Sorgula(Fatura f, string no = "", string vkn = "", string durum = "", int beklenen = 1)
        {
            Ekran.Alan<TextEdit>(f, "txtFaturaNo").Text = no;
            Ekran.Alan<TextEdit>(f, "txtVergiNo").Text = vkn;
            // The status filter is set by its displayed text, such as "Kabul" or "Yanıt Bekleyen".
            Ekran.Alan<ComboBoxEdit>(f, "txtFaturaDurumu").Text = durum;
            Ekran.Tikla(f, "btnSorgula");
            // beklenen only steers the wait of up to 5000 ms; the actual count is returned either
            // way. Callers that expect no rows pass 0 so they don't wait for a row that never
            // comes.
            Ekran.Bekle(5000, () => Liste(f).RowCount == beklenen);
            Ekran.Bekle(100);
            return Liste(f).RowCount;
        }

        /// <summary>Starts the module and runs the test on it; the test opens tabs with the function given to it.</summary>
        static void Anasayfada(Action<Func<string, Fatura>, Modallar> test)
        {
            // The Modallar scope spans the form's whole life, so dialogs raised during start-up
            // and by the test are both caught. The main form is closed in finally even when an
            // assertion fails, and only then is Modallar disposed.
            using (var m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                // The function handed to the test clicks a menu button on the main form and
                // returns that tab, so one test can open several lists in one session, as the
                // archive test does.
                try { test(menu => Ekran.MenuTikla<Fatura>(ana, menu), m); }
                finally { ana.Close(); }
            }
        }
        static void Sekmede(string menu, Action<Fatura, Modallar> test) => Anasayfada((ac, m) => test(ac(menu), m));

        static void Tikla(Fatura f, string ad)
        {
            // A BarItem is clicked with PerformClick and then given 300 ms; any other control goes
            // through Ekran.Tikla. This lets a test name a button without knowing which of the two
            // kinds it is.
            if (Ekran.Alan<object>(f, ad) is BarItem b) { b.PerformClick(); Ekran.Bekle(300); }
            else Ekran.Tikla(f, ad);
        }

        /// <summary>The back colours the grid paints the cells of a row with (CustomDrawCell on paint).</summary>
        static Dictionary<string, Color> Renkler(Fatura f, int satir)
        {
            // The colours are read from the DataGridView the grid control holds as its first
            // child. Its GridColumn sits in each column's Tag, so the colour can be keyed by
            // FieldName.
            var dgv = (DataGridView)Ekran.Alan<GridControl>(f, "grFatura").Controls[0];
            var renk = new Dictionary<string, Color>();
            // Only formatting calls for row satir are recorded, and a later call for the same
            // field overwrites the earlier colour.
            DataGridViewCellFormattingEventHandler h = (s, e) => { if (e.RowIndex == satir) renk[((GridColumn)dgv.Columns[e.ColumnIndex].Tag).FieldName] = e.CellStyle.BackColor; };
            dgv.CellFormatting += h;
            // Refresh makes the grid format its cells again, which fires the handler.
            dgv.Refresh();
            // Waits up to 300 ms for at least one cell. If none is formatted, the dictionary stays
            // empty and the caller's indexer throws KeyNotFoundException.
            Ekran.Bekle(300, () => renk.Count > 0);
            // Detaching the handler keeps later refreshes from changing the returned dictionary.
            dgv.CellFormatting -= h;
            return renk;
        }

        // ---- incoming invoices ----
        [Fact]
        public void Gelen_fatura_listelenir_erp_durumu_ve_renkleriyle()
        {
            // Karsi sends to Biz, so the invoice appears in the incoming list.
            var (no, ettn) = Gonder("Invoice", Karsi, Biz);
            // Whether the ERP has a match for the sender's tax number decides the expected ERP
            // status, so the test holds with or without an EfaturaEslestirme row.
            bool eslesmis = Sql("SELECT CariID FROM EFaturaEslestirme WHERE VergiNo = @p0", Karsi) != null;
            Sekmede("btnGelenFatura", (f, m) =>
            {
                Assert.Equal(1, Sorgula(f, no));
                Assert.Equal(ettn, Hucre(f, "ETTN"));
                Assert.Equal(Karsi, Hucre(f, "VergiNo"));
                Assert.Equal("Kabul/Red Yanıtı Bekliyor", Hucre(f, "Durum"));
                Assert.Equal(eslesmis ? "SENKRONİZE EDİLDİ" : "SENKRONİZE EDİLMEDİ", Hucre(f, "ErpDurumu"));
                // A fresh incoming commercial invoice waits for the receiver's answer, and its
                // Durum cell is painted #ff9900.
                Assert.Equal(ColorTranslator.FromHtml("#ff9900").ToArgb(), Renkler(f, 0)["Durum"].ToArgb());

                // Once the ERP has a Fatura row with the same number and ETTN, the next query
                // shows the invoice as transferred, and its ERP cell takes another colour.
                ErpFaturasi(no, ettn);
                Sorgula(f, no);
                Assert.Equal("AKTARILDI", Hucre(f, "ErpDurumu"));
                Assert.Equal(ColorTranslator.FromHtml("#2E86C1").ToArgb(), Renkler(f, 0)["ErpDurumu"].ToArgb());
                // No dialog may have appeared during the whole test.
                Assert.Empty(m.Mesajlar);
            });
        }

        /// <summary>
        /// Filters the fresh incoming invoice by number plus a VKN or status. The sender's VKN with
        /// Yanıt Bekleyen keeps it, while an unknown VKN or the statuses Kabul and Red drop it.
        /// satir doubles as beklenen, so the zero-row cases don't wait.
        /// </summary>
        [Theory]
        [InlineData(Karsi, "Yanıt Bekleyen", 1)]
        [InlineData("5555555555", "", 0)]
        [InlineData("", "Kabul", 0)]
        [InlineData("", "Red", 0)]
        public void Gelen_fatura_vkn_ve_durum_filtresine_uyar(string vkn, string durum, int satir)
        {
            var (no, _) = Gonder("Invoice", Karsi, Biz);
            Sekmede("btnGelenFatura", (f, m) => Assert.Equal(satir, Sorgula(f, no, vkn, durum, satir)));
        }

        [Fact]
        public void Tarih_araligi_3_aydan_uzunsa_uyarir()
        {
            Sekmede("btnGelenFatura", (f, m) =>
            {
                // Only the start date is moved four months back, which stretches the range beyond
                // three months, and the query is refused with this message.
                Ekran.Alan<DateTimeOffsetEdit>(f, "txtBaslangicTarihi").DateTimeOffset = DateTime.Now.AddMonths(-4);
                Ekran.Tikla(f, "btnSorgula");
                Assert.Equal("Geçersiz Tarih Aralığı\nFatura tarih aralığı 3 aydan fazla olamaz.", m.Son);
            });
        }

        [Fact]
        public void Oturum_dusmusse_yeniden_acar_ve_uyarir()
        {
            Sekmede("btnGelenFatura", (f, m) =>
            {
                // The integrator ends the module's session (sessions are shared by its endpoints).
                new A.EAdisyonEDMClient(Baglama(), Adres("EAdisyonEndpointAddress")).Logout(new A.AdisyonLogoutRequest { SESSION_ID = Entities.UserInformation._requestHeader.SESSION_ID });
                // The first query after the logout hits the ended session. beklenen 0 avoids
                // waiting for rows, and the module is expected to log in again and ask the user to
                // repeat.
                Sorgula(f, beklenen: 0);
                Assert.Contains("Oturum Süreniz Doldu! Yeniden Oturum Açıldı.\nİşleminizi Tekrarlayınız.", m.Son);
                // A query with a new invoice afterwards shows that the renewed session works.
                var (no, _) = Gonder("Invoice", Karsi, Biz);
                Assert.Equal(1, Sorgula(f, no));
            });
        }

        [Fact]
        public void Gelen_iptaller_iptal_edilen_faturayi_gosterir()
        {
            var (no, _) = Gonder("Invoice", Karsi, Biz);
            // The second company cancels its own invoice, which puts it in the incoming
            // cancellations list.
            Islem("karsi", "IPTAL", no);
            Sekmede("btnGelenIptaller", (f, m) =>
            {
                Assert.Equal(1, Sorgula(f, no));
                Assert.Equal("İptal Edildi", Hucre(f, "Durum"));
                // No ERP row was inserted for this invoice, so it stays unsynchronized.
                Assert.Equal("SENKRONİZE EDİLMEDİ", Hucre(f, "ErpDurumu"));
            });
        }

        [Fact]
        public void Gelen_fatura_kabul_edilir()
        {
            var (no, _) = Gonder("Invoice", Karsi, Biz);
            Sekmede("btnGelenFatura", (f, m) =>
            {
                Sorgula(f, no);
                Ekran.Tikla(f, "btnKabul");
                Assert.Contains("Kabul Yanıtı Gönderildi...", m.Son);
                // The list is queried again at once and shows the new status.
                Assert.Equal("ACCEPT - SUCCEED", Hucre(f, "Status"));
                // Filtering by Kabul now finds the invoice, which the filter theory shows absent
                // before any answer.
                Assert.Equal(1, Sorgula(f, no, durum: "Kabul"));
                Assert.Equal("ACCEPT - SUCCEED", Hucre(f, "Status"));
                // An answer the integrator refuses is shown as an error, not as sent.
                Ekran.Tikla(f, "btnKabul");
                Assert.Contains("yanıt beklenmiyor", m.Son);
            });
        }

        [Fact]
        public void Gelen_fatura_aciklamasiyla_reddedilir()
        {
            var (no, ettn) = Gonder("Invoice", Karsi, Biz);
            Sekmede("btnGelenFatura", (f, m) =>
            {
                Sorgula(f, no);
                // Answers every modal form. For the rejection-reason form it checks the listed
                // UUID, enters a reason on the first row, focuses that row and runs the form's
                // confirm handler; every other form just gets OK.
                m.Cevap = form =>
                {
                    if (!(form is Views.FrmRedAciklama red)) return DialogResult.OK;
                    Assert.Equal(ettn, Convert.ToString(red.gvListe.GetRowCellValue(0, "UUID")));
                    red.gvListe.SetRowCellValue(0, "Aciklama", "Fiyat hatalı");
                    red.gvListe.FocusedRowHandle = 0;
                    // btnOnayla_Click is non-public, so it is invoked by reflection with a null
                    // sender and empty EventArgs, as a click on the confirm button would call it.
                    typeof(Views.FrmRedAciklama).GetMethod("btnOnayla_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(red, new object[] { null, EventArgs.Empty });
                    return DialogResult.OK;
                };
                Assert.Equal(1, Liste(f).RowCount);
                Ekran.Tikla(f, "btnRed");
                // All dialog texts are joined with '|', so the success text may be in any of them,
                // not only the last.
                Assert.Contains("Red Yanıtı Gönderildi...", string.Join("|", m.Mesajlar));
                Assert.Equal(1, Sorgula(f, no, durum: "Red"));
                Assert.Equal("Red Yanıtı Gönderildi", Hucre(f, "Durum"));
            });
        }

        [Theory]
        [InlineData("btnGelenFatura", "btnGelenArsiv")]
        [InlineData("btnGidenFatura", "btnGidenArsiv")]
        public void Fatura_arsivlenir_ve_arsivden_alinir(string liste, string arsiv)
        {
            // Each row sends the invoice in the direction that puts it into the first list of the
            // pair.
            var (no, _) = liste == "btnGelenFatura" ? Gonder("Invoice", Karsi, Biz) : Gonder("Invoice", Biz, Karsi);
            Anasayfada((ac, m) =>
            {
                Fatura f = ac(liste);
                Sorgula(f, no);
                Ekran.Tikla(f, "btnArsivle");
                Assert.Contains("Arşiv e Aktarıldı...", m.Son);
                // Archiving removes the row from the current list at once, without another query.
                Assert.Equal(0, Liste(f).RowCount);
                f = ac(arsiv);
                Assert.Equal(1, Sorgula(f, no));
                Ekran.Tikla(f, "btnArsivdenAl");
                Assert.Contains("Fatura Arşivden Geri Alındı...", m.Son);
                Assert.Equal(0, Liste(f).RowCount);
                // Taking the invoice back out of the archive returns it to its original list,
                // where it is found again by number.
                Assert.Equal(1, Sorgula(ac(liste), no));
            });
        }

        // ---- outgoing invoices ----
        [Fact]
        public void Giden_earsiv_fatura_iptal_edilir_erpde_de_iptal_edilir_ve_senkronize_edilir()
        {
            // An e-archive invoice from Biz to the anonymous TCKN, with the ERP row that the
            // cancel is expected to update.
            var (no, ettn) = Gonder("Invoice", Biz, "11111111111", "EARSIVFATURA");
            ErpFaturasi(no, ettn);
            Anasayfada((ac, m) =>
            {
                Fatura f = ac("btnGidenFatura");
                Assert.Equal(1, Sorgula(f, no));
                Assert.Equal("E-Posta Gönderildi", Hucre(f, "Durum"));
                Ekran.Tikla(f, "btnIptal");
                Assert.Contains("Fatura İptal Edildi.", m.Son);
                // The cancel also marks the ERP row as cancelled.
                Assert.Equal(1, Alan("FaturasiIptal", ettn));
                Assert.Equal("CANCELLED - SUCCEED", Hucre(f, "Status"));

                // The cancelled invoice is then listed under outgoing cancellations, where syncing
                // sets GibRedDurumu on the ERP row.
                f = ac("btnGidenIptaller");
                Sorgula(f, no);
                Assert.Equal("SENKRONİZE EDİLMEDİ", Hucre(f, "ErpDurumu"));
                Ekran.Tikla(f, "btnSenkronizeEt");
                Assert.Contains("Erp İle Faturalar Senkronize Edildi...", m.Son);
                Assert.Equal(1, Alan("GibRedDurumu", ettn));
                Assert.Equal("SENKRONİZE EDİLDİ", Hucre(f, "ErpDurumu"));
            });
        }

        [Fact]
        public void Giden_reddedilen_fatura_erp_ile_senkronize_edilir()
        {
            var (no, ettn) = Gonder("Invoice", Biz, Karsi);
            ErpFaturasi(no, ettn);
            // Karsi rejects the invoice Biz sent, so it shows as Red Edildi until it is synced.
            Islem("karsi", "RED", no);
            Sekmede("btnGidenFatura", (f, m) =>
            {
                Assert.Equal(1, Sorgula(f, no));
                Assert.Equal("Red Edildi", Hucre(f, "Durum"));
                Assert.Equal("SENKRONİZE EDİLMEDİ", Hucre(f, "ErpDurumu"));
                Ekran.Tikla(f, "btnSenkronizeEt");
                Assert.Contains("Erp İle Faturalar Senkronize Edildi...", m.Son);
                // Syncing a rejected invoice sets both the cancelled and the rejected flag on the
                // ERP row.
                Assert.Equal(1, Alan("FaturasiIptal", ettn));
                Assert.Equal(1, Alan("GibRedDurumu", ettn));
                Assert.Equal("SENKRONİZE EDİLDİ", Hucre(f, "ErpDurumu"));
            });
        }

        [Theory]
        [InlineData("btnGidenFatura", "btnIptal", "İptal Etmek İstediğiniz E-Arşiv Faturayı Seçiniz!!!")]
        [InlineData("btnGidenIptaller", "btnSenkronizeEt", "Senkronize Etmek İstediğiniz Faturayı Seçiniz...")]
        [InlineData("btnGelenFatura", "btnPdf", "Lütfen bir fatura seçiniz.")]
        [InlineData("btnGidenFatura", "btnXmlKaydet", "Lütfen bir fatura seçiniz.")]
        public void Secim_yokken_uyarir(string menu, string buton, string mesaj)
        {
            // Each button is clicked before any query, so no row is selected, and the warning must
            // be the last message.
            Sekmede(menu, (f, m) =>
            {
                m.Cevap = _ => DialogResult.OK;
                Tikla(f, buton);
                Assert.Contains(mesaj, m.Son);
            });
        }

        // ---- waybills and receipts ----
        /// <summary>The row shows the other party: the sender of an incoming waybill, the receiver of an outgoing one.</summary>
        [Theory]
        [InlineData("btnGelenIrsaliye", Karsi, Biz, "Kabul Edildi")]
        [InlineData("btnGelenIrsaliyeIptaller", Karsi, Biz, "Kabul Edildi")]
        [InlineData("btnGidenIrsaliye", Biz, Karsi, "E-Posta Gönderildi")]
        public void Irsaliye_listelenir(string menu, string gonderen, string alici, string durum)
        {
            // Waybills use profile TEMELIRSALIYE and go through the waybill service, in whichever
            // direction the row gives.
            var (no, ettn) = Gonder("DespatchAdvice", gonderen, alici, "TEMELIRSALIYE");
            Sekmede(menu, (f, m) =>
            {
                Assert.Equal(1, Sorgula(f, no));
                Assert.Equal(ettn, Hucre(f, "ETTN"));
                Assert.Equal(durum, Hucre(f, "Durum"));
                // Unvan holds the party name Ubl wrote, so in both directions it must be Karsi's
                // name next to Karsi's number.
                Assert.Equal("Firma " + Karsi + " " + Karsi, Hucre(f, "Unvan") + " " + Hucre(f, "VergiNo"));
            });
        }

        [Fact]
        public void Giden_adisyon_listelenir()
        {
            // A receipt goes as a CreditNote UBL with profile EADISYON to the anonymous TCKN.
            var (no, ettn) = Gonder("CreditNote", Biz, "11111111111", "EADISYON");
            Sekmede("btnGidenAdisyon", (f, m) =>
            {
                Assert.Equal(1, Sorgula(f, no));
                // The three cells are compared in one assertion by joining them into one string.
                Assert.Equal(no + ettn + "SEND - SUCCEED", Hucre(f, "FaturaNo") + Hucre(f, "ETTN") + Hucre(f, "Status"));
            });
        }

        // ---- the document itself ----
        [Theory]
        [InlineData("btnGelenFatura", "Invoice", Karsi, Biz)]
        [InlineData("btnGidenIptaller", "Invoice", Biz, "11111111111")]
        [InlineData("btnGidenIrsaliye", "DespatchAdvice", Biz, Karsi)]
        public void Belge_pdfi_gosterilir_yazdirilir_ve_pdf_xml_olarak_kaydedilir(string menu, string tur, string gonderen, string alici)
        {
            // The profile follows the document: TICARIFATURA for a ten-digit receiver,
            // EARSIVFATURA for an eleven-digit one, and TEMELIRSALIYE for a waybill.
            var (no, ettn) = Gonder(tur, gonderen, alici, tur == "Invoice" ? (alici.Length == 10 ? "TICARIFATURA" : "EARSIVFATURA") : "TEMELIRSALIYE");
            // For the outgoing cancellations row, the default account first cancels the invoice it
            // sent.
            if (menu == "btnGidenIptaller") Islem("edmtest", "IPTAL", no);
            // A unique temp directory holds the printer script and the saved files. Finally
            // removes it and restores PATH even when an assertion fails.
            string dizin = Path.Combine(Path.GetTempPath(), "liste-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dizin);
            // A printer: "lp" on the PATH records the file it is given.
            File.WriteAllText(Path.Combine(dizin, "lp"), "#!/bin/sh\ncp \"$1\" \"" + dizin + "/basilan.pdf\"\n");
            // chmod makes the script executable. This setup and the ':' PATH separator assume a
            // Unix-like system.
            System.Diagnostics.Process.Start("chmod", "+x " + dizin + "/lp").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the directory first makes this lp the one that gets found.
            Environment.SetEnvironmentVariable("PATH", dizin + ":" + path);
            try
            {
                Sekmede(menu, (f, m) =>
                {
                    Assert.Equal(1, Sorgula(f, no));
                    var dgv = (DataGridView)Ekran.Alan<GridControl>(f, "grFatura").Controls[0];
                    // OnCellMouseClick is protected, so it is invoked by reflection to simulate a
                    // left click on cell (0,0), which opens that row's preview.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv,
                        new object[] { new DataGridViewCellMouseEventArgs(0, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                    Ekran.Bekle(500);
                    Assert.True(Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(f, "pdfViewer").IsDocumentOpened);
                    Assert.Equal(no, Ekran.Alan<LabelControl>(f, "lblFaturaNo").Text);

                    Tikla(f, "btnYazdir");
                    // Waits up to 3000 ms for the script's copy. The %PDF header then shows that a
                    // PDF was printed.
                    Ekran.Bekle(3000, () => File.Exists(Path.Combine(dizin, "basilan.pdf")));
                    Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dizin, "basilan.pdf")));

                    m.Cevap = form =>
                    {
                        // The owner is read from a non-public field of the shown form. When it is
                        // a FolderBrowserDialog, its SelectedPath is set to the temp directory
                        // before OK, so the saves land there.
                        object sahip = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                        if (sahip is FolderBrowserDialog d) d.SelectedPath = dizin;
                        return DialogResult.OK;
                    };
                    Tikla(f, "btnPdf");
                    Assert.Contains("Dosya başarıyla kayıt edildi.", m.Son);
                    // Saved files are named after the document number.
                    Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dizin, no + ".pdf")));
                    Tikla(f, "btnXmlKaydet");
                    // The saved XML must contain the ETTN that Ubl wrote into it.
                    Assert.Contains(ettn, File.ReadAllText(Path.Combine(dizin, no + ".xml")));
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); Directory.Delete(dizin, true); }
        }
    }
}
