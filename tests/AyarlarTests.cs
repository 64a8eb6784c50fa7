/*
 * Drives the settings and company-information tabs of the running main form through the Ekran and
 * Modallar helpers, and checks the results on screen and, in some cases, in the database. Each
 * test opens a fresh main form through Sekmede, which wraps the steps in a Modallar so the modal
 * dialogs they raise are answered and recorded; m.Son then gives the last recorded text. Tests
 * that change shared data (API user, company phone, saved layout) put the expected values back in
 * finally blocks, because later tests and other classes read them. Counter series come from
 * YeniSeri, so reruns rarely reuse a series left behind.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideBex.Views;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Xunit;

namespace BrideBex.Tests
{
    /// <summary>Settings, GİB counters, company information, the taxpayer lookup and the saved layout.</summary>
    public class AyarlarTests
    {
        /// <summary>
        /// Shared by the tests of this class; it seeds the start of the series counter and the
        /// random phone and district values.
        /// </summary>
        static readonly Random Rastgele = new Random();

        /// <summary>Starts the module, opens the tab of a menu item, runs the steps, closes the module.</summary>
        static void Sekmede<T>(string oge, Action<T, Modallar> adimlar) where T : Control
        {
            // The Modallar is created before the main form starts and disposed after it closes, so
            // dialogs shown during startup or closing are answered too and do not block the test.
            using (Modallar m = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                // MenuTikla casts the active tab's control to T, so a wrong T throws
                // InvalidCastException here; the finally still closes the main form.
                try { adimlar(Ekran.MenuTikla<T>(ana, oge), m); }
                finally { ana.Close(); Ekran.Bekle(100); }
            }
        }

        /// <summary>
        /// Yaz and Oku go through the Text of whatever control field the designer declared under
        /// that name, so they serve TextEdit, ComboBoxEdit and ButtonEdit alike.
        /// </summary>
        static void Yaz(object sahip, string alan, string metin) => Ekran.Alan<Control>(sahip, alan).Text = metin;
        static string Oku(object sahip, string alan) => Ekran.Alan<Control>(sahip, alan).Text;

        /// <summary>
        /// Presses one of the editor's own buttons (sira 0 is the first) rather than the control
        /// itself, which is what opens pickers and lookups; the 100 ms pump lets the handler and
        /// any dialog run.
        /// </summary>
        static void ButonaBas(object sahip, string alan, int sira = 0)
        {
            ButtonEdit b = Ekran.Alan<ButtonEdit>(sahip, alan);
            b.PerformClick(b.Properties.Buttons[sira]);
            Ekran.Bekle(100);
        }

        static void Calistir(string sql, params object[] adDeger)
        {
            using (SqlConnection b = new SqlConnection(ConfigurationManager.ConnectionStrings["BrideBex"].ConnectionString))
            using (SqlCommand k = new SqlCommand(sql, b))
            {
                b.Open();
                for (int i = 0; i < adDeger.Length; i += 2) k.Parameters.AddWithValue((string)adDeger[i], adDeger[i + 1]);
                k.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Depth-first, pre-order list of every descendant control: a panel holding a box yields
        /// the panel, then the box, then the panel's next sibling.
        /// </summary>
        static IEnumerable<Control> Tumu(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tumu(x)));

        // ---- e-Dönüşüm parameters ----

        [Fact]
        public void Genel_ayarlar_kaydedilir_acilista_okunur_ve_sonraki_giriste_kullanilir()
        {
            // Saves user, password and barcode flag on the settings tab and requires the success
            // message; it is used both to set the test user and to restore the defaults.
            Action<string, string, bool> kaydet = (kullanici, sifre, barkod) => Sekmede<Ayarlar>("btnAyarlar", (ayarlar, m) =>
            {
                Yaz(ayarlar, "txtApiKullaniciAdi", kullanici);
                Yaz(ayarlar, "txtApiSifre", sifre);
                Ekran.Alan<CheckEdit>(ayarlar, "txtBarkodEkle").Checked = barkod;
                Ekran.Tikla(ayarlar, "btnKaydet");
                Assert.Contains("Ayarlar Kayıt Edildi...", m.Son);
            });
            // The try/finally puts back edmtest, edm123 and no barcode even when an assertion
            // fails, since the startup test expects edmtest as the logged-in user.
            try
            {
                // Saves the second company's account, then restarts so the startup login runs with
                // it; the labels must show that user and a balance such as "15 Kontör" (zero is
                // allowed here).
                kaydet("karsi", "karsi123", true);
                using (Modallar m = new Modallar())
                {
                    FrmAnasayfa ana = Ekran.Baslat();
                    try
                    {
                        Assert.Equal("karsi", Ekran.Alan<BarStaticItem>(ana, "lblKullaniciAdi").Caption);
                        Assert.Matches(@"^\d+ Kontör$", Ekran.Alan<BarStaticItem>(ana, "lblBakiye").Caption);
                        Ayarlar ayarlar = Ekran.MenuTikla<Ayarlar>(ana, "btnAyarlar");
                        Assert.Equal("karsi123", Oku(ayarlar, "txtApiSifre"));
                        Assert.True(Ekran.Alan<CheckEdit>(ayarlar, "txtBarkodEkle").Checked);
                        // kaydet does not touch the integrator choice or the e-invoice series, so
                        // these show that saving kept them as EDM and "EFA".
                        Assert.True(Ekran.Alan<RadioButton>(ayarlar, "txtEDM").Checked);
                        Assert.Equal("EFA", Oku(ayarlar, "txtEFaturaSeri"));
                    }
                    finally { ana.Close(); }
                }
            }
            finally { kaydet("edmtest", "edm123", false); }
        }

        // ---- GİB counters ----

        const string Harfler = "ABCDEFGHJKLMNOPRSTUVYZ0123456789";
        /// <summary>
        /// A random start in 0..1023, so runs against the same database are unlikely to pick a
        /// series an earlier run left behind.
        /// </summary>
        static int seriSayaci = Rastgele.Next(1024);
        /// <summary>
        /// Maps the counter to "X" plus two of the 32 characters of Harfler: n = 33 gives
        /// Harfler[1] twice, "XBB"; after 1024 calls the values repeat.
        /// </summary>
        static string YeniSeri() { int n = seriSayaci++ % 1024; return "X" + Harfler[n / 32] + Harfler[n % 32]; }

        /// <summary>Answers the file dialog: types the file's full path and presses Open.</summary>
        static DialogResult DosyaSec(Form f, string yol)
        {
            // The file name box is the plain ComboBox with DropDown style; the exact type test
            // passes over subclasses of ComboBox. Typing the full path avoids any folder
            // navigation.
            Tumu(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = yol;
            // The Open button's text may carry a mnemonic ampersand, so it is removed before
            // comparing. The click closes the dialog itself, so Modallar finds it no longer
            // visible and does not apply the returned OK.
            Tumu(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            return DialogResult.OK;
        }

        /// <summary>Fills the counter; without dosyaSec the XSLT name is only typed, no file is chosen.</summary>
        static void SayacDoldur(Ayarlar ayarlar, Modallar m, string tip, string seri, string no, bool dosyaSec = true)
        {
            // The current year, so the counter row is for this year.
            Yaz(ayarlar, "txtSayacTipi", tip);
            Yaz(ayarlar, "txtYil", DateTime.Now.Year.ToString());
            Yaz(ayarlar, "txtSeri", seri);
            Yaz(ayarlar, "txtFaturaNo", no);
            // The temp file is named after the series, e.g. "XBB" gives "ayarlar-XBB.XSLT"; the
            // tests compare txtXSLTAdi with this file name, not with the full path.
            string yol = Path.Combine(Path.GetTempPath(), "ayarlar-" + seri + ".XSLT");
            // Typing only the name fills the box but chooses no file, so there is no XSLT content;
            // the null case of Sayac_kaydet_bos_alanda_uyarir_ve_kaydetmez relies on this.
            if (!dosyaSec) { Yaz(ayarlar, "txtXSLTAdi", Path.GetFileName(yol)); return; }
            // A minimal stylesheet; the update test later finds its text in txtXSLTAdi.Tag.
            File.WriteAllText(yol, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"/>");
            // Set before pressing the button, because the file dialog opens modally during
            // ButonaBas and must be answered with this path.
            m.Cevap = f => DosyaSec(f, yol);
            ButonaBas(ayarlar, "txtXSLTAdi");
            // Deleting right after the pick is possible because the content is later read from the
            // tab's Tag, not from disk.
            File.Delete(yol);
            // Back to the default answer, so later confirmations such as the delete prompt get
            // Yes.
            m.Cevap = f => DialogResult.Yes;
        }

        static int SayacSatiri(Ayarlar ayarlar, string seri)
        {
            GridView gv = Ekran.Alan<GridView>(ayarlar, "gvFaturaSayaci");
            // Index of the first row whose Seri cell equals the series; DefaultIfEmpty(-1) makes
            // it -1 when no row matches.
            return Enumerable.Range(0, gv.RowCount).Where(i => Convert.ToString(gv.GetRowCellValue(i, "Seri")) == seri).DefaultIfEmpty(-1).First();
        }

        static void CiftTikla(Ayarlar ayarlar, int satir)
        {
            // A user's double-click lands on a focused row; setting FocusedRowHandle first
            // reproduces that.
            Ekran.Alan<GridView>(ayarlar, "gvFaturaSayaci").FocusedRowHandle = satir;
            Control dgv = Ekran.Alan<GridControl>(ayarlar, "grFaturaSayaci").Controls[0];
            // OnDoubleClick is protected, so it is invoked by reflection on the grid's first child
            // control to raise DoubleClick as a real double-click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { EventArgs.Empty });
            Ekran.Bekle(100);
        }

        [Fact]
        public void Fatura_sayaci_xslt_ile_eklenir_cift_tikla_yuklenir_guncellenir_ve_silinir()
        {
            // A fresh series keeps this counter apart from the fixed "EFA" row and from other
            // tests.
            string seri = YeniSeri();
            Sekmede<Ayarlar>("btnAyarlar", (ayarlar, m) =>
            {
                SayacDoldur(ayarlar, m, "E-FATURA", seri, "1");
                Assert.Equal("ayarlar-" + seri + ".XSLT", Oku(ayarlar, "txtXSLTAdi"));
                Ekran.Tikla(ayarlar, "btnSayacKaydet");
                Assert.Contains("Fatura Sayacı Kayıt Edildi...", m.Son);
                // An empty series box after saving shows the entry fields were reset.
                Assert.Equal("", Oku(ayarlar, "txtSeri"));
                GridView gv = Ekran.Alan<GridView>(ayarlar, "gvFaturaSayaci");

                // Double-clicking the saved row must load all four fields back, and the XSLT text
                // into the Tag.
                CiftTikla(ayarlar, SayacSatiri(ayarlar, seri));
                Assert.Equal(new[] { seri, "E-FATURA", "1", "ayarlar-" + seri + ".XSLT" },
                    new[] { "txtSeri", "txtSayacTipi", "txtFaturaNo", "txtXSLTAdi" }.Select(a => Oku(ayarlar, a)));
                Assert.Contains("xsl:stylesheet", (string)Ekran.Alan<Control>(ayarlar, "txtXSLTAdi").Tag);
                // Saving again with the same series must update the row: its number becomes 42 and
                // the series still has exactly one row.
                Yaz(ayarlar, "txtFaturaNo", "42");
                Ekran.Tikla(ayarlar, "btnSayacKaydet");
                int satir = SayacSatiri(ayarlar, seri);
                Assert.Equal("42", Convert.ToString(gv.GetRowCellValue(satir, "FaturaNo")));
                Assert.Equal(1, Enumerable.Range(0, gv.RowCount).Count(i => Convert.ToString(gv.GetRowCellValue(i, "Seri")) == seri));

                CiftTikla(ayarlar, satir);
                Ekran.Tikla(ayarlar, "btnSayacSil");
                // Delete first asks for confirmation (answered Yes by default) and then reports
                // success, so the prompt is the second-to-last message.
                Assert.Contains("Emin Misiniz", m.Mesajlar[m.Mesajlar.Count - 2]);
                Assert.Contains("Fatura Sayacı Silindi...", m.Son);
                Assert.Equal(-1, SayacSatiri(ayarlar, seri));
            });
        }

        /// <summary>
        /// Each case fills the counter and then blanks one required field; null instead types the
        /// XSLT name without choosing a file. Every case must warn and add no row for the series.
        /// </summary>
        [Theory]
        [InlineData("txtSeri")]
        [InlineData("txtSayacTipi")]
        [InlineData("txtFaturaNo")]
        [InlineData("txtXSLTAdi")]
        [InlineData(null)] // the XSLT name typed, no file chosen: no XSLT content
        public void Sayac_kaydet_bos_alanda_uyarir_ve_kaydetmez(string bos)
        {
            string seri = YeniSeri();
            Sekmede<Ayarlar>("btnAyarlar", (ayarlar, m) =>
            {
                SayacDoldur(ayarlar, m, "E-FATURA", seri, "1", dosyaSec: bos != null);
                if (bos != null) Yaz(ayarlar, bos, "");
                Ekran.Tikla(ayarlar, "btnSayacKaydet");
                Assert.Contains("Fatura Sayaç Bilgilerini Kontrol Ediniz !!!", m.Son);
                Assert.Equal(-1, SayacSatiri(ayarlar, seri));
            });
        }

        [Fact]
        public void Sayac_secilmeden_silinmez_temizle_secimi_birakir_vazgecilen_silme_satiri_korur()
        {
            Sekmede<Ayarlar>("btnAyarlar", (ayarlar, m) =>
            {
                // With no counter loaded, delete must only warn.
                Ekran.Tikla(ayarlar, "btnSayacSil");
                Assert.Contains("Silmek İstediğiniz Fatura Sayacını Seçiniz...", m.Son);

                // "EFA" is an existing E-FATURA counter; double-clicking its row loads and selects
                // it.
                CiftTikla(ayarlar, SayacSatiri(ayarlar, "EFA"));
                Assert.Equal("EFA", Oku(ayarlar, "txtSeri"));
                // Clearing empties all five boxes, the year too, and drops the selection, so the
                // next delete warns again.
                Ekran.Tikla(ayarlar, "btnSayacTemizle");
                Assert.All(new[] { "txtSeri", "txtSayacTipi", "txtFaturaNo", "txtXSLTAdi", "txtYil" }, a => Assert.Equal("", Oku(ayarlar, a)));
                Ekran.Tikla(ayarlar, "btnSayacSil");
                Assert.Contains("Silmek İstediğiniz Fatura Sayacını Seçiniz...", m.Son);

                CiftTikla(ayarlar, SayacSatiri(ayarlar, "EFA"));
                // Answering No to the confirmation must leave the row in place, with the prompt as
                // the last message and no success message after it.
                m.Cevap = f => DialogResult.No;
                Ekran.Tikla(ayarlar, "btnSayacSil");
                Assert.Contains("Emin Misiniz", m.Son);
                Assert.NotEqual(-1, SayacSatiri(ayarlar, "EFA"));
            });
        }

        /// <summary>
        /// Each counter type feeds its own series box in the general settings; a series just saved
        /// under that type must appear in that box's list.
        /// </summary>
        [Theory]
        [InlineData("E-FATURA", "txtEFaturaSeri")]
        [InlineData("E-ARŞİV", "txtEArsivSeri")]
        [InlineData("E-İRSALİYE", "txtEIrsaliyeSeri")]
        public void Genel_ayarlar_seri_listesi_sayaclardan_dolar(string tip, string kutu)
        {
            string seri = YeniSeri();
            Sekmede<Ayarlar>("btnAyarlar", (ayarlar, m) =>
            {
                SayacDoldur(ayarlar, m, tip, seri, "1");
                Ekran.Tikla(ayarlar, "btnSayacKaydet");
                ComboBoxEdit combo = Ekran.Alan<ComboBoxEdit>(ayarlar, kutu);
                // The popup is opened before reading Items and closed after, as a user opens the
                // list.
                combo.ShowPopup();
                List<string> liste = combo.Properties.Items.Cast<object>().Select(Convert.ToString).ToList();
                combo.ClosePopup();
                Assert.Contains(seri, liste);
                // For E-ARŞİV and E-İRSALİYE the E-FATURA series "EFA" must not be in the list;
                // for E-FATURA the filter leaves nothing, so the check is skipped.
                Assert.DoesNotContain("EFA", liste.Where(_ => tip != "E-FATURA"));
            });
        }

        // ---- company information ----

        /// <summary>Answers the district picker: filters the list to the name and presses Seç (other dialogs get OK).</summary>
        static Func<Form, DialogResult> IlceSec(string ilce, Action once = null) => f =>
        {
            // Any other dialog, such as a message, is answered with OK.
            if (f.Name != "FrmIlceRehber") return DialogResult.OK;
            Tumu(f).First(c => c.Name == "txtFiltre").Text = ilce;
            // once runs after the filter is typed and before Seç, so a test can change the data
            // between listing and picking.
            once?.Invoke();
            ((Button)Tumu(f).First(c => c.Name == "btnSec")).PerformClick();
            // The picker closes through its Seç button; the OK returned here is used only if the
            // form is still visible.
            return DialogResult.OK;
        };

        [Fact]
        public void Firma_bilgileri_acilista_yuklenir_ilce_secilir_ve_kaydedilir()
        {
            // An 11-digit number such as "02161234567", random so the reload check cannot pass on
            // an older saved value.
            string telefon = "0216" + Rastgele.Next(1000000, 9999999);
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) =>
            {
                // The first session starts from the saved company defaults.
                Assert.Equal("1234567890", Oku(firma, "txtVergiNo"));
                Assert.Equal("defaultpk@bridebex.test", Oku(firma, "txtMailKutusu"));
                m.Cevap = IlceSec("Çankaya");
                // The district picker opens from the province box's button; picking Çankaya fills
                // district, province, country and country code.
                ButonaBas(firma, "txtIl");
                Assert.Equal(new[] { "Çankaya", "Ankara", "Türkiye", "TR" }, new[] { "txtIlce", "txtIl", "txtUlke", "txtUlkeKod" }.Select(a => Oku(firma, a)));
                // A second pick replaces the province, from Ankara to İstanbul.
                m.Cevap = IlceSec("Kadıköy");
                ButonaBas(firma, "txtIl");
                Assert.Equal("İstanbul", Oku(firma, "txtIl"));
                Yaz(firma, "txtTelefon", telefon);
                Ekran.Tikla(firma, "btnKaydet");
                Assert.Contains("Firma Bilgisi Kayıt Edildi.", m.Son);
            });
            // A new session must read back the saved phone and district; the phone is then saved
            // as 02165550000, the value the DigitalPlanet test expects.
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) =>
            {
                Assert.Equal(telefon, Oku(firma, "txtTelefon"));
                Assert.Equal("Kadıköy", Oku(firma, "txtIlce"));
                Yaz(firma, "txtTelefon", "02165550000");
                Ekran.Tikla(firma, "btnKaydet");
            });
        }

        /// <summary>
        /// Each case blanks one required field; the title set to KAYDEDİLMEMELİ must then be absent
        /// in a new session, so nothing was written.
        /// </summary>
        [Theory]
        [InlineData("txtAdres")]
        [InlineData("txtIl")]
        [InlineData("txtMailKutusu")]
        [InlineData("txtVergiNo")]
        public void Firma_bilgileri_eksik_alanda_uyarir_ve_kaydetmez(string bos)
        {
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) =>
            {
                Yaz(firma, "txtFirmaAdi", "KAYDEDİLMEMELİ");
                Yaz(firma, bos, "");
                Ekran.Tikla(firma, "btnKaydet");
                Assert.Contains("Firma Bilgilerini Eksiksiz Doldurunuz !!!", m.Son);
            });
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) => Assert.NotEqual("KAYDEDİLMEMELİ", Oku(firma, "txtFirmaAdi")));
        }

        [Fact]
        public void Bulunamayan_ilce_uyarir_ve_ili_bosaltir()
        {
            // A random suffix makes the name match only the row inserted here.
            string ilce = "Yokilce" + Rastgele.Next(100000, 999999);
            Calistir("INSERT INTO Ilceler (SehirID, IlceIsim) VALUES (6, @Ilce)", "@Ilce", ilce);
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) =>
            {
                // The district disappears between listing and picking.
                m.Cevap = IlceSec(ilce, () => Calistir("DELETE FROM Ilceler WHERE IlceIsim = @Ilce", "@Ilce", ilce));
                // The inserted district is listed, the once callback deletes it, and then Seç
                // finds nothing: the warning shows, the district text stays and the province is
                // emptied.
                ButonaBas(firma, "txtIl");
                Assert.Contains("İlçe bulunamadı.", m.Son);
                Assert.Equal(ilce, Oku(firma, "txtIlce"));
                Assert.Equal("", Oku(firma, "txtIl"));
            });
        }

        // ---- taxpayer lookup (EDM) ----

        [Fact]
        public void Vergi_no_ile_mukellef_unvani_ve_gb_etiketleri_gelir()
        {
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) =>
            {
                // 9876543210 is the second company's number (the sender in
                // GelenFaturaOrtak.Gonder); the lookup must fill its title and its single mailbox
                // label without any dialog.
                Yaz(firma, "txtVergiNo", "9876543210");
                ButonaBas(firma, "txtVergiNo");
                Assert.Empty(m.Mesajlar);
                Assert.Equal("KARŞI FİRMA LTD.", Oku(firma, "txtFirmaAdi"));
                Assert.Equal(new object[] { "defaultgb@karsi.test" }, Ekran.Alan<ComboBoxEdit>(firma, "txtMailKutusu").Properties.Items.Cast<object>());

                // An unknown number must warn and leave the title from the previous lookup.
                Yaz(firma, "txtVergiNo", "1111111111");
                ButonaBas(firma, "txtVergiNo");
                Assert.Contains("Kullanıcı Sorgulama Hatalı!!!", m.Son);
                Assert.Equal("KARŞI FİRMA LTD.", Oku(firma, "txtFirmaAdi"));
            });
        }

        /// <summary>
        /// An empty number and a nine-digit one are both refused before any query, and the title
        /// must stay as loaded.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("123456789")]
        public void Vergi_no_uzunlugu_yanlissa_uyarir(string vkn)
        {
            Sekmede<FirmaBilgileri>("btnFirmaBilgileri", (firma, m) =>
            {
                string unvan = Oku(firma, "txtFirmaAdi");
                Yaz(firma, "txtVergiNo", vkn);
                ButonaBas(firma, "txtVergiNo");
                Assert.Contains("Gib Bilgilerini Sorgulamak İçin Vergi No Bilgisini Kontrol Ediniz...", m.Son);
                Assert.Equal(unvan, Oku(firma, "txtFirmaAdi"));
            });
        }

        // ---- layout per user ----

        [Theory]
        [InlineData("btnGelenIptaller", "gvFatura")]
        [InlineData("btnAdisyonTaslak", "gvTaslak")]
        public void Tasarim_ozellestirme_kapaninca_saklanir_acilista_gelir_ve_sifirlanir(string oge, string grid)
        {
            // A width set by the test; finding it again after a restart shows that the grid layout
            // was stored.
            const int genislik = 237;
            // Both lambdas read the tab they are given, so they work in each new session.
            Func<Control, LayoutVisibility> vergiNo = f => Ekran.Alan<LayoutControlItem>(f, "lyVergiNo").Visibility;
            Func<Control, int> kolon = f => Ekran.Alan<GridView>(f, grid).Columns[0].Width;
            Sekmede<UserControl>(oge, (fatura, m) =>
            {
                Assert.Equal(LayoutVisibility.Always, vergiNo(fatura));
                Ekran.Alan<GridView>(fatura, grid).Columns[0].Width = genislik;
                // The first item of the layout control's context menu opens the customization
                // form.
                Ekran.Alan<LayoutControl>(fatura, "layoutControl1").ContextMenuStrip.Items[0].PerformClick();
                Form ozellestir = Application.OpenForms["CustomizationForm"];
                CheckedListBox kutu = Tumu(ozellestir).OfType<CheckedListBox>().Single();
                // The hidden-items list shows each item with its name in parentheses; unchecking
                // the "(lyVergiNo)" entry hides that item. Single throws unless exactly one entry
                // matches.
                kutu.SetItemChecked(Enumerable.Range(0, kutu.Items.Count).Single(i => kutu.Items[i].ToString().Contains("(lyVergiNo)")), false);
                // Closing the form and then the tab stores the layout for the user.
                ozellestir.Close();
                Ekran.Bekle(100);
            });
            // The try/finally resets the layout even if the restored-layout checks fail, so other
            // tests see the default layout.
            try
            {
                Sekmede<UserControl>(oge, (fatura, m) =>
                {
                    Assert.Equal(LayoutVisibility.Never, vergiNo(fatura));
                    Assert.Equal(genislik, kolon(fatura));
                });
            }
            finally
            {
                Sekmede<UserControl>(oge, (fatura, m) =>
                {
                    // The reset bar item must confirm with "Tasarım Sıfırlandı...".
                    Ekran.Alan<BarButtonItem>(fatura, "deleteBBI").PerformClick();
                    Ekran.Bekle(100);
                    Assert.Contains("Tasarım Sıfırlandı...", m.Son);
                });
            }
            // After the reset, a new session shows the tax number item again.
            Sekmede<UserControl>(oge, (fatura, m) => Assert.Equal(LayoutVisibility.Always, vergiNo(fatura)));
        }
    }
}
