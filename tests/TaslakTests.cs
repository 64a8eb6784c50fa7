/*
 * Tests the draft tabs. Each test inserts its own draft rows straight into the ERP tables, opens a
 * draft tab on the main form and queries it by number or VKN. It then selects rows, previews and
 * sends them, and checks the report window, the database and the integrator's list. Document
 * numbers come from GibFaturaSayaci: a draft with series S is previewed as S, the year and the
 * counter padded to nine digits. A successful send moves the counter on by one, and Sayac reads it
 * before and after.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideBex.Modules;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IDUtils;
using Xunit;

namespace BrideBex.Tests
{
    /// <summary>The drafts: list, series, preview and send of invoices, waybills and receipts.</summary>
    public class TaslakTests
    {
        static object Sql(string sql, params object[] adDeger)
        {
            using (SqlConnection c = new SqlConnection(ConfigurationManager.ConnectionStrings["BrideBex"].ConnectionString))
            using (SqlCommand k = new SqlCommand(sql, c))
            {
                c.Open();
                for (int i = 0; i < adDeger.Length; i += 2) k.Parameters.AddWithValue((string)adDeger[i], adDeger[i + 1] ?? DBNull.Value);
                return k.ExecuteScalar();
            }
        }

        /// <summary>A draft of today for a seed account with one line of STK001: tipi 'I' = waybill, eAdisyon 1 = receipt.</summary>
        static (int Id, string No) Taslak(string cariKod, string tipi = "F", int eAdisyon = 0, object grup1 = null, string vkn = null, string stok = "STK001")
        {
            // TS plus twelve upper-case hex digits of a GUID gives a 14-character number that only
            // this draft has.
            string no = "TS" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
            // The draft copies CariID from the seed account found by code, and the inserted
            // FaturaID is read back as the scalar. If no account matches, nothing is inserted and
            // the null scalar converts to 0. The totals are fixed to match one line: 2 × 100 = 200
            // net plus 40 VAT gives 240.
            int id = Convert.ToInt32(Sql("INSERT INTO Fatura (FaturaTuru, FaturaTipi, FaturaNo, FaturaTarihi, FaturaSaati, CariID, EAdisyon, GrupKodu1ID, " +
                "CariVergiNumarasi, AraToplam, HesaplananKdv, GenelToplam, KayitYapanKullanici) SELECT 'SF', @Tipi, @No, @Tarih, '10:30:00', CariID, @EAdisyon, " +
                "@Grup1, @Vkn, 200, 40, 240, 'admin' FROM Cariler WHERE CariKod = @CariKod RETURNING FaturaID",
                "@Tipi", tipi, "@No", no, "@Tarih", DateTime.Today, "@EAdisyon", eAdisyon, "@Grup1", grup1, "@Vkn", vkn, "@CariKod", cariKod));
            // The line copies the stock's id, name, unit and VAT rate and is linked to the draft
            // through UstID and BelgeNo. A stock code that does not exist inserts no line, which
            // is how a draft without lines is made.
            Sql("INSERT INTO StokHareketleri (UstID, StokID, StokKod, StokIsim, IslemTarihi, BelgeNo, Miktar, TemelMiktar, Birim, Fiyat, Tutar, Kdv) " +
                "SELECT @ID, StokID, StokKod, StokIsim, @Tarih, @No, 2, 2, OlcuBirimi, 100, 200, Kdv FROM Stoklar WHERE StokKod = @Stok",
                "@ID", id, "@Tarih", DateTime.Today, "@No", no, "@Stok", stok);
            return (id, no);
        }

        /// <summary>
        /// Reads this year's counter for a series, which is the number the next document will get.
        /// For example, a counter of 42 means the next EFA document is EFA, the year and 000000042.
        /// </summary>
        static int Sayac(string seri) => Convert.ToInt32(Sql("SELECT FaturaNo FROM GibFaturaSayaci WHERE Seri = @Seri AND Yil = @Yil", "@Seri", seri, "@Yil", DateTime.Today.Year));

        /// <summary>Filters the tab's list by the draft number and clicks Sorgula; the rows of grTaslak.</summary>
        static DataTable Sorgula(Fatura tab, string faturaNo)
        {
            Ekran.Alan<TextEdit>(tab, "txtFaturaNo").Text = faturaNo;
            Ekran.Tikla(tab, "btnSorgula");
            // Returns the grid's DataSource table itself, so changes the tab later makes to its
            // rows, such as a series set on selection, can be seen through the returned table.
            return (DataTable)Ekran.Alan<GridControl>(tab, "grTaslak").DataSource;
        }

        /// <summary>
        /// The draft grid's first child control, used for clicks and selection.
        /// </summary>
        static DataGridView Tablo(Fatura tab) => (DataGridView)Ekran.Alan<GridControl>(tab, "grTaslak").Controls[0];

        /// <summary>The user's click on a cell of the draft grid (focus, selection, RowClick).</summary>
        static void HucreTikla(Fatura tab, int satir, string alan)
        {
            DataGridView dgv = Tablo(tab);
            // Finds the column whose GridColumn Tag carries the field name. First throws when no
            // column shows that field.
            int kolon = dgv.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == alan).Index;
            // OnCellMouseClick is protected, so it is invoked by reflection with the cell's column
            // and row, and the grid's own click handling runs.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv,
                new object[] { new DataGridViewCellMouseEventArgs(kolon, satir, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            Ekran.Bekle(100);
        }

        /// <summary>Highlights the rows in the grid as the user's clicks do.</summary>
        static void Sec(Fatura tab, params int[] satirlar)
        {
            DataGridView dgv = Tablo(tab);
            // Clearing first means that Sec with no rows deselects everything, which the series
            // theory uses to see the series dropped.
            dgv.ClearSelection();
            foreach (int s in satirlar) dgv.Rows[s].Selected = true;
            Ekran.Bekle(50);
        }

        /// <summary>Clicks Gönder and waits for the report window.</summary>
        static FrmDurumMesaj Gonder(Fatura tab)
        {
            // Closing report windows left from earlier sends means the wait below can only end on
            // the one this send opens.
            foreach (FrmDurumMesaj eski in Application.OpenForms.OfType<FrmDurumMesaj>().ToList()) eski.Close();
            Ekran.Tikla(tab, "btnGonder");
            // Allows up to 30000 ms for the send. If no report appears, Assert.NotNull fails.
            Ekran.Bekle(30000, () => Application.OpenForms.OfType<FrmDurumMesaj>().Any());
            FrmDurumMesaj rapor = Application.OpenForms.OfType<FrmDurumMesaj>().FirstOrDefault();
            Assert.NotNull(rapor);
            Ekran.Bekle(300);
            return rapor;
        }

        [Theory]
        [InlineData("C00001", "EFA")]
        [InlineData("C00002", "EAR")]
        public void Fatura_taslagi_seri_alir_onizlenir_ve_gonderilir(string cari, string seri)
        {
            var t = Taslak(cari);
            int sayac = Sayac(seri);
            using (Modallar m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, "btnFaturaTaslak");
                    DataTable dt = Sorgula(tab, t.No);
                    // Exactly one row must match the draft's unique number.
                    Assert.Equal(new[] { t.No }, dt.Rows.Cast<DataRow>().Select(r => r["FaturaNo"].ToString()));
                    // The query selects the first row, which takes its series at once.
                    Assert.Equal(seri, dt.Rows[0]["GibFaturaSeri"]);
                    HucreTikla(tab, 0, "FaturaNo");
                    Assert.True(Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(tab, "pdfViewer").IsDocumentOpened, string.Join("|", m.Mesajlar));
                    // The expected number is the series, the year and the counter read before the
                    // send, padded to nine digits.
                    string belgeNo = seri + DateTime.Today.Year + sayac.ToString("D9");
                    Assert.Equal(belgeNo, Ekran.Alan<LabelControl>(tab, "lblFaturaNo").Text);

                    FrmDurumMesaj rapor = Gonder(tab);
                    // The report's labels give processed, succeeded and failed counts.
                    Assert.Equal(new[] { "1", "1", "0" }, new[] { rapor.lblIslemSayisi.Text, rapor.lblBasarili.Text, rapor.lblBasarisiz.Text });
                    Assert.Contains("Fatura No: " + t.No + "\nDurum: Fatura Gönderildi", rapor.txtDurum.Text);
                    // The list is queried again after the send, and the sent draft leaves it.
                    Assert.Empty(((DataTable)Ekran.Alan<GridControl>(tab, "grTaslak").DataSource).Rows);
                    Assert.Empty(Sorgula(tab, t.No).Rows);
                    // The SELECT returns the number only if the row is also marked as sent, and
                    // null otherwise.
                    Assert.Equal(belgeNo, Sql("SELECT GibBelgeNo FROM Fatura WHERE FaturaID = @ID AND GibGonderimDurumu = 1", "@ID", t.Id));
                    // A successful send moves the counter on by exactly one.
                    Assert.Equal(sayac + 1, Sayac(seri));
                    // The main form's invoice service is read from its field "service" and asked
                    // for outgoing invoices between yesterday and tomorrow with this number, and
                    // exactly one must come back.
                    var giden = Ekran.Alan<BrideBex.Services.EdmEFaturaService>(ana, "service")
                        .GetInvoiceListNew("OUT", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), "", belgeNo, false, null).GetDataTable;
                    Assert.Single(giden.Rows);
                    rapor.Close();
                }
                finally { ana.Close(); }
            }
        }

        [Fact]
        public void Irsaliye_taslagi_seri_alir_onizlenir_ve_gonderilir()
        {
            var t = Taslak("C00001", tipi: "I");
            int sayac = Sayac("EIR");
            using (Modallar m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, "btnIrsaliyeTaslak");
                    DataTable dt = Sorgula(tab, t.No);
                    Assert.Single(dt.Rows);
                    // Selecting the row is what gives it its default series, so Sec comes before
                    // the series check.
                    Sec(tab, 0);
                    Assert.Equal("EIR", dt.Rows[0]["GibFaturaSeri"]);
                    HucreTikla(tab, 0, "FaturaNo");
                    string belgeNo = "EIR" + DateTime.Today.Year + sayac.ToString("D9");
                    Assert.True(Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(tab, "pdfViewer").IsDocumentOpened, string.Join("|", m.Mesajlar));
                    Assert.Equal(belgeNo, Ekran.Alan<LabelControl>(tab, "lblFaturaNo").Text);

                    FrmDurumMesaj rapor = Gonder(tab);
                    Assert.Equal(new[] { "1", "1", "0" }, new[] { rapor.lblIslemSayisi.Text, rapor.lblBasarili.Text, rapor.lblBasarisiz.Text });
                    Assert.Contains("Fatura No: " + t.No + "\nDurum: İrsaliye Gönderildi", rapor.txtDurum.Text);
                    Assert.Empty(Sorgula(tab, t.No).Rows);
                    Assert.Equal(belgeNo, Sql("SELECT GibBelgeNo FROM Fatura WHERE FaturaID = @ID AND GibGonderimDurumu = 1", "@ID", t.Id));
                    Assert.Equal(sayac + 1, Sayac("EIR"));
                    var giden = Ekran.Alan<BrideBex.Services.EdmEIrsaliyeService>(ana, "EdmEIrsaliye")
                        .GetDespatchList("OUT", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), "", belgeNo, false, null).GetDataTable;
                    Assert.Single(giden.Rows);
                    rapor.Close();
                }
                finally { ana.Close(); }
            }
        }

        /// <summary>Receipts get no series on selection: it is picked from the counters in the series cell. The receipt
        /// service has no session before its first call, so the send logs in and retries. An identified customer also
        /// gets an e-Arşiv invoice made from the receipt, the anonymous one (11111111111) none.</summary>
        [Theory]
        [InlineData(null)]
        [InlineData("11111111111")]
        public void Adisyon_taslagi_elle_seri_alir_onizlenir_ve_gonderilir(string vkn)
        {
            var t = Taslak("C00001", eAdisyon: 1, vkn: vkn);
            int sayac = Sayac("EAD");
            using (Modallar m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, "btnAdisyonTaslak");
                    DataTable dt = Sorgula(tab, t.No);
                    Assert.Equal("E-ADİSYON", dt.Rows.Cast<DataRow>().Single()["GibBelgeTipi"]);
                    Sec(tab, 0);
                    HucreTikla(tab, 0, "GibFaturaSeri");
                    ((ComboBox)Tablo(tab).EditingControl).SelectedItem = "EAD";
                    HucreTikla(tab, 0, "FaturaNo");
                    string belgeNo = "EAD" + DateTime.Today.Year + sayac.ToString("D9");
                    Assert.True(Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(tab, "pdfViewer").IsDocumentOpened, string.Join("|", m.Mesajlar));
                    Assert.Equal(belgeNo, Ekran.Alan<LabelControl>(tab, "lblFaturaNo").Text);

                    FrmDurumMesaj rapor = Gonder(tab);
                    Assert.Equal(new[] { "1", "1", "0" }, new[] { rapor.lblIslemSayisi.Text, rapor.lblBasarili.Text, rapor.lblBasarisiz.Text });
                    Assert.Contains("Fatura No: " + t.No + "\nDurum: Adisyon alındı", rapor.txtDurum.Text);
                    Assert.Empty(Sorgula(tab, t.No).Rows);
                    // Receipts keep their document number in EAdisyonBelgeNo rather than
                    // GibBelgeNo.
                    Assert.Equal(belgeNo, Sql("SELECT EAdisyonBelgeNo FROM Fatura WHERE FaturaID = @ID AND GibGonderimDurumu = 1", "@ID", t.Id));
                    Assert.Equal(sayac + 1, Sayac("EAD"));
                    var giden = Ekran.Alan<BrideBex.Services.EAdisyonEDMService>(ana, "_eAdisyonEDMService")
                        .GetAdisyonListAsyncNew(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), true, belgeNo);
                    Ekran.Bekle(30000, () => giden.IsCompleted);
                    Assert.Single(giden.Result);
                    rapor.Close();
                }
                finally { ana.Close(); }
            }
        }

        /// <summary>Each draft tab lists only its own kind; the VKN and number filters.</summary>
        [Theory]
        [InlineData("btnFaturaTaslak", 0)]
        [InlineData("btnIrsaliyeTaslak", 1)]
        [InlineData("btnAdisyonTaslak", 2)]
        public void Taslaklar_vkn_ve_numara_ile_listelenir(string menu, int tur)
        {
            // A random nine-digit number plus a trailing 0 makes a ten-digit VKN that no earlier
            // draft carries, so the VKN filter sees only these three drafts.
            string vkn = new Random().Next(100000000, 999999999) + "0";
            // One draft of each kind, in the same order as the tur index 0 to 2 of the theory
            // rows.
            var taslaklar = new[] { Taslak("C00001", vkn: vkn), Taslak("C00001", tipi: "I", vkn: vkn), Taslak("C00001", eAdisyon: 1, vkn: vkn) };
            using (new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, menu);
                    Ekran.Alan<TextEdit>(tab, "txtVergiNo").Text = vkn;
                    Assert.Equal(new[] { taslaklar[tur].No }, Sorgula(tab, "").Rows.Cast<DataRow>().Select(r => r["FaturaNo"].ToString()));
                    // Searching with the number minus its first four characters still finds the
                    // draft, so the number filter matches parts of a number.
                    Assert.Single(Sorgula(tab, taslaklar[tur].No.Substring(4)).Rows);
                    // A prefix that no draft number has yields no rows.
                    Assert.Empty(Sorgula(tab, "YOK" + taslaklar[tur].No).Rows);
                }
                finally { ana.Close(); }
            }
        }

        [Fact]
        public void Fatura_taslaklari_tur_ve_grup_koduyla_suzulur_tarih_araligi_3_ayi_gecemez()
        {
            string vkn = new Random().Next(100000000, 999999999) + "0";
            // The id of group code PER. Only the e-invoice draft is tagged with it, in
            // GrupKodu1ID.
            int per = Convert.ToInt32(Sql("SELECT GrupKodID FROM GrupKodlari WHERE GrupKod = 'PER'"));
            var efatura = Taslak("C00001", grup1: per, vkn: vkn);
            var earsiv = Taslak("C00002", vkn: vkn);
            using (Modallar m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, "btnFaturaTaslak");
                    Ekran.Alan<TextEdit>(tab, "txtVergiNo").Text = vkn;
                    // The E-ARŞİV type filter keeps only the C00002 draft.
                    Ekran.Alan<ComboBoxEdit>(tab, "txtFaturaTuru").EditValue = "E-ARŞİV";
                    Assert.Equal(new[] { earsiv.No }, Sorgula(tab, "").Rows.Cast<DataRow>().Select(r => r["FaturaNo"].ToString()));
                    Ekran.Alan<ComboBoxEdit>(tab, "txtFaturaTuru").EditValue = "Tümü";
                    // The group filter takes the id as text. With the type back at Tümü, it keeps
                    // only the tagged draft.
                    Ekran.Alan<CheckedComboBoxEdit>(tab, "txtGrupKodu1").EditValue = per.ToString();
                    Assert.Equal(new[] { efatura.No }, Sorgula(tab, "").Rows.Cast<DataRow>().Select(r => r["FaturaNo"].ToString()));

                    // Four months back exceeds the limit, and the query raises the warning.
                    Ekran.Alan<DateTimeOffsetEdit>(tab, "txtBaslangicTarihi").DateTimeOffset = DateTime.Now.AddMonths(-4);
                    Sorgula(tab, "");
                    Assert.Contains("Fatura tarih aralığı 3 aydan fazla olamaz.", m.Son);
                }
                finally { ana.Close(); }
            }
        }

        /// <summary>On selection a draft takes the default series of its type (receipts none) and loses it when deselected;
        /// a click on the series cell lists the counters of its type; a row with a series is previewed, one without is not.</summary>
        [Theory]
        [InlineData("btnFaturaTaslak", "C00001", "F", 0, "EFA", "EFA")]
        [InlineData("btnFaturaTaslak", "C00002", "F", 0, "EAR", "EAR")]
        [InlineData("btnIrsaliyeTaslak", "C00001", "I", 0, "EIR", "EIR")]
        [InlineData("btnAdisyonTaslak", "C00001", "F", 1, null, "EAD")]
        public void Secilen_taslak_varsayilan_seriyi_alir_seri_hucresi_sayaclari_listeler(string menu, string cari, string tipi, int eAdisyon, string varsayilan, string sayac)
        {
            var t = Taslak(cari, tipi, eAdisyon);
            using (new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, menu);
                    DataTable dt = Sorgula(tab, t.No);
                    Sec(tab, 0);
                    // Selection writes the default series into the table dt refers to; a receipt
                    // gets DBNull.
                    Assert.Equal((object)varsayilan ?? DBNull.Value, dt.Rows[0]["GibFaturaSeri"]);
                    HucreTikla(tab, 0, "GibFaturaSeri");
                    // The editor's item list must contain the series of the draft's type,
                    // including EAD for receipts.
                    Assert.Contains(sayac, Ekran.Alan<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(tab, "rpsGibFaturaSeri").Items.Cast<object>());
                    // Preview opens only for a row that has a series, so the receipt row stays
                    // unopened.
                    Assert.Equal(varsayilan != null, Ekran.Alan<DevExpress.XtraPdfViewer.PdfViewer>(tab, "pdfViewer").IsDocumentOpened);
                    // Calling Sec with no rows deselects the row, and the series is cleared again.
                    Sec(tab);
                    Assert.Equal(DBNull.Value, dt.Rows[0]["GibFaturaSeri"]);
                }
                finally { ana.Close(); }
            }
        }

        /// <summary>A draft without series and number, and one that fails the check, are reported and not sent.</summary>
        [Fact]
        public void Numarasiz_ve_kontrolden_gecmeyen_taslak_raporlanir_gonderilmez()
        {
            var numarasiz = Taslak("C00001");
            var satirsiz = Taslak("C00001", stok: "YOK"); // no such stock: a draft without lines
            int sayac = Sayac("EFA");
            using (new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Fatura tab = Ekran.MenuTikla<Fatura>(ana, "btnFaturaTaslak");
                    // Filtering by tax number lists both drafts in one query, and their rows are
                    // then found by FaturaID.
                    Ekran.Alan<TextEdit>(tab, "txtVergiNo").Text = "9876543210";
                    DataTable dt = Sorgula(tab, "");
                    // Row indexes in the table, used as grid rows for selection and editing.
                    int a = dt.Rows.IndexOf(dt.Select("FaturaID = " + numarasiz.Id)[0]), b = dt.Rows.IndexOf(dt.Select("FaturaID = " + satirsiz.Id)[0]);
                    Sec(tab, a, b);
                    // Clearing the first draft's series leaves it without a document number.
                    Ekran.Alan<GridView>(tab, "gvTaslak").SetRowCellValue(a, "GibFaturaSeri", "");

                    FrmDurumMesaj rapor = Gonder(tab);
                    // Two processed, none sent, two failed.
                    Assert.Equal(new[] { "2", "0", "2" }, new[] { rapor.lblIslemSayisi.Text, rapor.lblBasarili.Text, rapor.lblBasarisiz.Text });
                    Assert.Contains("Fatura No: " + numarasiz.No + "\nDurum: XML Şema Hatalı\nHata Açıklama: Belge Numarası Bulunamadı!", rapor.txtDurum.Text);
                    Assert.Contains("Fatura No: " + satirsiz.No + "\nDurum: Belge Kontrol Başarısız", rapor.txtDurum.Text);
                    Assert.Contains("Belgede satır yok.", rapor.txtDurum.Text);
                    // Neither draft's sending state changed.
                    Assert.Equal(0L, Convert.ToInt64(Sql("SELECT count(*) FROM Fatura WHERE FaturaID IN (@A, @B) AND GibGonderimDurumu <> 0", "@A", numarasiz.Id, "@B", satirsiz.Id)));
                    // The counter did not move, since neither draft was sent.
                    Assert.Equal(sayac, Sayac("EFA"));
                    rapor.Close();
                }
                finally { ana.Close(); }
            }
        }
    }
}
