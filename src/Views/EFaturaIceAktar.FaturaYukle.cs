/*
 * Loads a UBL-TR e-invoice XML into this import screen and keeps the grid rows' derived amounts up
 * to date. Fatura deserializes the XML into the shared ublinvoice field and fills the header
 * fields. It then asks the database whether the supplier's tax number is already matched, builds
 * one grid row per invoice line on a template table from a stored procedure, and renders a PDF
 * preview of the same XML. The single Sorgu command is reused for every database call, so its
 * parameters are cleared before each new procedure is set. SatirHesapla recomputes the focused
 * grid row: discount first, then OTV/OIV, then KDV, then the unit prices.
 */
using BrideBex.Controllers;
using hm.common.Ubltr.Invoice21;
using IDUtils;
using NReco.PdfGenerator;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace BrideBex.Views
{
    public partial class EFaturaIceAktar : UserControl
    {
        #region Fatura
        /// <summary>
        /// Every step runs inside one try block. A failure anywhere, such as an invoice whose
        /// supplier has neither PartyName nor Person, stops the load at that point, and the
        /// exception is only logged. Fields already filled stay on screen.
        /// </summary>
        private void Fatura(string Xml)
        {
            try
            {
                // Kept in a class field rather than a local, so other members of this partial
                // class can read the loaded invoice.
                ublinvoice = InvoiceType.DeserializeF(Xml);
                DataSet NewDset = new DataSet();
                // Sorgu may still carry parameters from an earlier call. The blank-row procedure
                // takes none, so they are cleared first.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_fat_NewBosSatir";
                Sorgu.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                // The first result table is the column template for the grid. Every invoice line
                // below becomes a new row of this table.
                da.Fill(NewDset);
                // These columns are not in the procedure's result, so they are added here before
                // the loop writes to them.
                NewDset.Tables[0].Columns.Add("ErpDurumu");
                NewDset.Tables[0].Columns.Add("HizmetAdi");
                NewDset.Tables[0].Columns.Add("UrunAdi");
                NewDset.Tables[0].Columns.Add("UrunKodu");
                // Uses the organisation name when PartyName is present, otherwise the person's
                // family name.
                txtCariIsim.Text = ublinvoice.AccountingSupplierParty.Party.PartyName != null ? ublinvoice.AccountingSupplierParty.Party.PartyName.Name.Value.ToString() : ublinvoice.AccountingSupplierParty.Party.Person.FamilyName.Value.ToString();
                // The first identification whose schemeID, upper-cased, is VKN or TCKN wins. If
                // none matches, txtVergiNo keeps whatever text it already had, and that text is
                // sent to the lookup below.
                string[] schemesIDs = new string[] { "VKN", "TCKN" };
                PartyIdentificationType[] VknTckn = ublinvoice.AccountingSupplierParty.Party.PartyIdentification;
                foreach (PartyIdentificationType x in VknTckn)
                {
                    if (schemesIDs.Contains(x.ID.schemeID.ToUpper()))
                    {
                        txtVergiNo.Text = x.ID.Value;
                        break;
                    }
                }
                txtBelgeNo.Text = ublinvoice.ID.Value;
                // Formatting to yyyy-MM-dd and parsing back drops the time part. For example, an
                // issue date with 14:30 becomes midnight of the same day.
                txtBelgeTarihi.DateTimeOffset = Convert.ToDateTime(Convert.ToDateTime(ublinvoice.IssueDate.Value).ToString("yyyy-MM-dd"));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                // Looks up an existing match for the supplier by tax number, returning a CariID
                // and a document type.
                Sorgu.CommandText = "p_EFaturaEslestirmeKontrol";
                Sorgu.Parameters.AddWithValue("@VergiNo", txtVergiNo.Text);
                using (SqlDataReader reader = Sorgu.ExecuteReader())
                {
                    // Each row overwrites the previous values, so if several rows come back, the
                    // last one is what stays.
                    while (reader.Read())
                    {
                        txtCariIsim.Tag = Convert.ToInt32(reader["CariID"]);
                        txtBelgeTipi.Text = reader["BelgeTipi"].ToString();
                    }
                    reader.Close();
                }
                // Tag is only set inside the reader loop, so it is null here when no row came
                // back, unless it already held a value before this call.
                if (txtCariIsim.Tag == null)
                {
                    // With no match, the button on the supplier field and the description layout
                    // item are shown. The document type defaults to the purchase-invoice text.
                    txtCariIsim.Properties.Buttons[0].Visible = true;
                    lyAciklama.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    txtBelgeTipi.Text = "Alış Faturası";
                }
                // Each UBL invoice line is read into locals first, then written into one new
                // DataRow.
                foreach (InvoiceLineType GelenSatir in ublinvoice.InvoiceLine)
                {
                    // SellersItemIdentification is optional in the XML. The ?. leaves UrunKodu
                    // null when it is absent.
                    string UrunKodu = GelenSatir.Item.SellersItemIdentification?.ID.Value;
                    string UrunAdi = GelenSatir.Item.Name.Value;
                    decimal Miktar = GelenSatir.InvoicedQuantity.Value;
                    string Birim = GelenSatir.InvoicedQuantity.unitCode;
                    string Aciklama1 = "", Aciklama2 = "", Aciklama3 = "", Aciklama4 = "";
                    // Notes map by position into Aciklama1 to Aciklama4, and any notes beyond the
                    // fourth are ignored. When Note is null, Count() yields null, the comparison
                    // is false and the loop is skipped.
                    for (int i = 0; i < GelenSatir.Note?.Count(); i++)
                    {
                        switch (i)
                        {
                            case 0:
                                Aciklama1 = GelenSatir.Note[i].Value;
                                break;
                            case 1:
                                Aciklama2 = GelenSatir.Note[i].Value;
                                break;
                            case 2:
                                Aciklama3 = GelenSatir.Note[i].Value;
                                break;
                            case 3:
                                Aciklama4 = GelenSatir.Note[i].Value;
                                break;
                        }
                    }
                    // Only the first tax subtotal is read as the KDV rate and KDV amount. Any
                    // further subtotals are handled in the loop further down.
                    decimal Kdv = GelenSatir.TaxTotal.TaxSubtotal[0].Percent.Value;
                    decimal Fiyat = GelenSatir.Price.PriceAmount.Value;
                    // Price times quantity, before any allowance is applied. For example, 12.50 ×
                    // 4 gives 50.00.
                    decimal Tutar = Fiyat * Miktar;
                    decimal KdvTutari = GelenSatir.TaxTotal.TaxSubtotal[0].TaxAmount.Value;
                    decimal iSkonto1 = 0, iSkonto2 = 0, iSkonto3 = 0, iSkonto4 = 0, iSkonto5 = 0, iSkonto6 = 0,
                            IskontoTutar1 = 0, IskontoTutar2 = 0, IskontoTutar3 = 0, IskontoTutar4 = 0, IskontoTutar5 = 0, IskontoTutar6 = 0;
                    // Up to six allowance/charge entries map by position into the six discount
                    // slots, and extra entries are ignored. A percentage entry stores its factor
                    // times 100, so 0.15 becomes 15. Any other entry stores its amount, and a null
                    // Amount converts to 0.
                    for (int i = 0; i < GelenSatir.AllowanceCharge?.Count(); i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric != null)
                                    iSkonto1 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric?.Value) * 100;
                                else
                                    IskontoTutar1 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].Amount?.Value) ;
                                break;
                            case 1:
                                if (GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric != null)
                                    iSkonto2 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric?.Value) * 100;
                                else
                                    IskontoTutar2 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].Amount?.Value) ;
                                break;
                            case 2:
                                if (GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric != null)
                                    iSkonto3 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric?.Value) * 100;
                                else
                                    IskontoTutar3 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].Amount?.Value);
                                break;
                            case 3:
                                if (GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric != null)
                                    iSkonto4 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric?.Value) * 100;
                                else
                                    IskontoTutar4 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].Amount?.Value);
                                break;
                            case 4:
                                if (GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric != null)
                                    iSkonto5 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric?.Value) * 100;
                                else
                                    IskontoTutar5 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].Amount?.Value);
                                break;
                            case 5:
                                if (GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric != null)
                                    iSkonto6 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].MultiplierFactorNumeric?.Value) * 100;
                                else
                                    IskontoTutar6 = Convert.ToDecimal(GelenSatir.AllowanceCharge[i].Amount?.Value);
                                break;
                        }
                    }
                    // A missing exemption code becomes 0. A present code must be numeric text for
                    // Convert.ToInt32 to succeed.
                    int IstisnaKodu = GelenSatir.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReasonCode == null ? 0 : Convert.ToInt32(GelenSatir.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReasonCode.Value);
                    string IstisnaAciklama = GelenSatir.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReason == null ? "" : GelenSatir.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReason.Value;
                    string TevkifatAciklama = "";
                    int TevkifatKodu = 0, TevkifatPay = 0, TevkifatPayda = 0;
                    // Withholding data comes only from the first subtotal of the first
                    // WithholdingTaxTotal. The percent is turned into a tenths numerator by
                    // integer division: 70 becomes 7 over a denominator of 10, and 75 also becomes
                    // 7.
                    if (GelenSatir.WithholdingTaxTotal != null)
                    {
                        TevkifatKodu = Convert.ToInt32(GelenSatir.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.TaxTypeCode.Value);
                        TevkifatAciklama = GelenSatir.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.Name.Value;
                        TevkifatPay = Convert.ToInt32(GelenSatir.WithholdingTaxTotal[0].TaxSubtotal[0].Percent.Value) / 10;
                        TevkifatPayda = 10;
                    }
                    int OTVKodu = 0;
                    string OTVAciklama = "";
                    decimal Otv = 0;

                    int OivKodu = 0;
                    string OivAciklama = "";
                    decimal Oiv = 0;
                    // Subtotals after the first are sorted by tax type code. Code 4080 is stored
                    // as OIV, 0015 is skipped, and any other code is stored as OTV. A later
                    // matching subtotal overwrites an earlier one.
                    if (GelenSatir.TaxTotal.TaxSubtotal.Count() > 1)
                    {
                        for (int i = 1; i < GelenSatir.TaxTotal.TaxSubtotal.Count(); i++)
                        {
                            if (GelenSatir.TaxTotal.TaxSubtotal[i].TaxCategory.TaxScheme.TaxTypeCode.Value == "4080")
                            {
                                // These flags are only ever set to true here, never reset, so they
                                // stay on for later lines and later loads.
                                stokParametre.OivKullan = true;
                                OivKodu = Convert.ToInt32(GelenSatir.TaxTotal.TaxSubtotal[i].TaxCategory.TaxScheme.TaxTypeCode.Value);
                                OivAciklama = GelenSatir.TaxTotal.TaxSubtotal[i].TaxCategory.TaxScheme.Name.Value;
                                Oiv = GelenSatir.TaxTotal.TaxSubtotal[i].Percent.Value;
                            }
                            else if (GelenSatir.TaxTotal.TaxSubtotal[i].TaxCategory.TaxScheme.TaxTypeCode.Value != "0015")
                            {
                                stokParametre.OtvKullan = true;
                                OTVKodu = Convert.ToInt32(GelenSatir.TaxTotal.TaxSubtotal[i].TaxCategory.TaxScheme.TaxTypeCode.Value);
                                OTVAciklama = GelenSatir.TaxTotal.TaxSubtotal[i].TaxCategory.TaxScheme.Name.Value;
                                Otv = GelenSatir.TaxTotal.TaxSubtotal[i].Percent.Value;
                            }
                        }
                    }

                    // The row takes its schema from the template table, so every column named
                    // below must exist in the procedure result or in the columns added above.
                    DataRow dr = NewDset.Tables[0].NewRow();

                    // Both the display order and the actual order come from the invoice line's ID.
                    dr["Sira"] = GelenSatir.ID.Value;
                    dr["GercekSira"] = GelenSatir.ID.Value;
                    // -1 marks the row and the stock item as not yet linked to a stored record.
                    // The invoice's unit code goes to TemelBirim, while Birim is left empty.
                    dr["StokHareketleriID"] = -1;
                    dr["SubeID"] = 1;
                    dr["ErpDurumu"] = "SENKRONİZE EDİLMEDİ";
                    dr["StokID"] = Convert.ToString(-1);
                    dr["UrunKodu"] = UrunKodu;
                    dr["UrunAdi"] = UrunAdi;
                    dr["Barkod"] = "";
                    dr["HizmetAdi"] = "";
                    dr["StokIsim"] = "";
                    dr["Birim"] = "";
                    dr["TemelBirim"] = Birim;
                    dr["Miktar"] = Miktar;
                    dr["TemelMiktar"] = Miktar;
                    dr["Vade"] = 0;
                    // Invoice prices are entered as KDV-excluded. The derived price and total
                    // columns start at 0 and are filled by the row calculations.
                    dr["KdvDahil"] = "Hariç";
                    dr["Kdv"] = Kdv;
                    dr["Fiyat"] = Fiyat;
                    dr["KdvsizBirimFiyat"] = Fiyat;
                    dr["Tutar"] = Tutar;
                    dr["KdvTutari"] = KdvTutari;
                    dr["DovizFiyat"] = 0;
                    dr["DovizID"] = DBNull.Value;
                    dr["DovizTutar"] = 0;
                    dr["Kur"] = 0;
                    dr["KdvsizIndirimliBirimFiyat"] = 0;
                    dr["KdvliBirimFiyat"] = 0;
                    dr["KdvliTutar"] = 0;
                    dr["Iskonto1"] = iSkonto1;
                    dr["Iskonto2"] = iSkonto2;
                    dr["Iskonto3"] = iSkonto3;
                    dr["Iskonto4"] = iSkonto4;
                    dr["Iskonto5"] = iSkonto5;
                    dr["Iskonto6"] = iSkonto6;
                    dr["IskontoTutar1"] = IskontoTutar1;
                    dr["IskontoTutar2"] = IskontoTutar2;
                    dr["IskontoTutar3"] = IskontoTutar3;
                    dr["IskontoTutar4"] = IskontoTutar4;
                    dr["IskontoTutar5"] = IskontoTutar5;
                    dr["IskontoTutar6"] = IskontoTutar6;
                    dr["IndirimliTutar"] = 0;
                    dr["IndirimTutari"] = 0;
                    dr["KdvliIndirimliTutar"] = 0;
                    dr["Aciklama"] = "";
                    dr["Aciklama1"] = Aciklama1;
                    dr["Aciklama2"] = Aciklama2;
                    dr["Aciklama3"] = Aciklama3;
                    dr["Aciklama4"] = Aciklama4;
                    dr["Seri"] = "H";
                    dr["LimitUyarisi"] = 0;
                    dr["EksiBakiyeUyarisi"] = 0;
                    dr["LimitDisindaIslemiDurdur"] = 0;
                    dr["EksiBakiyedeIslemiDurdur"] = 0;
                    dr["EskiMiktar"] = 0;
                    dr["MinimumStok"] = 0;
                    dr["MaxsimumStok"] = 0;
                    dr["TevkifatKodu"] = TevkifatKodu;
                    dr["TevkifatAciklama"] = TevkifatAciklama;
                    dr["TevkifatPay"] = TevkifatPay;
                    dr["TevkifatPayda"] = TevkifatPayda;
                    dr["OTVKodu"] = OTVKodu;
                    dr["OTVAciklama"] = OTVAciklama;
                    dr["Otv"] = Otv;
                    dr["OtvliBirimFiyat"] = 0;
                    dr["OtvliTutar"] = 0;
                    dr["OtvTutari"] = 0;
                    dr["OIVKodu"] = OivKodu;
                    dr["OIVAciklama"] = OivAciklama;
                    dr["Oiv"] = Oiv;
                    dr["OivliBirimFiyat"] = 0;
                    dr["OivliTutar"] = 0;
                    dr["OivTutari"] = 0;
                    dr["OivTutari"] = 0;
                    dr["IstisnaKodu"] = IstisnaKodu;
                    dr["IstisnaAciklama"] = IstisnaAciklama;
                    NewDset.Tables[0].Rows.Add(dr);
                }
                // The grid is bound only after all rows have been added.
                grKalemler.DataSource = NewDset.Tables[0];
                // The currency code TRY is shown as TL. Any other code is shown unchanged.
                txtParaBirimi.Text = ublinvoice.LegalMonetaryTotal.TaxInclusiveAmount.currencyID == "TRY" ? "TL" : ublinvoice.LegalMonetaryTotal.TaxInclusiveAmount.currencyID;
                AltToplamlariHesapla(false);
                #region e-dönüşüm için yenilendi --------------

                byte[] data = null;
                // The XML is turned into HTML by HelperTools.PdfViewer, then into PDF bytes by
                // NReco, and the viewer loads those bytes from an in-memory stream.
                var html = HelperTools.PdfViewer(Xml);
                var htmlToPdf = new NReco.PdfGenerator.HtmlToPdfConverter();
                data = htmlToPdf.GeneratePdf(html);
                if (data != null)
                {
                    var stream = new MemoryStream(data);
                    webPdf.LoadDocument(stream);
                }
                else
                    new FrmTamam("Pdf dosyası bulunamadı!!!").ShowDialog();
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the command, a timestamp, this control's name, the method name, the
                // application version and the exception. Nothing is rethrown.
                Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// The order matters. The discount step must run first so that the OTV and KDV steps read
        /// the current discounted total. The unit-price columns are derived last from the results.
        /// </summary>
        private void SatirHesapla()
        {
            StokIndirimHesapla_KdvHaric();
            SatirOtvHesapla();
            SatirKdvHesapla_KdvHaric();
            decimal Fiyat = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)));
            if (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari)) > 0)
            {
                // Division binds before subtraction, so the total discount is spread per base
                // unit. For example, a price of 10, a discount of 6 and a base quantity of 3 give
                // 10 − 2 = 8. This branch needs a nonzero TemelMiktar.
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizIndirimliBirimFiyat,
                    Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat)) - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari)) / Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)));
            }
            else
            {
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizIndirimliBirimFiyat,
                    Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat)));
            }
            // With a zero KDV rate, the discounted total is copied unchanged. Otherwise it is
            // multiplied by (1 + rate/100) and rounded to OndalikFiyat decimals. For example, 100
            // at 18 gives 118.
            if (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) == 0)
            {
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar, gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
            }
            else
            {
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar,
                 Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)) * (1 + Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
            }
            decimal DeKdv = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar));
        }

        /// <summary>
        /// Fatura calls this with false, and the parameter defaults to true for other callers.
        /// </summary>
        public void AltToplamlariHesapla(bool updateAltIskonto = true)
        {
            try
            {
                decimal DeSatir = 0;
                decimal DeSatirKdv = 0;
                decimal DeAIskonto = 0;
                decimal DeAOtv = 0;
                decimal DeAKdv = 0;
                decimal DeKdvTutari = 0;
                decimal DeNetTutar = 0;
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reads a cell by row handle rather than the focused row. A null or DBNull cell is treated
        /// as zero.
        /// </summary>
        private decimal GetColDecimalValue(int i, DevExpress.XtraGrid.Columns.GridColumn col)
        {
            var value = gvKalemler.GetRowCellValue(i, col);
            return Convert.ToDecimal(value == null || value is DBNull ? decimal.Zero : value);
        }

        /// <summary>
        /// Blank cells are first set to "0", because Convert.ToDecimal throws on an empty string. A
        /// null cell also becomes "" through Convert.ToString, so it is caught by the same checks.
        /// </summary>
        private void SatirKdvHesapla_KdvHaric()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colDovizFiyat)).Length == 0) gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizFiyat, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)).Length == 0) gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)).Length == 0) gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)).Length == 0) gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdv, "0");
            decimal Fiyat = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat));
            decimal IndTutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
            decimal Kdv = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv));

            // The KDV-inclusive unit price is left unrounded. The line total is rounded to
            // OndalikFiyat decimals. The KDV amount is the unrounded difference: a discounted
            // total of 200 at 20 gives 240 and 40.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliBirimFiyat, Fiyat * (1 + Kdv / 100));
            //Satır Tutarı Kdv Eklendiyse
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar,
            Math.Round(IndTutar * (1 + Kdv / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvTutari,
                (IndTutar * (1 + Kdv / 100) - IndTutar));
        }

        /// <summary>
        /// OtvHesapla and then OivHesapla run only when the row's KDV status column reads "Hariç".
        /// For any other value, this step changes nothing.
        /// </summary>
        private void SatirOtvHesapla()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu)) == "Hariç")
            {
                OtvHesapla();
                OivHesapla();
            }
        }
    }
}
