/*
 * Computes the tax and discount amounts of the import grid gvKalemler and fills its item fields
 * from the database. Each calculation reads and writes cells of the grid's focused row only, so a
 * caller must set FocusedRowHandle first, as the load handler does for each row. On load the
 * price-decimals parameter is read and applied to the price editor, and every row gets its stock
 * data where EslestirmeDetayGetir finds a match. The load handler then runs SatirHesapla on the
 * row and adds its amounts to the total boxes. The stock and service browser buttons open modal
 * dialogs whose closing handlers copy the chosen item into the focused row through StokGetirID.
 * All database calls reuse the shared Sorgu command and clear its parameters before each use.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IDUtils.Hata;
using System.IO;
using System.Data.Odbc;
using System.Xml;
using IDDAL;
using System.Reflection;
using IDUtils;
using System.Data.SqlClient;
using IDUtils.Genel;
using DevExpress.XtraEditors.Repository;
using IDRehber;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NReco.PdfGenerator;
using DevExpress.XtraPdfViewer;
using System.Data;
using System.ComponentModel.Design;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BrideBex.Views
{
    public partial class EFaturaIceAktar : UserControl
    {
        /// <summary>
        /// Fills the OIV columns of the focused row from its amount, quantity and the OTV, KDV and
        /// OIV rates, rounding to stokParametre.OndalikFiyat decimals. When OIV is turned off, the
        /// OIV columns and the rate are set to the text "0,00" instead.
        /// </summary>
        private void OivHesapla()
        {
            if (stokParametre.OivKullan)
            {
                // Blank quantity, discounted amount and OIV rate cells get "0" so that the
                // conversions below have a value. A quantity left at zero then makes the
                // unit-price division throw.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOiv)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOiv, "0");

                decimal Tutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
                decimal Miktar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar));
                decimal OIV = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOiv));
                decimal OTV = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOtv));
                decimal KDV = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv));
                // Takes the KDV and OIV share out of a tax-inclusive amount and adds OTV to the
                // result. Example: Tutar 120, KDV 18, OIV 2, OTV 10 gives 120 / 1.2 = 100, plus 10
                // percent, which is 110.
                decimal KdvHesapla = Tutar / (1 + ((KDV +OIV) / 100)) + (Tutar / (1 + ((KDV + OIV) / 100)) * (OTV / 100));

                // Only the exact texts "Hariç" and "Dahil" select a formula. Any other KdvDurumu
                // value leaves the OIV columns as they were.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu)) == "Hariç")
                {
                    // For tax-exclusive rows, OIV is charged on the amount plus its OTV. Example:
                    // Tutar 100, OTV 10, OIV 5 gives an OIV amount of 110 × 0.05 = 5.5 and an
                    // OIV-inclusive total of 100 + 5.5 = 105.5. The unit price is that total
                    // divided by the quantity.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivliBirimFiyat, Math.Round((Tutar+(Tutar+(Tutar*(OTV/100)))*(OIV/100))/Miktar, Convert.ToInt32(stokParametre.OndalikFiyat)));
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivliTutar, Math.Round(Tutar+(Tutar+(Tutar*(OTV/100)))*(OIV/100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivTutari, Math.Round((Tutar + (Tutar * (OTV / 100))) * (OIV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                }
                else if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu)) == "Dahil")
                {
                    // For tax-inclusive rows, OIV is applied to the net base from above. With the
                    // example base 110 and OIV 2, the OIV amount is 2.2 and the total is 112.2.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivliBirimFiyat, Math.Round((KdvHesapla * (OIV / 100) + KdvHesapla) / Miktar, Convert.ToInt32(stokParametre.OndalikFiyat)));
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivliTutar, Math.Round(KdvHesapla * (OIV / 100) + KdvHesapla, Convert.ToInt32(stokParametre.OndalikFiyat)));
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivTutari, Math.Round(KdvHesapla * (OIV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                }
            }
            else
            {
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivliBirimFiyat, "0,00");
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivliTutar, "0,00");
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivTutari, "0,00");
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOiv, "0,00");
            }
        }

        /// <summary>
        /// Fills the OTV columns of the focused row and rewrites its discounted amount to include
        /// OTV. When OTV is turned off, the OTV columns and the rate are set to the text "0,00".
        /// </summary>
        private void OtvHesapla()
        {
            if (stokParametre.OtvKullan)
            {
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOtv)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtv, "0");
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOiv)).Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOiv, "0");

                // These reads come after the defaulting steps above, so the cells filled with "0"
                // convert to zero.
                decimal Tutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
                decimal IndirimliTutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
                decimal OTV = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOtv));
                decimal KDV = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv));
                decimal OIV = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colOiv));
                decimal MiktarHesapla = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar));

                // As in OivHesapla, only "Hariç" and "Dahil" are handled; other values leave the
                // row unchanged.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu)) == "Hariç")
                {
                    // The unit price is not rounded, unlike the amounts below. Example: discounted
                    // amount 200, OTV 10, quantity 4 gives 220 / 4 = 55.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvliBirimFiyat, IndirimliTutar * (1 + OTV / 100) / MiktarHesapla);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvliTutar, Math.Round(IndirimliTutar * (1 + OTV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                    // The OTV amount is the rounded OTV-inclusive total minus the base, so it
                    // carries the rounding: 220 - 200 = 20.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvTutari, Math.Round(IndirimliTutar * (1 + OTV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)) - IndirimliTutar);
                    decimal IT = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
                    // IT holds the same cell as IndirimliTutar. The result is therefore round(200
                    // × 1.1 + 200) - 200 = 220, which is the OTV-inclusive amount.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, Math.Round(IndirimliTutar * (1 + OTV / 100) + IT, Convert.ToInt32(stokParametre.OndalikFiyat)) - IndirimliTutar);
                }
                else if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu)) == "Dahil")
                {
                    // The net base is the tax-inclusive amount divided by 1 plus the combined KDV
                    // and OIV rate. OTV is then added to that base.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvliBirimFiyat, (Tutar / (1 + (KDV + OIV) / 100) + Tutar / (1 + (KDV + OIV) / 100) * (OTV / 100)) / MiktarHesapla);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvliTutar, Math.Round(Tutar / (1 + (KDV + OIV) / 100) + Tutar / (1 + (KDV + OIV) / 100) * (OTV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvTutari, Math.Round(Tutar / (1 + (KDV + OIV) / 100) * (OTV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                    decimal IT = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
                    // The discounted amount becomes the OTV-inclusive net base, the same value as
                    // colOtvliTutar.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, Math.Round(Tutar / (1 + (KDV + OIV) / 100) + Tutar / (1 + (KDV + OIV) / 100) * (OTV / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                }
            }
            else
            {
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvliBirimFiyat, "0,00");
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvliTutar, "0,00");
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvTutari, "0,00");
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtv, "0,00");
            }
        }

        /// <summary>
        /// Applies the row's discounts in a fixed order: six percentages compound on the running
        /// value, then six fixed amounts are subtracted. Example: Tutar 100, Iskonto1 10 and
        /// Iskonto2 5 give 90, then 85.5. An IskontoTutar1 of 2 then gives 83.5, so the discount
        /// total is 16.5.
        /// </summary>
        private void StokIndirimHesapla_KdvHaric()
        {
            // An empty amount cell skips the whole method, so neither output column is written.
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)).Length > 0)
            {
                decimal IndirimliTutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
                // A zero or negative amount skips the discounts. The discount total then becomes 0
                // and the discounted amount equals the amount.
                if (IndirimliTutar > 0)
                {
                    // Rounding after each step means the order of the steps matters. The first
                    // four steps keep 3 decimals and the last two keep 6.
                    IndirimliTutar = Math.Round(IndirimliTutar * (1M - GetVal(colIskonto1) / 100M), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar * (1M - GetVal(colIskonto2) / 100M), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar * (1M - GetVal(colIskonto3) / 100M), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar * (1M - GetVal(colIskonto4) / 100M), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar * (1M - GetVal(colIskonto5) / 100M), 6);
                    IndirimliTutar = Math.Round(IndirimliTutar * (1M - GetVal(colIskonto6) / 100M), 6);
                    IndirimliTutar = Math.Round(IndirimliTutar - GetVal(colIskontoTutar1), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar - GetVal(colIskontoTutar2), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar - GetVal(colIskontoTutar3), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar - GetVal(colIskontoTutar4), 3);
                    IndirimliTutar = Math.Round(IndirimliTutar - GetVal(colIskontoTutar5), 6);
                    IndirimliTutar = Math.Round(IndirimliTutar - GetVal(colIskontoTutar6), 6);
                }
                // The discount total is the original amount minus the discounted result. It is
                // computed before the discounted cell is overwritten.
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)) - IndirimliTutar);
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, IndirimliTutar);
            }
        }

        /// <summary>
        /// Reads a focused-row cell as a decimal. An empty cell, whether null or DBNull, counts as
        /// 0, so unused discount columns have no effect.
        /// </summary>
        private decimal GetVal(GridColumn col)
        {
            var x = gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, col);
            return (x == null || x is DBNull) ? 0 : Convert.ToDecimal(x);
        }

        /// <summary>
        /// Writes the string as UTF-8 bytes into a new memory stream. The position is left at the
        /// end after Write, so a reader must seek to 0 before reading.
        /// </summary>
        private Stream GenerateStreamFromString(string p)
        {
            var byteArray = Encoding.UTF8.GetBytes(p);
            MemoryStream stream = new MemoryStream();
            stream.Write(byteArray, 0, byteArray.Length);

            return stream;
        }

        /// <summary>
        /// Opens the stock browser as a modal dialog. Its FormClosing handler copies the chosen
        /// stock into the focused row before ShowDialog returns. Focus then goes back to the grid.
        /// </summary>
        private void rpsStok_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                FrmRehStokRehber Frm = new FrmRehStokRehber(Sorgu, Sirket, Yetki, null, null);
                Frm.FormClosing += new FormClosingEventHandler(btnStokRehber_FormClosing);
                Frm.KullaniciID = Sirket.KullaniciID;
                Frm.faturaCoklu = false;
                Frm.ShowDialog();
                gvKalemler.Focus();
            }
            catch (Exception exp)
            {
                // Errors are handed to YKHata.Kaydet with the time, control, method name, product
                // version, message and full exception text. They are not rethrown.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
            }
        }

        /// <summary>
        /// An ID of zero or less, as when nothing is chosen, leaves the focused row untouched.
        /// </summary>
        public void btnStokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber Frm = (FrmRehStokRehber)sender;

            if (Convert.ToInt32(Frm.ID) > 0)
            {
                StokGetirID(Convert.ToInt32(Frm.ID));
            }
        }

        /// <summary>
        /// Copies the ID, name, code and unit of a stock record into the focused row. No returned
        /// rows leave the row unchanged, and when several rows come back the last one's values
        /// remain.
        /// </summary>
        private void StokGetirID(int ID)
        {
            // Sorgu is shared with the other database calls, so earlier parameters must be cleared
            // before this procedure's @ID is added.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_StokGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colStokID, dr["StokID"]);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colStokIsim, dr["StokIsim"]);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu, dr["StokKod"]);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colBirim, dr["OlcuBirimi"]);
                }
            }
        }

        /// <summary>
        /// The order matters here. The decimal parameter must be read before the price masks and
        /// the row calculations use it, and Fatura(Xml) runs before the grid rows are walked.
        /// </summary>
        private void EFaturaIceAktar_Load(object sender, EventArgs e)
        {
            try
            {
                ParametreOku();
                rpsFiyat.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                rpsFiyat.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                rpsFiyat.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;

                Fatura(Xml);
                decimal _toplam = 0;
                decimal _toplamIskonto = 0;
                decimal _genelToplam = 0;
                decimal _toptankdv = 0;
                decimal _toptanOtv = 0;
                decimal _toptanOiv = 0;

                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    // StokGetirID and the calculations work on the focused row, so each row is
                    // focused before it is processed.
                    gvKalemler.FocusedRowHandle = i;

                    Stok _stok = EslestirmeDetayGetir(gvKalemler.GetRowCellValue(i, colUrunAdi).ToString());
                    if (_stok != null)
                    {
                        StokGetirID(Convert.ToInt32(_stok.StokID));
                        // The matched stock's unit code replaces the unit just copied by
                        // StokGetirID.
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colBirim, _stok.BirimKodu);
                    }

                    SatirHesapla();

                    // Each row's amounts are rounded to 2 decimals before they are added. The
                    // totals are therefore sums of rounded values.
                    _toplam += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar)), 2);
                    _toplamIskonto += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimTutari)), 2);
                    _toptankdv += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)), 2);
                    _toptanOtv += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colOtvTutari)), 2);
                    _toptanOiv += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colOivTutari)), 2);
                    _genelToplam += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliIndirimliTutar)), 2);
                }

                txtToplam.Text = _toplam.ToString();
                txtToplamIskonto.Text = _toplamIskonto.ToString();
                txtHesaplananKdv.Text = _toptankdv.ToString();
                // The withholding total box is always set to the text "0,00".
                txtTevkifatTutari.Text = "0,00";
                txtOTVTutari.Text = _toptanOtv.ToString();
                txtOIVTutari.Text = _toptanOiv.ToString();
                txtGenelToplam.Text= _genelToplam.ToString();

                // Grid and layout settings are loaded last, after the rows and totals are filled.
                GridAyari.GridAyarYukle(gvKalemler, this.ToString(), this.Name, Sorgu, Sirket.KullaniciID);
                GridAyari.GridAyarYukleLayout(layoutControl1, this.ToString(), this.Name, Sorgu, Sirket.KullaniciID);

            }
            catch (Exception exp)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
            }
        }

        /// <summary>
        /// Reads the stock parameters of the "AlisFaturasi" module and keeps only OndalikFiyat;
        /// other parameter rows are ignored. If that row is missing, stokParametre.OndalikFiyat
        /// keeps its current value.
        /// </summary>
        private void ParametreOku()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "AlisFaturasi");
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader sqlDr = Sorgu.ExecuteReader())
                {
                    while (sqlDr.Read())
                    {
                        if (Convert.ToString(sqlDr["ParametreAdi"]) == "OndalikFiyat") stokParametre.OndalikFiyat = sqlDr["Deger"].ToString();
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors are handed to YKHata.Kaydet and swallowed, so the load handler goes on
                // using whatever decimal setting is present.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
            }
        }

        /// <summary>
        /// Opens the service browser as a modal dialog. Unlike the stock button, this call has no
        /// error handling of its own.
        /// </summary>
        private void rpsHizmet_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmRehHizmetRehber Frm = new FrmRehHizmetRehber(Sorgu, Sirket.KullaniciID);
            Frm.FormClosing += new FormClosingEventHandler(btnHizmetRehber_FormClosing);
            Frm.KullaniciID = Sirket.KullaniciID;
            Frm.ShowDialog();
        }

        /// <summary>
        /// The chosen service ID is also looked up through StokGetirID, which runs the p_StokGetir
        /// procedure. An ID of zero or less changes nothing.
        /// </summary>
        public void btnHizmetRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehHizmetRehber Frm = (FrmRehHizmetRehber)sender;

            if (Convert.ToInt32(Frm.ID) > 0)
            {
                StokGetirID(Convert.ToInt32(Frm.ID));
            }
        }

        private void gvKalemler_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

        }
    }
}
