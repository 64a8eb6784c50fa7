/*
 * Turns ERP drafts into GİB e-documents. It reads the user's settings and the document counters,
 * builds invoice, despatch and bill models from the Fatura, Cariler, StokHareketleri and Stoklar
 * tables, checks an invoice model, and maps each model onto a UBL-TR object. Finished XML can also
 * be rendered as HTML through the stylesheet embedded in it. Every database step reuses the
 * caller's single SqlCommand, resetting its parameters, type and text, so the steps run one after
 * another on that command. ParametreOku has to run before the builders, because line building and
 * invoice building read the flags it stores in UserInformation.Parameters.
 */
using BrideBex.Entities;
using BrideBex.Enums;
using BrideBex.Models;
using hm.common.Ubltr;
using hm.common.Ubltr.CreditNote21;
using hm.common.Ubltr.DespatchAdvice21;
using hm.common.Ubltr.Invoice21;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace BrideBex.Controllers
{
    /// <summary>
    /// Settings, counters, the document models built from the ERP tables, their UBL-TR documents and the XSLT view.
    /// Every query runs on the shared command: Parameters.Clear(), CommandType and CommandText are set each time.
    /// </summary>
    public static class HelperTools
    {
        /// <summary>
        /// Turkish culture is needed for upper-casing with the dotted İ: "e-arşiv".ToUpper(tr)
        /// gives "E-ARŞİV", while an invariant upper-casing gives "E-ARŞIV" and would never match
        /// the labels compared below. The same culture formats the account balance note with "."
        /// for thousands and "," for decimals.
        /// </summary>
        static readonly CultureInfo tr = new CultureInfo("tr-TR");

        #region Parametreler ve sayaçlar

        /// <summary>
        /// Loads the user's e-Dönüşüm settings (p_ParametrelerKullanici, as the settings screen reads them) and the
        /// integrator addresses of App.config into UserInformation.
        /// </summary>
        public static void ParametreOku(SqlCommand Sorgu, string KullaniciAdi)
        {
            // Collects the yes/no flags in a fresh object. A flag with no row in the result keeps
            // the default value of Parameters.
            var Parametre = new Parameters();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametrelerKullanici";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Kullanici", KullaniciAdi);
            using (SqlDataReader Oku = Sorgu.ExecuteReader())
            {
                while (Oku.Read())
                {
                    string ParametreAdi = Convert.ToString(Oku["ParametreAdi"]);
                    string deger = Convert.ToString(Oku["Deger"]);
                    // Only the exact value "E" counts as yes, so "e", "Evet" or an empty value all
                    // give false.
                    bool evet = deger == "E";
                    // Names that are not listed are ignored. If a name comes twice, the later row
                    // overwrites the earlier one.
                    switch (ParametreAdi)
                    {
                        case "Entegrator":
                            // Any Entegrator value other than the two recognised ones leaves
                            // UserInformation.Entegrator as it was before this call.
                            if (deger == "EDM") UserInformation.Entegrator = Entegrator.Edm;
                            else if (deger == "DigitalPlanet") UserInformation.Entegrator = Entegrator.DigitalPlanet;
                            break;
                        case "FirmaKodu": UserInformation.FirmaKodu = deger; break;
                        case "ApiKullaniciAdi": UserInformation.ApiUserName = deger; break;
                        case "ApiSifre": UserInformation.ApiPassword = deger; break;
                        case "PortalKullaniciAdi": UserInformation.PortalUserName = deger; break;
                        case "PortalSifre": UserInformation.PortalPassword = deger; break;
                        case "VarsayilanEFaturaSeri": UserInformation.EFaturaSeri = deger; break;
                        case "VarsayilanEArsivSeri": UserInformation.EArsivSeri = deger; break;
                        case "VarsayilanEIrsaliyeSeri": UserInformation.EIrsaliyeSeri = deger; break;
                        case "IrsaliyeBilgileriniGonderme": Parametre.IrsaliyeBilgileriniGonderme = evet; break;
                        case "CariBakiyeEkle": Parametre.CariBakiyeEkle = evet; break;
                        case "StokAciklamaEkle": Parametre.StokAciklamaEkle = evet; break;
                        case "StokKodEkle": Parametre.StokKodEkle = evet; break;
                        case "BarkodEkle": Parametre.BarkodEkle = evet; break;
                        case "SeriNoEkle": Parametre.SeriNoEkle = evet; break;
                        case "FaturaVadeTarihiEkle": Parametre.FaturaVadeTarihiEkle = evet; break;
                        case "AselsanFaturaKes": Parametre.AselsanFaturaKes = evet; break;
                    }
                }
                Oku.Close();
            }
            // The flags are published only after the whole result has been read, so the builders
            // never see a half-filled set.
            UserInformation.Parameters = Parametre;

            var Ayar = ConfigurationManager.AppSettings;
            // This is chosen after the loop because it depends on the Entegrator value read from
            // the rows. The AppSettings indexer returns null for a key that is missing from
            // App.config.
            UserInformation.EFaturaEndpointAddress = Ayar[UserInformation.Entegrator == Entegrator.DigitalPlanet ? "DigitalPlanetEndpointAddress" : "EFaturaEndpointAddress"];
            UserInformation.EIrsaliyeEndpointAddress = Ayar["EIrsaliyeEndpointAddress"];
            UserInformation.EAdisyonEndpointAddress = Ayar["EAdisyonEndpointAddress"];
            UserInformation.PortalAddress = Ayar["PortalAddress"];
        }

        /// <summary>The counter-type label stored in GibFaturaSayaci.SayacTipi (the settings combo texts).</summary>
        static string SayacEtiketi(SayacTipi Sayac)
        {
            // The label must match the stored SayacTipi text exactly, including the Turkish
            // letters. Tumu, and any value not listed here, maps to "", and that empty type is
            // what the procedure receives.
            switch (Sayac)
            {
                case SayacTipi.EFatura: return "E-FATURA";
                case SayacTipi.EArsiv: return "E-ARŞİV";
                case SayacTipi.Eİrsaliye: return "E-İRSALİYE";
                case SayacTipi.eAdisyon: return "E-ADİSYON";
                case SayacTipi.KağıtFatura: return "KAĞIT FATURA";
                default: return "";
            }
        }

        /// <summary>
        /// p_GibFaturaSayaciGetir. Tumu: { DataTable of every counter } (one element even when there is none);
        /// any other type: the series (Seri) of that type and year, for a combo's Items.AddRange. Yil null = every year.
        /// </summary>
        public static object[] SayacGetir(SqlCommand Sorgu, SayacTipi Sayac, string Yil)
        {
            DataTable dt = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_GibFaturaSayaciGetir";
            // The filter is sent as the Turkish label, not as the enum name.
            Sorgu.Parameters.AddWithValue("@SayacTipi", SayacEtiketi(Sayac));
            Sorgu.Parameters.AddWithValue("@Yil", Yil);
            using (SqlDataAdapter da = new SqlDataAdapter(Sorgu))
                da.Fill(dt);

            // For Tumu the caller gets the whole table wrapped as a single element, even when it
            // has no rows.
            if (Sayac == SayacTipi.Tumu)
                return new object[] { dt };
            // Example: rows with the series ABC (2024), ABC (2025) and XYZ give { "ABC", "XYZ" }.
            // Distinct compares ordinally, so "abc" and "ABC" would both appear.
            return dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Seri"])).Distinct().ToArray<object>();
        }

        /// <summary>The counter row of a series in a year (next number FaturaNo, template XSLT), or null.</summary>
        static DataRow SayacSatiri(SqlCommand Sorgu, string Seri, int Yil)
        {
            DataTable dt = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_GibFaturaSayaciGetir";
            // Sends the same empty type that Tumu sends, limited to one year. The series is then
            // picked here in code and not by the procedure.
            Sorgu.Parameters.AddWithValue("@SayacTipi", "");
            Sorgu.Parameters.AddWithValue("@Yil", Yil.ToString());
            using (SqlDataAdapter da = new SqlDataAdapter(Sorgu))
                da.Fill(dt);
            // The match ignores case. If several rows share the series, the first one wins. The
            // result is null when none matches, and BelgeNo relies on that to tell whether a
            // counter exists.
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r["Seri"]), Seri, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region ERP okuma

        /// <summary>
        /// S turns a null row or DBNull into "" and trims every value. Accepting a null row lets
        /// BelgeNo read XSLT from a counter row that may be missing.
        /// </summary>
        static string S(DataRow r, string kolon) => r == null || r[kolon] == DBNull.Value ? "" : Convert.ToString(r[kolon]).Trim();
        // Trailing zeros of the column scale are dropped (2.000000 -> 2).
        static decimal D(DataRow r, string kolon) => r == null || r[kolon] == DBNull.Value ? 0 : Convert.ToDecimal(r[kolon]) / 1.000000000000000000000000000000000m;
        /// <summary>
        /// Returns the first argument that is not blank, trimmed, or "" when all are blank.
        /// Example: Ilk("", "  ", " ABC ") gives "ABC". Because of this, the fallbacks below end
        /// with literal defaults such as "TR".
        /// </summary>
        static string Ilk(params string[] degerler) => degerler.FirstOrDefault(d => !string.IsNullOrWhiteSpace(d))?.Trim() ?? "";
        /// <summary>
        /// Removes the "urn:mail:" prefix of a GİB mailbox label, case-sensitively, and turns null
        /// into "".
        /// </summary>
        static string PostaKutusu(string s) => (s ?? "").Trim().Replace("urn:mail:", "");
        /// <summary>
        /// Matches the archive type labels after Turkish upper-casing. Callers pass the result of
        /// Ilk, which is never null.
        /// </summary>
        static bool Arsiv(string gibBelgeTipi) => gibBelgeTipi.ToUpper(tr) == "E-ARŞİV" || gibBelgeTipi.ToUpper(tr) == "İNTERNET SATIŞ";

        static DataTable Tablo(SqlCommand Sorgu, string sql, params object[] adDeger)
        {
            DataTable dt = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = sql;
            for (int i = 0; i < adDeger.Length; i += 2)
                Sorgu.Parameters.AddWithValue((string)adDeger[i], adDeger[i + 1] ?? DBNull.Value);
            using (SqlDataAdapter da = new SqlDataAdapter(Sorgu))
                da.Fill(dt);
            return dt;
        }

        /// <summary>The draft's header with its account (Fatura + Cariler).</summary>
        static DataRow Baslik(SqlCommand Sorgu, int FaturaID)
        {
            // The Cariler columns get a C prefix so they do not clash with the account copies
            // stored on the Fatura row itself, and Alici prefers those copies. Both joins are left
            // joins, so a draft with no account or no view row still returns one row, with nulls
            // in those columns.
            DataTable dt = Tablo(Sorgu, "select F.*, C.CariIsim as CUnvan, C.Adres as CAdres, C.Ilce as CIlce, C.Il as CIl, C.Ulke as CUlke, C.UlkeKodu as CUlkeKodu, " +
                "C.PostaKodu as CPostaKodu, C.VergiDairesi as CVergiDairesi, C.VergiNumarasi as CVergiNumarasi, C.TCKimlikNo as CTCKimlikNo, " +
                "C.Telefon1 as CTelefon, C.Email as CEmail, C.WebSitesi as CWebSitesi, C.PostaKutusu as CPostaKutusu, V.GibBelgeTipi as VGibBelgeTipi " +
                "from Fatura F left join Cariler C on C.CariID = F.CariID left join vw_FaturaTaslak V on V.FaturaID = F.FaturaID where F.FaturaID = @FaturaID", "@FaturaID", FaturaID);
            // Every model builder starts here, so a missing draft stops the build before any
            // number is taken.
            if (dt.Rows.Count == 0) throw new Exception(FaturaID + " numaralı belge bulunamadı.");
            return dt.Rows[0];
        }

        /// <summary>The receiver (the account) as the header and Cariler hold it.</summary>
        static T Alici<T>(DataRow f) where T : Taraf, new()
        {
            // Each field prefers the copy on the draft and falls back to the account record. The
            // tax number falls back further to the TCKN. Example: with CariVergiNumarasi blank,
            // CVergiNumarasi blank and CTCKimlikNo "12345678901", VergiNo becomes that 11-digit
            // value and AdSoyad then treats the party as a person.
            var t = new T
            {
                Unvan = Ilk(S(f, "CariIsim"), S(f, "CUnvan")),
                VergiNo = Ilk(S(f, "CariVergiNumarasi"), S(f, "CVergiNumarasi"), S(f, "CTCKimlikNo")),
                VergiDairesi = Ilk(S(f, "CariVergiDairesi"), S(f, "CVergiDairesi")),
                Adres = Ilk(S(f, "CariAdres"), S(f, "CAdres")),
                Ilce = Ilk(S(f, "CariIlce"), S(f, "CIlce")),
                Il = Ilk(S(f, "CariIl"), S(f, "CIl")),
                Ulke = Ilk(S(f, "CariUlke"), S(f, "CUlke"), "Türkiye"),
                UlkeKodu = Ilk(S(f, "UlkeKod"), S(f, "CUlkeKodu"), "TR"),
                PostaKodu = S(f, "CPostaKodu"),
                Telefon = Ilk(S(f, "CariTelefon"), S(f, "CTelefon")),
                Mail = PostaKutusu(Ilk(S(f, "GibPostaKutusu"), S(f, "CPostaKutusu"))),
                EPosta = S(f, "CEmail"),
                WebSitesi = S(f, "CWebSitesi")
            };
            // Has to run after VergiNo and Unvan are filled, because it splits the title only for
            // an 11-digit number.
            AdSoyad(t);
            return t;
        }

        /// <summary>The company's own profile (p_EFaturaFirmaBilgileriGetir) as the sender.</summary>
        static T Firma<T>(SqlCommand Sorgu) where T : Taraf, new()
        {
            // The procedure takes no parameters; only its first row is used.
            DataTable dt = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_EFaturaFirmaBilgileriGetir";
            using (SqlDataAdapter da = new SqlDataAdapter(Sorgu))
                da.Fill(dt);
            if (dt.Rows.Count == 0) throw new Exception("Firma bilgileri tanımlı değil (Ayarlar > Firma Bilgileri).");
            DataRow r = dt.Rows[0];
            var t = new T
            {
                Unvan = S(r, "Unvan"), VergiDairesi = S(r, "VergiDairesi"), VergiNo = Ilk(S(r, "VergiNo"), S(r, "TcKimlikNo")),
                Telefon = S(r, "TelefonNo"), Mail = PostaKutusu(S(r, "MailKutusu")), Adres = S(r, "Adres"), Il = S(r, "Il"), Ilce = S(r, "Ilce"),
                Ulke = Ilk(S(r, "Ulke"), "Türkiye"), UlkeKodu = Ilk(S(r, "UlkeKod"), "TR"), MersisNo = S(r, "MersisNo"),
                TicaretSicilNo = S(r, "TicaretSicilNo"), WebSitesi = S(r, "WebSitesi")
            };
            AdSoyad(t);
            return t;
        }

        /// <summary>A TCKN party is a person: without a first/family name the title is split (last word = family name).</summary>
        static void AdSoyad(Taraf t)
        {
            // Leaves the party alone when it is not an 11-character number or when it already has
            // a family name.
            if (t.VergiNo.Length != 11 || !string.IsNullOrEmpty(t.Soyadi)) return;
            // Example: the title "AAA BBB CCC" gives Adi "AAA BBB" and Soyadi "CCC". A one-word
            // title has no space (i is -1), so it becomes both the first and the family name, and
            // an empty title gives two empty names.
            int i = t.Unvan.LastIndexOf(' ');
            t.Adi = i > 0 ? t.Unvan.Substring(0, i).Trim() : t.Unvan;
            t.Soyadi = i > 0 ? t.Unvan.Substring(i + 1) : t.Unvan;
        }

        /// <summary>
        /// The GİB number: the one the draft already has, else the series, the year and the counter's next value in
        /// 9 digits (16 characters); XSLT is the counter's template.
        /// </summary>
        static string BelgeNo(SqlCommand Sorgu, DataRow f, string Seri, out string XSLT)
        {
            // A number already stored on the draft is kept as it is, so building the same draft
            // again does not take a new number.
            string GibBelgeNo = S(f, "GibBelgeNo");
            // FaturaTarihi must be set: Convert.ToDateTime throws on DBNull. The year picks the
            // counter row and is also part of the new number.
            int Yil = Convert.ToDateTime(f["FaturaTarihi"]).Year;
            // With no series given, the first three characters of an existing number name the
            // series, so the counter's XSLT can still be found.
            if (string.IsNullOrEmpty(Seri) && GibBelgeNo.Length >= 3) Seri = GibBelgeNo.Substring(0, 3);
            DataRow Sayac = SayacSatiri(Sorgu, Seri, Yil);
            // The counter row is read even when the number already exists, only to get the
            // template. With no counter row, XSLT is "".
            XSLT = S(Sayac, "XSLT");
            if (GibBelgeNo != "") return GibBelgeNo;
            // The missing-counter error is raised only when a new number is actually needed.
            if (Sayac == null) throw new Exception(Seri + " serisinin " + Yil + " yılı için fatura sayacı tanımlı değil.");
            // Example: series "abc", year 2024 and counter FaturaNo 57 give "ABC" + "2024" +
            // "000000057" = "ABC2024000000057", the 16 characters that FaturaKontrol checks.
            return Seri.ToUpperInvariant() + Yil + Convert.ToInt64(Sayac["FaturaNo"]).ToString("D9");
        }

        /// <summary>
        /// Parses the stored time with the invariant culture and prints it as HH:mm:ss: "9:05"
        /// gives "09:05:00". Blank or unparseable text falls back to the current clock time.
        /// </summary>
        static string Saat(DataRow f, string kolon) =>
            TimeSpan.TryParse(S(f, kolon), CultureInfo.InvariantCulture, out TimeSpan t) ? DateTime.Today.Add(t).ToString("HH:mm:ss") : DateTime.Now.ToString("HH:mm:ss");

        /// <summary>
        /// Writes dates in yyyy-MM-dd because TarihOku parses them back with exactly that format. A
        /// null date gives "", which TarihOku cannot parse.
        /// </summary>
        static string Tarih(DataRow f, string kolon) => f[kolon] == DBNull.Value ? "" : Convert.ToDateTime(f[kolon]).ToString("yyyy-MM-dd");

        /// <summary>ERP unit names to UN/ECE unit codes; a code is kept as it is.</summary>
        static string BirimKodu(string birim)
        {
            // Upper-cases with the Turkish culture, so "litre" becomes "LİTRE" and maps to "LTR".
            // A blank unit counts as a piece (C62). Anything unlisted is returned unchanged with
            // its original case, so a unit already stored as a UN/ECE code passes through.
            switch (birim.ToUpper(tr))
            {
                case "": case "ADET": case "AD": return "C62";
                case "KG": return "KGM";
                case "GR": return "GRM";
                case "LT": case "LİTRE": return "LTR";
                case "M": case "MT": return "MTR";
                case "M2": return "MTK";
                case "M3": return "MTQ";
                case "TON": return "TNE";
                case "SAAT": return "HUR";
                case "GÜN": return "DAY";
                case "AY": return "MON";
                case "PAKET": return "PA";
                case "KOLİ": return "CT";
                case "SET": return "SET";
                default: return birim;
            }
        }

        /// <summary>One line with its amounts worked out: gross, discounts, net, ÖTV, ÖİV, VAT and withholding.</summary>
        class Satir
        {
            /// <summary>
            /// R keeps the raw stock row for columns read later, such as IstisnaKodu and the ÖTV,
            /// ÖİV and withholding codes.
            /// </summary>
            public DataRow R;
            /// <summary>
            /// Sira is the 1-based position in the returned list, not the stored Sira value.
            /// </summary>
            public string Sira, Adi, Kod, Barkod, Birim, Aciklama;
            /// <summary>
            /// Brut is quantity × price. Net is Brut after the discounts. KdvMatrah is Net plus ÖTV
            /// and ÖİV. Tevkifat is the withheld part of KdvTutari.
            /// </summary>
            public decimal Miktar, Fiyat, Brut, Net, KdvOrani, KdvMatrah, KdvTutari, Otv, OtvTutari, Oiv, OivTutari, Tevkifat;
            public List<_Iskonto> Iskonto = new List<_Iskonto>();
        }

        /// <summary>
        /// The lines of a document (StokHareketleri with UstID = FaturaID, with Stoklar). Prices are taken without
        /// VAT; the foreign-currency price when the document goes in its currency.
        /// </summary>
        static List<Satir> Satirlar(SqlCommand Sorgu, int FaturaID, bool dovizli)
        {
            // Deleted rows and sub-movements are left out. The order by Sira, then by id, fixes
            // the numbering given below.
            DataTable dt = Tablo(Sorgu, "select SH.*, S.StokKod as SStokKod, S.StokIsim as SStokIsim, S.Barkod as SBarkod, S.OlcuBirimi as SOlcuBirimi " +
                "from StokHareketleri SH left join Stoklar S on S.StokID = SH.StokID " +
                "where SH.UstID = @FaturaID and SH.Silindi = 0 and SH.AltStokHareketi = 0 order by SH.Sira, SH.StokHareketleriID", "@FaturaID", FaturaID);

            // Serial numbers grouped by stock movement id. The map stays empty unless SeriNoEkle
            // is on, so no serial note is added in that case.
            Dictionary<int, List<string>> Seriler = new Dictionary<int, List<string>>();
            if (UserInformation.Parameters.SeriNoEkle)
                foreach (DataRow r in Tablo(Sorgu, "select StokHareketleriID, SeriNo from StokSeri where UstID = @FaturaID and Silindi = 0", "@FaturaID", FaturaID).Rows)
                {
                    // A serial with no movement id is filed under 0.
                    int id = r["StokHareketleriID"] == DBNull.Value ? 0 : Convert.ToInt32(r["StokHareketleriID"]);
                    if (!Seriler.ContainsKey(id)) Seriler[id] = new List<string>();
                    Seriler[id].Add(S(r, "SeriNo"));
                }

            var Liste = new List<Satir>();
            foreach (DataRow r in dt.Rows)
            {
                // Lines are renumbered 1..n in query order, so gaps or duplicates in the stored
                // Sira do not reach the document.
                var s = new Satir { R = r, Sira = (Liste.Count + 1).ToString() };
                s.Adi = Ilk(S(r, "StokIsim"), S(r, "SStokIsim"));
                s.Kod = Ilk(S(r, "StokKod"), S(r, "SStokKod"));
                s.Barkod = Ilk(S(r, "Barkod"), S(r, "SBarkod"));
                s.Birim = BirimKodu(Ilk(S(r, "Birim"), S(r, "SOlcuBirimi")));
                s.Miktar = D(r, "Miktar");
                s.KdvOrani = D(r, "Kdv");
                // The foreign price is used only when the document goes in its currency and that
                // price is not zero; otherwise the local price is used.
                s.Fiyat = dovizli && D(r, "DovizFiyat") != 0 ? D(r, "DovizFiyat") : D(r, "Fiyat");
                // A VAT-inclusive price is turned into a net price to 6 decimals. Example: 120 at
                // 20% gives 120 / 1.2 = 100.000000.
                if (S(r, "KdvDahil") == "Dahil") s.Fiyat = Math.Round(s.Fiyat / (1 + s.KdvOrani / 100), 6);
                // Example: 3 × 33.333333 = 99.999999, which rounds to 100.00.
                s.Brut = Math.Round(s.Miktar * s.Fiyat, 2);
                decimal kalan = s.Brut;
                // Up to six discounts cascade, each on what is left after the previous one.
                // Example: Brut 1000 with Iskonto1 = 10 gives 100 (900 left), then Iskonto2 = 5
                // gives 45 (855 left).
                for (int i = 1; i <= 6; i++)
                {
                    // A rate wins over a fixed amount. The fixed IskontoTutar is used only when
                    // the rate is 0, and it is ignored in foreign-currency mode, where it would be
                    // in the wrong currency.
                    decimal oran = D(r, "Iskonto" + i), tutar = oran != 0 ? Math.Round(kalan * oran / 100, 2) : dovizli ? 0 : D(r, "IskontoTutar" + i);
                    if (tutar == 0) continue;
                    // For an amount-only discount the rate is worked back from what is left.
                    // Example: 50 off 855 gives 5.85. UygulananTutar records the base the discount
                    // was taken from.
                    s.Iskonto.Add(new _Iskonto { UygulananTutar = kalan, Oran = oran != 0 ? oran : Math.Round(tutar * 100 / kalan, 2), Tutar = tutar });
                    kalan -= tutar;
                }
                s.Net = kalan;
                s.Otv = D(r, "Otv");
                // ÖTV and ÖİV are taken on the net after discounts. Example: Net 855 with Otv 10
                // gives 85.50.
                s.OtvTutari = Math.Round(s.Net * s.Otv / 100, 2);
                s.Oiv = D(r, "Oiv");
                s.OivTutari = Math.Round(s.Net * s.Oiv / 100, 2);
                // The VAT base includes ÖTV and ÖİV. Example: (855 + 85.50) × 20% = 188.10.
                s.KdvMatrah = s.Net + s.OtvTutari + s.OivTutari;
                s.KdvTutari = Math.Round(s.KdvMatrah * s.KdvOrani / 100, 2);
                // Withholding applies only when both parts of the ratio are positive. Example:
                // 188.10 × 5 / 10 = 94.05.
                if (D(r, "TevkifatPay") > 0 && D(r, "TevkifatPayda") > 0)
                    s.Tevkifat = Math.Round(s.KdvTutari * D(r, "TevkifatPay") / D(r, "TevkifatPayda"), 2);

                // The line's descriptions (with StokAciklamaEkle) and its serials become one note,
                // one item per line of text. CreateInvoiceUBL and CreateDespatchUBL split it back
                // on "\n" into separate notes. Null means the line has no note.
                var notlar = new List<string>();
                if (UserInformation.Parameters.StokAciklamaEkle)
                    notlar.AddRange(new[] { S(r, "Aciklama1"), S(r, "Aciklama2"), S(r, "Aciklama3"), S(r, "Aciklama4") }.Where(a => a != ""));
                if (Seriler.TryGetValue(Convert.ToInt32(r["StokHareketleriID"]), out List<string> seri))
                    notlar.Add("Seri No: " + string.Join(", ", seri));
                s.Aciklama = notlar.Count > 0 ? string.Join("\n", notlar) : null;
                Liste.Add(s);
            }
            return Liste;
        }

        #endregion

        #region Belge modelleri

        /// <summary>Builds the invoice of a draft (header, account, company, lines, taxes, notes, number, XSLT).</summary>
        public static Models.Fatura CreateInvoice(SqlCommand Sorgu, int FaturaID, string Seri)
        {
            // The flags stored by ParametreOku control which optional parts below are filled.
            var p = UserInformation.Parameters;
            DataRow f = Baslik(Sorgu, FaturaID);
            // The number is taken first, so a draft without a usable counter fails before the
            // lines are read.
            string FaturaNo = BelgeNo(Sorgu, f, Seri, out string XSLT);
            // A draft counts as foreign-currency only when its flag is set and its currency code
            // is something other than blank, TRY or TL.
            bool Dovizli = D(f, "Dovizli") != 0 && S(f, "DovizKod") != "" && S(f, "DovizKod") != "TRY" && S(f, "DovizKod") != "TL";
            // Only when the draft also asks to be sent in its currency are the foreign prices used
            // and DovizKod made the document currency. Otherwise the invoice is in TRY even for a
            // foreign-currency draft.
            bool DovizliGonder = Dovizli && D(f, "DovizliEFaturaGonder") != 0;
            // Lines are read in the currency chosen here, so every amount on the model is in
            // ParaBirimi.
            List<Satir> satirlar = Satirlar(Sorgu, FaturaID, DovizliGonder);

            // The ETTN is reused when the draft has one; otherwise a new GUID is made on every
            // build. The type uses GibBelge when it is set; otherwise TEVKIFAT when any line has
            // withholding, then ISTISNA when any line has an exemption code, else SATIS.
            // Withholding wins over exemption. IADE only comes from GibBelge.
            var fatura = new Models.Fatura
            {
                Gonderici = Firma<_Gonderici>(Sorgu),
                Alici = Alici<_Alici>(f),
                XSLT = XSLT,
                FaturaNo = FaturaNo,
                ETTN = Ilk(S(f, "ETTN"), Guid.NewGuid().ToString()),
                Tarih = Tarih(f, "FaturaTarihi"),
                VadeTarihi = Tarih(f, "VadeTarihi"),
                Saat = Saat(f, "FaturaSaati"),
                Turu = Ilk(S(f, "GibBelgeTuru"), Arsiv(Ilk(S(f, "GibBelgeTipi"), S(f, "VGibBelgeTipi"))) ? "EARSIVFATURA" : "TEMELFATURA"),
                Tipi = Ilk(S(f, "GibBelge"), satirlar.Any(s => s.Tevkifat != 0) ? "TEVKIFAT" : satirlar.Any(s => S(s.R, "IstisnaKodu") != "") ? "ISTISNA" : "SATIS"),
                ParaBirimi = DovizliGonder ? S(f, "DovizKod") : "TRY",
                Dovizli = Dovizli,
                DovizliEFaturaGonder = DovizliGonder,
                Kur = D(f, "DovizVarsayilanKur"),
                HarcamaBirimiVergiNo = S(f, "HarcamaBirimiVergiNo"),
                Not = new[] { "Aciklama1", "Aciklama2", "Aciklama3", "Aciklama4", "Aciklama5", "Aciklama6" }.Select(k => S(f, k)).Where(a => a != "").ToList(),
                Stok = new List<_Stok>(),
                Kdv = new List<_Kdv>(),
                Vergi = new List<Vergi>(),
                Tevkifat = new List<Tevkifat>(),
                FaturaIade = new List<FaturaIade>()
            };

            // Each line carries its own VAT entry, its extra taxes and its withholding. The
            // document-level lists are grouped from these afterwards.
            foreach (Satir s in satirlar)
            {
                // The stock code and the barcode are sent only when their flags allow it. The
                // line's VAT base is KdvMatrah, so it includes ÖTV and ÖİV, while Tutar is the
                // plain net.
                var stok = new _Stok
                {
                    Sira = s.Sira, Adi = s.Adi, Kod = p.StokKodEkle ? s.Kod : null, Birim = s.Birim, Fiyat = s.Fiyat, Miktar = s.Miktar,
                    KdvOrani = s.KdvOrani, KdvTutari = s.KdvTutari, Tutar = s.Net, Aciklama = s.Aciklama, Iskonto = s.Iskonto,
                    AdditionalItemIdentification = p.BarkodEkle && s.Barkod != "" ? s.Barkod : null,
                    Kdv = new _Kdv { Tutar = s.KdvMatrah, Oran = s.KdvOrani, KdvTutar = s.KdvTutari, VergiKodu = "0015", VergiAciklama = "KDV", IstisnaKodu = S(s.R, "IstisnaKodu"), IstisnaAciklama = S(s.R, "IstisnaAciklama") },
                    Vergi = new List<Vergi>()
                };
                // A line's own tax code and name are used when present; otherwise the ÖTV default
                // code and label are used. A zero amount adds no entry.
                if (s.OtvTutari != 0) stok.Vergi.Add(new Vergi { Kod = Ilk(S(s.R, "OTVKodu"), "0071"), Aciklama = Ilk(S(s.R, "OTVAciklama"), "ÖTV"), UygulananTutar = s.Net, Oran = s.Otv, HesaplananTutar = s.OtvTutari });
                if (s.OivTutari != 0) stok.Vergi.Add(new Vergi { Kod = Ilk(S(s.R, "OIVKodu"), "4080"), Aciklama = Ilk(S(s.R, "OIVAciklama"), "ÖİV"), UygulananTutar = s.Net, Oran = s.Oiv, HesaplananTutar = s.OivTutari });
                // The rate is a whole percent, truncated: 5/10 gives 50, and 2/3 gives 66 rather
                // than 67.
                if (s.Tevkifat != 0)
                    stok.Tevkifat = new Tevkifat { KdvTutari = s.KdvTutari, Tutar = s.Tevkifat, Oran = (int)(D(s.R, "TevkifatPay") * 100 / D(s.R, "TevkifatPayda")), Kod = S(s.R, "TevkifatKodu"), Aciklama = S(s.R, "TevkifatAciklama") };
                fatura.Stok.Add(stok);
            }

            // VAT subtotals are grouped by rate together with the exemption. Example: two 20%
            // lines with no exemption merge into one subtotal, while a 0% line with an exemption
            // code gets its own.
            fatura.Kdv = fatura.Stok.GroupBy(s => new { s.Kdv.Oran, s.Kdv.IstisnaKodu, s.Kdv.IstisnaAciklama })
                .Select(g => new _Kdv { Oran = g.Key.Oran, IstisnaKodu = g.Key.IstisnaKodu, IstisnaAciklama = g.Key.IstisnaAciklama, VergiKodu = "0015", VergiAciklama = "KDV", Tutar = g.Sum(s => s.Kdv.Tutar), KdvTutar = g.Sum(s => s.Kdv.KdvTutar) }).ToList();
            // Other taxes are grouped by code, name and rate, summing both the base and the
            // amount.
            fatura.Vergi = fatura.Stok.SelectMany(s => s.Vergi).GroupBy(v => new { v.Kod, v.Aciklama, v.Oran })
                .Select(g => new Vergi { Kod = g.Key.Kod, Aciklama = g.Key.Aciklama, Oran = g.Key.Oran, UygulananTutar = g.Sum(v => v.UygulananTutar), HesaplananTutar = g.Sum(v => v.HesaplananTutar) }).ToList();
            // Only lines with withholding take part. With none, the list is empty and
            // CreateInvoiceUBL leaves out the withholding total.
            fatura.Tevkifat = fatura.Stok.Where(s => s.Tevkifat != null).Select(s => s.Tevkifat).GroupBy(t => new { t.Kod, t.Aciklama, t.Oran })
                .Select(g => new Tevkifat { Kod = g.Key.Kod, Aciklama = g.Key.Aciklama, Oran = g.Key.Oran, KdvTutari = g.Sum(t => t.KdvTutari), Tutar = g.Sum(t => t.Tutar) }).ToList();

            // Example with one line of Brut 1000, Net 855, VAT 188.10, ÖTV 85.50 and withholding
            // 94.05: Aratoplam 1000, discount 145, Tutar 855, tax-inclusive total 855 + 188.10 +
            // 85.50 = 1128.60, and payable 1128.60 − 94.05 = 1034.55.
            fatura.Aratoplam = satirlar.Sum(s => s.Brut);
            fatura.ToplamIskonto = satirlar.Sum(s => s.Brut - s.Net);
            fatura.Tutar = fatura.Toplam = satirlar.Sum(s => s.Net);
            // Summing the grouped VAT gives the same figure as summing the line VAT, because no
            // rounding is done on the groups.
            fatura.HesaplananKdv = fatura.Kdv.Sum(k => k.KdvTutar);
            fatura.VergilerDahilToplam = fatura.Tutar + fatura.HesaplananKdv + fatura.Vergi.Sum(v => v.HesaplananTutar);
            fatura.StokTevkifatToplami = fatura.Tevkifat.Sum(t => t.Tutar);
            fatura.OdenecekTutar = fatura.VergilerDahilToplam - fatura.StokTevkifatToplami;

            // Payment terms are sent only when the flag is on and the draft has a due date.
            // TarihOku would throw on an empty date.
            if (p.FaturaVadeTarihiEkle && fatura.VadeTarihi != "")
                fatura.Odeme = new _Odeme { OdemeBilgisiGonder = true, Tarih = fatura.VadeTarihi, Kod = "ZZZ" };
            // An order with no date takes the invoice date.
            if (S(f, "SiparisNo") != "")
                fatura.Siparis = new _Siparis { SiparisNo = S(f, "SiparisNo"), SiparisTarihi = f["SiparisTarihi"] == DBNull.Value ? fatura.Tarih : Tarih(f, "SiparisTarihi") };
            // The waybill of the invoice: the document linked to it (its BaglantiBelgeNo is this invoice's FaturaNo).
            if (!p.IrsaliyeBilgileriniGonderme && S(f, "FaturaNo") != "")
            {
                DataTable irs = Tablo(Sorgu, "select FaturaNo, GibBelgeNo, FaturaTarihi from Fatura where Silindi = 0 and BaglantiBelgeNo = @FaturaNo and FaturaTipi in ('I','S')", "@FaturaNo", S(f, "FaturaNo"));
                if (irs.Rows.Count > 0)
                    fatura.Irsaliye = new _Irsaliye { IrsaliyeNo = Ilk(S(irs.Rows[0], "GibBelgeNo"), S(irs.Rows[0], "FaturaNo")), IrsaliyeTarihi = Tarih(irs.Rows[0], "FaturaTarihi") };
            }
            // A return refers to the invoice named in its BaglantiBelgeNo.
            if (fatura.Tipi == "IADE" && S(f, "BaglantiBelgeNo") != "")
                foreach (DataRow r in Tablo(Sorgu, "select FaturaNo, GibBelgeNo, FaturaTarihi from Fatura where Silindi = 0 and FaturaNo = @FaturaNo", "@FaturaNo", S(f, "BaglantiBelgeNo")).Rows)
                    fatura.FaturaIade.Add(new FaturaIade { FaturaNo = Ilk(S(r, "GibBelgeNo"), S(r, "FaturaNo")), FaturaTarihi = Convert.ToDateTime(r["FaturaTarihi"]) });
            // Example: Borc − Alacak = 1234.5 gives the note "Cari Bakiye: 1.234,50 TL (B)", and
            // −1234.5 gives "(A)". A zero balance shows as (B).
            if (p.CariBakiyeEkle && f["CariID"] != DBNull.Value)
            {
                // coalesce makes an account with no movements return 0, so there is always one
                // row.
                DataTable bakiye = Tablo(Sorgu, "select coalesce(sum(Borc - Alacak), 0) as Bakiye from CariHareketleri where CariID = @CariID and Silindi = 0", "@CariID", Convert.ToInt32(f["CariID"]));
                decimal b = D(bakiye.Rows[0], "Bakiye");
                fatura.Not.Add("Cari Bakiye: " + Math.Abs(b).ToString("N2", tr) + " TL " + (b >= 0 ? "(B)" : "(A)"));
            }
            return fatura;
        }

        /// <summary>Builds the despatch advice of a waybill draft, with its shipment data.</summary>
        public static Irsaliye CreateDespatch(SqlCommand Sorgu, int FaturaID, string Seri)
        {
            // A despatch uses the same header query and numbering as an invoice.
            DataRow f = Baslik(Sorgu, FaturaID);
            string BelgeNumarasi = BelgeNo(Sorgu, f, Seri, out string XSLT);
            // The receiver is flattened into the despatch model field by field; CreateDespatchUBL
            // builds a party back from these fields.
            _Alici a = Alici<_Alici>(f);
            // An 11-digit number is a TCKN; any other length is sent as a VKN. The shipment date
            // falls back to the document date and its time to the document time. The delivery
            // address falls back to the account address.
            var irsaliye = new Irsaliye
            {
                VergiTipi = a.VergiNo.Length == 11 ? "TCKN" : "VKN",
                VergiNo = a.VergiNo, VergiDairesi = a.VergiDairesi, Unvani = a.Unvan, Adi = a.Adi, Soyadi = a.Soyadi, Adres = a.Adres,
                Mail = a.Mail, Il = a.Il, Ilce = a.Ilce, Ulke = a.Ulke, UlkeKodu = a.UlkeKodu, Telefon = a.Telefon,
                FaturaID = FaturaID,
                BelgeNo = BelgeNumarasi,
                ETTN = Ilk(S(f, "ETTN"), Guid.NewGuid().ToString()),
                XSLT = XSLT,
                Tipi = Ilk(S(f, "GibBelge"), "SEVK"),
                Turu = Ilk(S(f, "GibBelgeTuru"), "TEMELIRSALIYE"),
                Tarih = Tarih(f, "FaturaTarihi"),
                Saat = Saat(f, "FaturaSaati"),
                SiparisNo = S(f, "SiparisNo"),
                SiparisTarihi = f["SiparisTarihi"] == DBNull.Value ? "" : Tarih(f, "SiparisTarihi"),
                SevkTarihi = f["SevkTarihi"] == DBNull.Value ? Tarih(f, "FaturaTarihi") : Tarih(f, "SevkTarihi"),
                SevkSaati = Saat(f, S(f, "SevkSaati") != "" ? "SevkSaati" : "FaturaSaati"),
                TasiyiciUnvan = S(f, "TasiyiciUnvan"), TasiyiciVKNTCKN = S(f, "TasiyiciVKNTCKN"),
                Plaka = S(f, "Plaka"), DorsePlaka = S(f, "DorsePlaka"),
                SoforAdi = S(f, "SoforAdi"), SoforSoyadi = S(f, "SoforSoyadi"), SoforTc = S(f, "SoforTc"),
                TeslimAdresi = Ilk(S(f, "TeslimAdresi"), a.Adres), TeslimIl = Ilk(S(f, "TeslimIl"), a.Il), TeslimIlce = Ilk(S(f, "TeslimIlce"), a.Ilce),
                PostaKodu = Ilk(S(f, "PostaKodu"), a.PostaKodu),
                Gonderici = Firma<Gonderici>(Sorgu),
                Zarf = new Zarf { VergiNo = a.VergiNo, Mail = a.Mail },
                Not = new[] { "Aciklama1", "Aciklama2", "Aciklama3", "Aciklama4", "Aciklama5", "Aciklama6" }.Select(k => S(f, k)).Where(n => n != "").ToList(),
                Stok = new List<Stok>()
            };
            // Despatch lines are always read in local currency.
            List<Satir> satirlar = Satirlar(Sorgu, FaturaID, false);
            // Quantities and amounts are stored as invariant-culture strings, with "." as the
            // decimal sign, because CreateDespatchUBL parses them back with the invariant culture.
            // IskontoOran is the overall discount share: Brut 1000, Net 855 gives 14.50; a zero
            // Brut gives 0.
            foreach (Satir s in satirlar)
                irsaliye.Stok.Add(new Stok
                {
                    Sira = s.Sira, Adi = s.Adi, Kodu = s.Kod, Birim = s.Birim, Aciklama = s.Aciklama,
                    Miktar = s.Miktar.ToString(CultureInfo.InvariantCulture), Fiyat = s.Fiyat.ToString(CultureInfo.InvariantCulture),
                    Toplam = s.Net.ToString(CultureInfo.InvariantCulture), KdvOrani = s.KdvOrani, KdvTutari = s.KdvTutari,
                    IskontoOran = s.Brut == 0 ? 0 : Math.Round((s.Brut - s.Net) * 100 / s.Brut, 2)
                });
            // The grand total adds VAT, ÖTV and ÖİV to the net; withholding is not subtracted.
            irsaliye.GenelToplam = satirlar.Sum(s => s.Net + s.KdvTutari + s.OtvTutari + s.OivTutari).ToString(CultureInfo.InvariantCulture);
            return irsaliye;
        }

        /// <summary>Builds the restaurant bill (e-Adisyon) of a draft.</summary>
        public static Adisyon CreateBill(SqlCommand Sorgu, int FaturaID, string Seri)
        {
            DataRow f = Baslik(Sorgu, FaturaID);
            string FaturaNo = BelgeNo(Sorgu, f, Seri, out string XSLT);
            // Bill lines are always read in local currency, matching the fixed TRY currency below.
            List<Satir> satirlar = Satirlar(Sorgu, FaturaID, false);
            // The receiver is read into the bill's own party type; its VergiNo decides the Fatura
            // flag.
            CariBilgileri alici = Alici<CariBilgileri>(f);
            // Unit price is the net unit price to 4 decimals: Net 855 over 3 units gives 285.0000.
            // A zero quantity keeps the price before discounts.
            var adisyon = new Adisyon
            {
                FaturaNo = FaturaNo,
                ETTN = Ilk(S(f, "ETTN"), Guid.NewGuid().ToString()),
                Tarih = Tarih(f, "FaturaTarihi"),
                Saat = Saat(f, "FaturaSaati"),
                Tipi = Ilk(S(f, "GibBelge"), "ADISYON"),
                Turu = Ilk(S(f, "GibBelgeTuru"), "EADISYON"),
                ParaBirimi = "TRY",
                MasaNo = S(f, "MasaNo"),
                GarsonAdi = S(f, "GarsonAdi"),
                OkcSeriNo = S(f, "OkcSeriNo"),
                // An invoice is made from the bill when the customer is identified (not the anonymous 11111111111).
                Fatura = (alici.VergiNo.Length == 10 || alici.VergiNo.Length == 11) && alici.VergiNo != "11111111111",
                XSLT = XSLT,
                GondericiBilgileri = Firma<CariBilgileri>(Sorgu),
                AliciBilgileri = alici,
                Stok = satirlar.Select(s => new AdisyonStok
                {
                    Sira = s.Sira, Adi = s.Adi, BirimKodu = s.Birim, Miktar = s.Miktar,
                    Fiyat = s.Miktar == 0 ? s.Fiyat : Math.Round(s.Net / s.Miktar, 4),
                    Kdv = new Kdv { Kod = "0015", Aciklama = "KDV", UygulananTutar = s.Net, Oran = s.KdvOrani, HesaplananTutar = s.KdvTutari }
                }).ToList()
            };
            // Bill VAT subtotals are grouped by rate only, with no exemption key.
            adisyon.KdvToplamlari = adisyon.Stok.GroupBy(s => s.Kdv.Oran)
                .Select(g => new Kdv { Kod = "0015", Aciklama = "KDV", Oran = g.Key, UygulananTutar = g.Sum(s => s.Kdv.UygulananTutar), HesaplananTutar = g.Sum(s => s.Kdv.HesaplananTutar) }).ToList();
            // The totals use the net and the VAT only; the lines' ÖTV and ÖİV are left out, so the
            // payable amount equals the net plus VAT.
            decimal net = satirlar.Sum(s => s.Net), kdv = adisyon.KdvToplamlari.Sum(k => k.HesaplananTutar);
            adisyon.AltToplamlar = new AltToplamlar
            {
                Aratoplam = satirlar.Sum(s => s.Brut), ToplamIskonto = satirlar.Sum(s => s.Brut - s.Net), Tutar = net, Toplam = net,
                HesaplananKdv = kdv, VergilerDahilToplam = net + kdv, OdenecekTutar = net + kdv
            };
            return adisyon;
        }

        /// <summary>"" when the invoice can be sent, else the reasons, one a line.</summary>
        public static string FaturaKontrol(Models.Fatura Fatura, SqlCommand Sorgu)
        {
            // Gathers every reason instead of stopping at the first, so the user sees all of them
            // at once.
            var Hatalar = new List<string>();
            string no = Fatura.FaturaNo ?? "";
            // The number needs 3 letters or digits and then 13 digits. Example: "ABC2024000000057"
            // passes, while "AB2024000000057" (15 characters) fails.
            if (no.Length != 16 || !no.Substring(0, 3).All(char.IsLetterOrDigit) || !no.Substring(3).All(char.IsDigit))
                Hatalar.Add("Belge numarası 16 karakter olmalı: 3 karakter seri, 4 hane yıl, 9 hane sıra numarası (" + no + ").");
            else if (Fatura.Tarih != null && Fatura.Tarih.Length >= 4 && no.Substring(3, 4) != Fatura.Tarih.Substring(0, 4))
                Hatalar.Add("Belge numarasındaki yıl belge tarihiyle uyuşmuyor.");
            // Both parties go through the same checks, named by the label that starts each
            // message.
            foreach (var t in new[] { new { Ad = "Gönderici", T = (Taraf)Fatura.Gonderici }, new { Ad = "Alıcı", T = (Taraf)Fatura.Alici } })
            {
                if (t.T == null) { Hatalar.Add(t.Ad + " bilgileri bulunamadı."); continue; }
                string v = t.T.VergiNo ?? "";
                // Only 10 or 11 digits pass: "123456789" and "12345678A01" both fail.
                if (!(v.Length == 10 || v.Length == 11) || !v.All(char.IsDigit))
                    Hatalar.Add(t.Ad + " VKN/TCKN 10 (VKN) veya 11 (TCKN) haneli olmalı (" + v + ").");
                // A blank title is accepted only for an 11-digit party that has a family name.
                if (string.IsNullOrWhiteSpace(t.T.Unvan) && (v.Length != 11 || string.IsNullOrWhiteSpace(t.T.Soyadi)))
                    Hatalar.Add(t.Ad + " unvanı / adı soyadı boş.");
                if (string.IsNullOrWhiteSpace(t.T.Il) || string.IsNullOrWhiteSpace(t.T.Ilce))
                    Hatalar.Add(t.Ad + " il / ilçe bilgisi boş.");
            }
            // E-archive invoices need no receiver mailbox; every other type does.
            if (Fatura.Turu != "EARSIVFATURA" && string.IsNullOrWhiteSpace(Fatura.Alici?.Mail))
                Hatalar.Add("Alıcının e-fatura posta kutusu (etiket) boş.");
            if (string.IsNullOrWhiteSpace(Fatura.Gonderici?.Mail))
                Hatalar.Add("Göndericinin posta kutusu (etiket) boş.");
            if (Fatura.Stok == null || Fatura.Stok.Count == 0)
                Hatalar.Add("Belgede satır yok.");
            else
                foreach (_Stok s in Fatura.Stok)
                {
                    if (string.IsNullOrWhiteSpace(s.Adi)) Hatalar.Add(s.Sira + ". satırın mal/hizmet adı boş.");
                    if (s.Miktar <= 0) Hatalar.Add(s.Sira + ". satırın miktarı sıfır.");
                    // A 0% VAT line needs an exemption code, except on a return.
                    if (s.Kdv.Oran == 0 && string.IsNullOrEmpty(s.Kdv.IstisnaKodu) && Fatura.Tipi != "IADE")
                        Hatalar.Add(s.Sira + ". satırda KDV %0 ama istisna kodu yok.");
                }
            // Zero or negative payable amounts are rejected, which also catches a document whose
            // withholding cancels its taxes.
            if (Fatura.OdenecekTutar <= 0)
                Hatalar.Add("Ödenecek tutar sıfırdan büyük olmalı.");
            if (Fatura.Tipi == "IADE" && (Fatura.FaturaIade == null || Fatura.FaturaIade.Count == 0))
                Hatalar.Add("İade faturasının iade edilen fatura bilgisi yok.");
            // With reasons present, the text starts with a line break before the first one. ""
            // means the invoice may be sent.
            return Hatalar.Count == 0 ? "" : "\n" + string.Join("\n", Hatalar);
        }

        #endregion

        #region UBL-TR

        /// <summary>
        /// Blank text becomes null, so the builders use Metin for optional elements, and explicit
        /// TextType objects where an element is always written.
        /// </summary>
        static TextType Metin(string s) => string.IsNullOrWhiteSpace(s) ? null : new TextType { Value = s.Trim() };
        static CodeType Kod(string s) => new CodeType { Value = s };
        static IDType Kimlik(string deger, string sema = null) => new IDType { Value = deger, schemeID = sema };
        /// <summary>
        /// Rounds to 2 decimals, using banker's rounding: 12.345 gives 12.34. Adding 0.00m keeps at
        /// least two decimal places, so 5 is written as 5.00.
        /// </summary>
        static AmountType Tutar(decimal d, string pb) => new AmountType { currencyID = pb, Value = Math.Round(d, 2) + 0.00m };
        static NumericType Sayi(decimal d) => new NumericType { Value = d };
        /// <summary>
        /// Accepts only the exact yyyy-MM-dd form that Tarih writes; "" throws FormatException.
        /// </summary>
        static DateTime TarihOku(string s) => DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        static IssueDateType Tarih(string s) => new IssueDateType { Value = TarihOku(s) };
        /// <summary>
        /// Only the time part matters; the parsed value carries today's date.
        /// </summary>
        static TimeType Zaman(string s) => new TimeType { Value = DateTime.ParseExact(s, "HH:mm:ss", CultureInfo.InvariantCulture) };
        /// <summary>
        /// An empty or null list gives null.
        /// </summary>
        static TextType[] Notlar(IEnumerable<string> n) => n == null || !n.Any() ? null : n.Select(x => new TextType { Value = x }).ToArray();

        static PartyType Parti(Taraf t)
        {
            // An 11-character number marks a person; anything else, null included, is treated as a
            // company.
            bool kisi = t.VergiNo?.Length == 11;
            // The tax number is always the first identification, and Imza relies on that when it
            // takes only the first one.
            var kimlik = new List<PartyIdentificationType> { new PartyIdentificationType { ID = Kimlik(t.VergiNo, kisi ? "TCKN" : "VKN") } };
            if (!string.IsNullOrWhiteSpace(t.MersisNo)) kimlik.Add(new PartyIdentificationType { ID = Kimlik(t.MersisNo, "MERSISNO") });
            if (!string.IsNullOrWhiteSpace(t.TicaretSicilNo)) kimlik.Add(new PartyIdentificationType { ID = Kimlik(t.TicaretSicilNo, "TICARETSICILNO") });
            // Person names are filled only for a TCKN party. A blank title leaves out PartyName,
            // and FaturaKontrol accepts that only when a family name exists.
            return new PartyType
            {
                WebsiteURI = string.IsNullOrWhiteSpace(t.WebSitesi) ? null : new IdentifierType { Value = t.WebSitesi },
                PartyIdentification = kimlik.ToArray(),
                PartyName = string.IsNullOrWhiteSpace(t.Unvan) ? null : new PartyNameType { Name = Metin(t.Unvan) },
                // Street, district and city are always written: a reader of the document may take them without a null check.
                PostalAddress = new AddressType
                {
                    StreetName = new TextType { Value = t.Adres ?? "" },
                    CitySubdivisionName = new TextType { Value = t.Ilce ?? "" },
                    CityName = new TextType { Value = t.Il ?? "" },
                    PostalZone = Metin(t.PostaKodu),
                    Country = new CountryType { IdentificationCode = Kod(string.IsNullOrWhiteSpace(t.UlkeKodu) ? "TR" : t.UlkeKodu), Name = Metin(t.Ulke) ?? new TextType { Value = "Türkiye" } }
                },
                PartyTaxScheme = new PartyTaxSchemeType { TaxScheme = new TaxSchemeType { Name = new TextType { Value = t.VergiDairesi ?? "" } } },
                Contact = new ContactType { Telephone = new TextType { Value = t.Telefon ?? "" }, ElectronicMail = Metin(t.EPosta) },
                Person = kisi ? new PersonType { FirstName = Metin(t.Adi), FamilyName = Metin(t.Soyadi) } : null
            };
        }

        /// <summary>The header every document starts with (the extension placeholder the integrator signs into).</summary>
        static void Baslik<T>(UblBelge<T> b, string ozellestirme, string profil, string no, string ettn, string tarih, string saat) where T : UblBelge<T>
        {
            // The extension holds one empty content element for the integrator's signature.
            b.UBLExtensions = new UBLExtensionsType { UBLExtension = new[] { new UBLExtensionType { ExtensionContent = new ExtensionContentType() } } };
            b.UBLVersionID = new IdentifierType { Value = "2.1" };
            b.CustomizationID = new IdentifierType { Value = ozellestirme };
            b.ProfileID = new IdentifierType { Value = profil };
            b.ID = Kimlik(no);
            // Every document is sent as an original, never as a copy.
            b.CopyIndicator = new IndicatorType { Value = false };
            b.UUID = new UUIDType { Value = ettn };
            // Date and time go through the strict parsers, so a model with an empty date or a
            // malformed time throws here.
            b.IssueDate = Tarih(tarih);
            b.IssueTime = Zaman(saat);
        }

        /// <summary>The XSLT of the series as an embedded attachment (DocumentType XSLT, file name ending .xslt).</summary>
        static List<DocumentReferenceType> Ekler(string no, string tarih, string xslt)
        {
            // With no template, the list is empty, and an e-archive invoice then carries only its
            // sending-type reference. The XSLT is stored as UTF-8 bytes under the document number
            // plus ".xslt", which is what XsltBul looks for when reading it back.
            var ekler = new List<DocumentReferenceType>();
            if (!string.IsNullOrWhiteSpace(xslt))
                ekler.Add(new DocumentReferenceType
                {
                    ID = Kimlik(Guid.NewGuid().ToString()),
                    IssueDate = Tarih(tarih),
                    DocumentType = Metin("XSLT"),
                    Attachment = new AttachmentType
                    {
                        EmbeddedDocumentBinaryObject = new BinaryObjectType { characterSetCode = "UTF-8", encodingCode = "Base64", filename = no + ".xslt", mimeCode = "application/xml", Value = Encoding.UTF8.GetBytes(xslt) }
                    }
                });
            return ekler;
        }

        /// <summary>The cac:Signature block naming the signer (the sender); the signature itself goes into ext:ExtensionContent.</summary>
        static SignatureType[] Imza(Taraf g)
        {
            // A full party is built only to reuse its first identification and its postal address
            // for the signer.
            PartyType p = Parti(g);
            return new[]
            {
                new SignatureType
                {
                    // The signer id carries the combined VKN_TCKN scheme whatever the number's
                    // length.
                    ID = Kimlik(g.VergiNo, "VKN_TCKN"),
                    SignatoryParty = new PartyType { PartyIdentification = p.PartyIdentification.Take(1).ToArray(), PostalAddress = p.PostalAddress },
                    DigitalSignatureAttachment = new AttachmentType { ExternalReference = new ExternalReferenceType { URI = new IdentifierType { Value = "#Signature" } } }
                }
            };
        }

        /// <summary>
        /// One tax subtotal shape is shared by VAT, ÖTV/ÖİV and withholding. The exemption code is
        /// written only when given; callers pass it for VAT only.
        /// </summary>
        static TaxSubtotalType VergiSatiri(decimal matrah, decimal tutar, decimal oran, string ad, string kod, string pb, string istisnaKodu = null, string istisna = null) => new TaxSubtotalType
        {
            TaxableAmount = Tutar(matrah, pb),
            TaxAmount = Tutar(tutar, pb),
            Percent = Sayi(oran),
            TaxCategory = new TaxCategoryType
            {
                TaxExemptionReasonCode = string.IsNullOrEmpty(istisnaKodu) ? null : Kod(istisnaKodu),
                TaxExemptionReason = Metin(istisna),
                TaxScheme = new TaxSchemeType { Name = Metin(ad), TaxTypeCode = Kod(kod) }
            }
        };

        /// <summary>The UBL-TR invoice of the model.</summary>
        public static InvoiceType CreateInvoiceUBL(Models.Fatura Fatura)
        {
            // A model with no currency is written in TRY, and then no exchange rate is written.
            string pb = Fatura.ParaBirimi ?? "TRY";
            // E-archive invoices also get a reference marking them as sent electronically, next to
            // the template.
            var ekler = Ekler(Fatura.FaturaNo, Fatura.Tarih, Fatura.XSLT);
            if (Fatura.Turu == "EARSIVFATURA")
                ekler.Add(new DocumentReferenceType { ID = Kimlik(Guid.NewGuid().ToString()), IssueDate = Tarih(Fatura.Tarih), DocumentTypeCode = Kod("SendingType"), DocumentType = Metin("ELEKTRONIK") });
            // The line identifiers reuse the model's 1-based Sira. Line notes come from the
            // "\n"-joined note built by Satirlar. The discount factor is the rate over 100 to 4
            // decimals: 5.85 gives 0.0585.
            var ubl = new InvoiceType
            {
                InvoiceTypeCode = Kod(Fatura.Tipi),
                Note = Notlar(Fatura.Not),
                DocumentCurrencyCode = Kod(pb),
                LineCountNumeric = Sayi(Fatura.Stok.Count),
                OrderReference = Fatura.Siparis == null ? null : new OrderReferenceType { ID = Kimlik(Fatura.Siparis.SiparisNo), IssueDate = Tarih(Fatura.Siparis.SiparisTarihi) },
                BillingReference = Fatura.FaturaIade?.Count > 0 ? Fatura.FaturaIade.Select(i => new BillingReferenceType
                {
                    InvoiceDocumentReference = new DocumentReferenceType { ID = Kimlik(i.FaturaNo), IssueDate = new IssueDateType { Value = i.FaturaTarihi.Date }, DocumentTypeCode = Kod("IADE") }
                }).ToArray() : null,
                DespatchDocumentReference = Fatura.Irsaliye == null ? null : new[] { new DocumentReferenceType { ID = Kimlik(Fatura.Irsaliye.IrsaliyeNo), IssueDate = Tarih(Fatura.Irsaliye.IrsaliyeTarihi) } },
                AdditionalDocumentReference = ekler.ToArray(),
                Signature = Imza(Fatura.Gonderici),
                AccountingSupplierParty = new SupplierPartyType { Party = Parti(Fatura.Gonderici) },
                AccountingCustomerParty = new CustomerPartyType { Party = Parti(Fatura.Alici) },
                BuyerCustomerParty = string.IsNullOrEmpty(Fatura.HarcamaBirimiVergiNo) ? null
                    : new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = Kimlik(Fatura.HarcamaBirimiVergiNo, Fatura.HarcamaBirimiVergiNo.Length == 11 ? "TCKN" : "VKN") } } } },
                PaymentMeans = Fatura.Odeme?.OdemeBilgisiGonder == true ? new PaymentMeansType
                {
                    PaymentMeansCode = Kod(Fatura.Odeme.Kod ?? "ZZZ"),
                    PaymentDueDate = new DateType { Value = TarihOku(Fatura.Odeme.Tarih) },
                    PayeeFinancialAccount = string.IsNullOrEmpty(Fatura.Odeme.HesapNo) ? null : new FinancialAccountType { ID = Kimlik(Fatura.Odeme.HesapNo) }
                } : null,
                PricingExchangeRate = pb == "TRY" ? null : new ExchangeRateType { SourceCurrencyCode = Kod(pb), TargetCurrencyCode = Kod("TRY"), CalculationRate = Sayi(Fatura.Kur) },
                TaxTotal = new[]
                {
                    new TaxTotalType
                    {
                        // The header tax total adds the other taxes to VAT, with VAT subtotals
                        // first. Withholding is kept in its own total and not counted here.
                        TaxAmount = Tutar(Fatura.HesaplananKdv + Fatura.Vergi.Sum(v => v.HesaplananTutar), pb),
                        TaxSubtotal = Fatura.Kdv.Select(k => VergiSatiri(k.Tutar, k.KdvTutar, k.Oran, "KDV", "0015", pb, k.IstisnaKodu, k.IstisnaAciklama))
                            .Concat(Fatura.Vergi.Select(v => VergiSatiri(v.UygulananTutar, v.HesaplananTutar, v.Oran, v.Aciklama, v.Kod, pb))).ToArray()
                    }
                },
                WithholdingTaxTotal = Fatura.Tevkifat.Count == 0 ? null : new[]
                {
                    new TaxTotalType { TaxAmount = Tutar(Fatura.StokTevkifatToplami, pb), TaxSubtotal = Fatura.Tevkifat.Select(t => VergiSatiri(t.KdvTutari, t.Tutar, t.Oran, t.Aciklama, t.Kod, pb)).ToArray() }
                },
                LegalMonetaryTotal = new MonetaryTotalType
                {
                    LineExtensionAmount = Tutar(Fatura.Tutar, pb),
                    TaxExclusiveAmount = Tutar(Fatura.Toplam, pb),
                    TaxInclusiveAmount = Tutar(Fatura.VergilerDahilToplam, pb),
                    AllowanceTotalAmount = Tutar(Fatura.ToplamIskonto, pb),
                    PayableAmount = Tutar(Fatura.OdenecekTutar, pb)
                },
                InvoiceLine = Fatura.Stok.Select(s => new InvoiceLineType
                {
                    ID = Kimlik(s.Sira),
                    Note = Notlar(s.Aciklama?.Split('\n')),
                    InvoicedQuantity = new QuantityType { unitCode = s.Birim, Value = s.Miktar },
                    LineExtensionAmount = Tutar(s.Tutar, pb),
                    AllowanceCharge = s.Iskonto?.Count > 0 ? s.Iskonto.Select(i => new AllowanceChargeType
                    {
                        ChargeIndicator = new IndicatorType { Value = false },
                        MultiplierFactorNumeric = Sayi(Math.Round(i.Oran / 100, 4)),
                        Amount = Tutar(i.Tutar, pb),
                        BaseAmount = Tutar(i.UygulananTutar, pb)
                    }).ToArray() : null,
                    // VAT first: a reader takes TaxSubtotal[0] as the VAT of the line.
                    TaxTotal = new TaxTotalType
                    {
                        TaxAmount = Tutar(s.KdvTutari + (s.Vergi?.Sum(v => v.HesaplananTutar) ?? 0), pb),
                        TaxSubtotal = new[] { VergiSatiri(s.Kdv.Tutar, s.Kdv.KdvTutar, s.Kdv.Oran, "KDV", "0015", pb, s.Kdv.IstisnaKodu, s.Kdv.IstisnaAciklama) }
                            .Concat((s.Vergi ?? new List<Vergi>()).Select(v => VergiSatiri(v.UygulananTutar, v.HesaplananTutar, v.Oran, v.Aciklama, v.Kod, pb))).ToArray()
                    },
                    WithholdingTaxTotal = s.Tevkifat == null ? null : new[]
                    {
                        new TaxTotalType { TaxAmount = Tutar(s.Tevkifat.Tutar, pb), TaxSubtotal = new[] { VergiSatiri(s.Tevkifat.KdvTutari, s.Tevkifat.Tutar, s.Tevkifat.Oran, s.Tevkifat.Aciklama, s.Tevkifat.Kod, pb) } }
                    },
                    Item = new ItemType
                    {
                        Name = new TextType { Value = s.Adi ?? "" },
                        BuyersItemIdentification = string.IsNullOrEmpty(s.BuyersItemIdentification) ? null : new ItemIdentificationType { ID = Kimlik(s.BuyersItemIdentification) },
                        SellersItemIdentification = string.IsNullOrEmpty(s.Kod) ? null : new ItemIdentificationType { ID = Kimlik(s.Kod) },
                        AdditionalItemIdentification = string.IsNullOrEmpty(s.AdditionalItemIdentification) ? null : new[] { new ItemIdentificationType { ID = Kimlik(s.AdditionalItemIdentification) } }
                    },
                    Price = new PriceType { PriceAmount = new AmountType { currencyID = pb, Value = Math.Round(s.Fiyat, 4) } }
                }).ToArray()
            };
            // The common header is filled last, after the body. The profile is the document kind
            // taken from Turu, and the customization is TR1.2.
            Baslik(ubl, "TR1.2", Fatura.Turu, Fatura.FaturaNo, Fatura.ETTN, Fatura.Tarih, Fatura.Saat);
            return ubl;
        }

        /// <summary>The UBL-TR despatch advice of the model.</summary>
        public static DespatchAdviceType CreateDespatchUBL(Irsaliye Irsaliye)
        {
            // The receiver is rebuilt as a Taraf from the flat fields so Parti writes it the same
            // way as the sender.
            var alici = new Taraf
            {
                VergiNo = Irsaliye.VergiNo, VergiDairesi = Irsaliye.VergiDairesi, Unvan = Irsaliye.Unvani, Adi = Irsaliye.Adi, Soyadi = Irsaliye.Soyadi,
                Adres = Irsaliye.Adres, Ilce = Irsaliye.Ilce, Il = Irsaliye.Il, Ulke = Irsaliye.Ulke, UlkeKodu = Irsaliye.UlkeKodu, Telefon = Irsaliye.Telefon
            };
            // Reads back the strings CreateDespatch wrote with the invariant culture; text that
            // fails to parse counts as 0.
            decimal Ondalik(string s) => decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0;
            // Each line references the order line by its own Sira. A line gets a priced shipment,
            // always in TRY, only when its price is not zero. Plate, driver, carrier and trailer
            // parts are written only when their field is filled.
            var ubl = new DespatchAdviceType
            {
                DespatchAdviceTypeCode = Kod(Irsaliye.Tipi),
                Note = Notlar(Irsaliye.Not),
                LineCountNumeric = Sayi(Irsaliye.Stok.Count),
                OrderReference = string.IsNullOrEmpty(Irsaliye.SiparisNo) ? null : new OrderReferenceType { ID = Kimlik(Irsaliye.SiparisNo), IssueDate = Tarih(string.IsNullOrEmpty(Irsaliye.SiparisTarihi) ? Irsaliye.Tarih : Irsaliye.SiparisTarihi) },
                AdditionalDocumentReference = Ekler(Irsaliye.BelgeNo, Irsaliye.Tarih, Irsaliye.XSLT).ToArray(),
                Signature = Imza(Irsaliye.Gonderici),
                DespatchSupplierParty = new SupplierPartyType { Party = Parti(Irsaliye.Gonderici) },
                DeliveryCustomerParty = new CustomerPartyType { Party = Parti(alici) },
                Shipment = new ShipmentType
                {
                    ID = Kimlik("1"),
                    ShipmentStage = new ShipmentStageType
                    {
                        TransportMeans = string.IsNullOrEmpty(Irsaliye.Plaka) ? null : new TransportMeansType { RoadTransport = new RoadTransportType { LicensePlateID = new IdentifierType { schemeID = "PLAKA", Value = Irsaliye.Plaka } } },
                        DriverPerson = string.IsNullOrEmpty(Irsaliye.SoforTc) ? null : new[]
                        {
                            new PersonType { FirstName = Metin(Irsaliye.SoforAdi), FamilyName = Metin(Irsaliye.SoforSoyadi), NationalityID = new IdentifierType { Value = Irsaliye.SoforTc } }
                        }
                    },
                    Delivery = new DeliveryType
                    {
                        DeliveryAddress = new AddressType
                        {
                            StreetName = new TextType { Value = Irsaliye.TeslimAdresi ?? "" }, CitySubdivisionName = new TextType { Value = Irsaliye.TeslimIlce ?? "" },
                            CityName = new TextType { Value = Irsaliye.TeslimIl ?? "" }, PostalZone = Metin(Irsaliye.PostaKodu),
                            Country = new CountryType { IdentificationCode = Kod(string.IsNullOrEmpty(Irsaliye.UlkeKodu) ? "TR" : Irsaliye.UlkeKodu), Name = Metin(Irsaliye.Ulke) ?? new TextType { Value = "Türkiye" } }
                        },
                        CarrierParty = string.IsNullOrEmpty(Irsaliye.TasiyiciVKNTCKN) ? null : Parti(new Taraf { VergiNo = Irsaliye.TasiyiciVKNTCKN, Unvan = Irsaliye.TasiyiciUnvan }),
                        Despatch = new DespatchType { ActualDespatchDate = new DateType { Value = TarihOku(Irsaliye.SevkTarihi) }, ActualDespatchTime = Zaman(Irsaliye.SevkSaati) }
                    },
                    TransportHandlingUnit = string.IsNullOrEmpty(Irsaliye.DorsePlaka) ? null : new TransportHandlingUnitType { TransportEquipment = new TransportEquipmentType { ID = Kimlik(Irsaliye.DorsePlaka, "DORSEPLAKA") } }
                },
                DespatchLine = Irsaliye.Stok.Select(s => new DespatchLineType
                {
                    ID = Kimlik(s.Sira),
                    Note = Notlar(s.Aciklama?.Split('\n')),
                    DeliveredQuantity = new QuantityType { unitCode = s.Birim, Value = Ondalik(s.Miktar) },
                    OrderLineReference = new LineReferenceType { LineID = Kimlik(s.Sira) },
                    Item = new ItemType { Name = new TextType { Value = s.Adi ?? "" }, SellersItemIdentification = string.IsNullOrEmpty(s.Kodu) ? null : new ItemIdentificationType { ID = Kimlik(s.Kodu) } },
                    Shipment = Ondalik(s.Fiyat) == 0 ? null : new ShipmentType
                    {
                        ID = Kimlik(s.Sira),
                        GoodsItem = new GoodsItemType
                        {
                            InvoiceLine = new InvoiceLineRef
                            {
                                ID = Kimlik(s.Sira),
                                InvoicedQuantity = new QuantityType { unitCode = s.Birim, Value = Ondalik(s.Miktar) },
                                LineExtensionAmount = Tutar(Ondalik(s.Toplam), "TRY"),
                                Item = new ItemType { Name = new TextType { Value = s.Adi ?? "" } },
                                Price = new PriceType { PriceAmount = new AmountType { currencyID = "TRY", Value = Math.Round(Ondalik(s.Fiyat), 4) } }
                            }
                        }
                    }
                }).ToArray()
            };
            // A despatch uses customization TR1.2.1, unlike the TR1.2 of invoices and bills.
            Baslik(ubl, "TR1.2.1", Irsaliye.Turu, Irsaliye.BelgeNo, Irsaliye.ETTN, Irsaliye.Tarih, Irsaliye.Saat);
            return ubl;
        }

        /// <summary>The UBL-TR CreditNote (e-Adisyon) of the bill.</summary>
        public static CreditNoteType CreateCreditNoteUBL(Adisyon Adisyon)
        {
            // A bill with no currency is written in TRY.
            string pb = Adisyon.ParaBirimi ?? "TRY";
            // Table, waiter and cash-register serial go into the document as notes, each only when
            // it is set.
            var notlar = new List<string>();
            if (!string.IsNullOrEmpty(Adisyon.MasaNo)) notlar.Add("Masa No: " + Adisyon.MasaNo);
            if (!string.IsNullOrEmpty(Adisyon.GarsonAdi)) notlar.Add("Garson: " + Adisyon.GarsonAdi);
            if (!string.IsNullOrEmpty(Adisyon.OkcSeriNo)) notlar.Add("ÖKC Seri No: " + Adisyon.OkcSeriNo);
            // The bill is written as a CreditNote, with its lines as credit note lines. Each
            // line's amount is its VAT base and its price is the net unit price worked out in
            // CreateBill.
            var ubl = new CreditNoteType
            {
                CreditNoteTypeCode = Kod(Adisyon.Tipi),
                Note = Notlar(notlar),
                DocumentCurrencyCode = Kod(pb),
                LineCountNumeric = Sayi(Adisyon.Stok.Count),
                AdditionalDocumentReference = Ekler(Adisyon.FaturaNo, Adisyon.Tarih, Adisyon.XSLT).ToArray(),
                Signature = Imza(Adisyon.GondericiBilgileri),
                AccountingSupplierParty = new SupplierPartyType { Party = Parti(Adisyon.GondericiBilgileri) },
                AccountingCustomerParty = new CustomerPartyType { Party = Parti(Adisyon.AliciBilgileri) },
                TaxTotal = new[]
                {
                    new TaxTotalType
                    {
                        // The tax total holds VAT only, matching the bill totals, which leave out
                        // ÖTV and ÖİV.
                        TaxAmount = Tutar(Adisyon.AltToplamlar.HesaplananKdv, pb),
                        TaxSubtotal = Adisyon.KdvToplamlari.Select(k => VergiSatiri(k.UygulananTutar, k.HesaplananTutar, k.Oran, k.Aciklama, k.Kod, pb, k.IstisnaKodu, k.IstisnaAciklama)).ToArray()
                    }
                },
                LegalMonetaryTotal = new MonetaryTotalType
                {
                    LineExtensionAmount = Tutar(Adisyon.AltToplamlar.Tutar, pb),
                    TaxExclusiveAmount = Tutar(Adisyon.AltToplamlar.Toplam, pb),
                    TaxInclusiveAmount = Tutar(Adisyon.AltToplamlar.VergilerDahilToplam, pb),
                    AllowanceTotalAmount = Tutar(Adisyon.AltToplamlar.ToplamIskonto, pb),
                    PayableAmount = Tutar(Adisyon.AltToplamlar.OdenecekTutar, pb)
                },
                CreditNoteLine = Adisyon.Stok.Select(s => new CreditNoteLineType
                {
                    ID = Kimlik(s.Sira),
                    CreditedQuantity = new QuantityType { unitCode = s.BirimKodu, Value = s.Miktar },
                    LineExtensionAmount = Tutar(s.Kdv.UygulananTutar, pb),
                    TaxTotal = new TaxTotalType { TaxAmount = Tutar(s.Kdv.HesaplananTutar, pb), TaxSubtotal = new[] { VergiSatiri(s.Kdv.UygulananTutar, s.Kdv.HesaplananTutar, s.Kdv.Oran, s.Kdv.Aciklama, s.Kdv.Kod, pb) } },
                    Item = new ItemType { Name = new TextType { Value = s.Adi ?? "" } },
                    Price = new PriceType { PriceAmount = new AmountType { currencyID = pb, Value = s.Fiyat } }
                }).ToArray()
            };
            // Same header as an invoice, with the bill's kind as its profile.
            Baslik(ubl, "TR1.2", Adisyon.Turu, Adisyon.FaturaNo, Adisyon.ETTN, Adisyon.Tarih, Adisyon.Saat);
            return ubl;
        }

        #endregion

        #region XSLT görünümü

        /// <summary>
        /// The HTML of a document made with its own embedded XSLT (as the private Fatura.Pdf does): a despatch
        /// (TEMELIRSALIYE) takes the first attached stylesheet, a bill (E-ADİSYON) and an invoice the XSLT-typed one.
        /// Errors are thrown for the caller to show.
        /// </summary>
        public static string Pdf(string gibBelgeTipi, string XML)
        {
            // Upper-casing in Turkish lets either spelling of the despatch type match, dotted or
            // not.
            string belgeTipi = (gibBelgeTipi ?? "").ToUpper(tr);
            // The XML is read with the type that matches the document, only to reach its
            // attachments. Any type not named here is read as an invoice.
            DocumentReferenceType[] ekler = belgeTipi.Contains("IRSALIYE") || belgeTipi.Contains("İRSALİYE") ? DespatchAdviceType.DeserializeF(XML).AdditionalDocumentReference
                : belgeTipi == "E-ADİSYON" ? CreditNoteType.DeserializeF(XML).AdditionalDocumentReference
                : InvoiceType.DeserializeF(XML).AdditionalDocumentReference;
            // With no stylesheet found, Transform shows the raw XML instead of failing.
            return Transform(XML, XsltBul(ekler));
        }

        /// <summary>The HTML of an incoming invoice made with its embedded XSLT.</summary>
        public static string PdfViewer(string XML) => Transform(XML, XsltBul(InvoiceType.DeserializeF(XML).AdditionalDocumentReference));

        /// <summary>The stylesheet text: the last XSLT-typed reference, else the first attachment named *.xslt.</summary>
        static string XsltBul(DocumentReferenceType[] ekler)
        {
            // The last XSLT-typed attachment that has data wins; only when there is none is the
            // first attachment whose file name ends in .xslt used. A null array gives null.
            var ek = ekler?.LastOrDefault(e => e.DocumentType?.Value == "XSLT" && e.Attachment?.EmbeddedDocumentBinaryObject?.Value != null)
                ?? ekler?.FirstOrDefault(e => (e.Attachment?.EmbeddedDocumentBinaryObject?.filename ?? "").EndsWith(".xslt", StringComparison.OrdinalIgnoreCase));
            // The byte-order mark and surrounding whitespace are removed; otherwise the stylesheet
            // would not load as XML.
            return ek == null ? null : Encoding.UTF8.GetString(ek.Attachment.EmbeddedDocumentBinaryObject.Value).TrimStart('\uFEFF').Trim();
        }

        /// <summary>The XSLT transform of Fatura.Transform (DTDs prohibited); without a stylesheet the XML is shown as text.</summary>
        static string Transform(string XMLPage, string XSLStylesheet)
        {
            // A leading byte-order mark in the string is dropped before parsing.
            XMLPage = XMLPage.TrimStart('\uFEFF');
            // Without a stylesheet, the XML is HTML-encoded inside a pre block, so it shows as
            // text and does not run as markup.
            if (string.IsNullOrEmpty(XSLStylesheet))
                return "<html><head><meta charset=\"utf-8\"/></head><body><pre>" + WebUtility.HtmlEncode(XMLPage) + "</pre></body></html>";

            // DTDs are refused in both the document and the stylesheet; one containing a DOCTYPE
            // throws.
            var xrPage = new XmlTextReader(new StringReader(XMLPage)) { DtdProcessing = DtdProcessing.Prohibit };
            var xpdPage = new XPathDocument(xrPage);
            var xrSheet = new XmlTextReader(new StringReader(XSLStylesheet)) { DtdProcessing = DtdProcessing.Prohibit };
            var xslTran = new XslCompiledTransform();
            // A malformed stylesheet throws here, and the caller shows the error.
            xslTran.Load(xrSheet);
            var sb = new StringBuilder();
            using (var sw = new StringWriter(sb))
                xslTran.Transform(xpdPage, null, sw);
            return sb.ToString();
        }

        #endregion
    }
}
