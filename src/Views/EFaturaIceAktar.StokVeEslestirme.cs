/*
 * Writes the imported e-invoice's grid rows to the database as stock movements, records how the
 * supplier's item names map to local stock for the chosen account, and lets the user pick that
 * account. StokHareketiKaydet walks each grid row, checks the stock table, calls a stored
 * procedure for the row, then saves the row's expanded detail view by calling itself, and calls
 * EslestirmeDetayKaydet for each row it visits. All database work goes through one shared command
 * object, Sorgu, whose parameters, command type and text are reset before each use, so these calls
 * must not overlap. txtCariIsim.Tag holds the account ID that frm_FormClosing sets after the
 * account picker closes, and the mapping get and save methods do nothing while it is null.
 * btnBelgeOlustur_Click runs BelgeOlustur behind a wait form and logs any exception.
 */
using System;
using System.Windows.Forms;

namespace BrideBex.Views
{
    public partial class EFaturaIceAktar : UserControl
    {
        /// <summary>
        /// Saves every grid row that has a stock code or name as an incoming ("G") stock movement
        /// of type "AF" under invoice faturaID. Sub-line grids are saved by calling this method
        /// again on the detail view, so the same invoice ID and flags pass down each level. Returns
        /// (success, sum of quantity times rate, sum of quantity). Any exception shows a dialog and returns (false,
        /// 0, 0), even if some rows were already written.
        /// </summary>
        private Tuple<bool, decimal, decimal> StokHareketiKaydet(int faturaID, bool baslangicFaturaNo, DevExpress.XtraGrid.Views.Grid.GridView gridview)
        {
            // Running totals for this grid level; detail-level totals are added in after each
            // recursive call, so a top-level call returns sums across every nested level.
            decimal kurluMiktarToplami = 0;
            decimal miktarToplami = 0;
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gvAltStokHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
                // Loops over row handles from 0 up to RowCount - 1, reading each cell by handle
                // and column.
                for (int i = 0; i < gridview.RowCount; i++)
                {
                    // Reset for every row so that only a detail view found for this row triggers
                    // the recursive save below; rows with neither stock code nor name keep it null
                    // and are never descended into.
                    gvAltStokHareket = null;
                    // Convert.ToString turns a null cell into "", so blank cells count as missing;
                    // rows with neither code nor name are not saved or totalled, but the mapping
                    // save at the end of the loop still runs for them.
                    if (Convert.ToString(gridview.GetRowCellValue(i, colStokKodu)).Length > 0 || Convert.ToString(gridview.GetRowCellValue(i, colStokIsim)).Length > 0)
                    {
                        bool stokMevcutMu = false;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        // Counts non-deleted stock records with Hizmet = 1 whose code equals the
                        // row's stock code, read with NOLOCK so no shared locks are taken.
                        Sorgu.CommandText = " Select count(*) From Stoklar (NOLOCK) Where StokKod = @StokKodu and Silindi = 0 and Hizmet = 1";
                        Sorgu.Parameters.AddWithValue("@StokKodu", Convert.ToString(gridview.GetRowCellValue(i, colStokKodu)));
                        if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
                        {
                            stokMevcutMu = true;
                        }

                            // The same command object is reused for the insert, so the count
                            // query's parameter must be cleared and the command type switched to
                            // stored procedure first.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                            Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                            Sorgu.Parameters.AddWithValue("@SubeID", Sirket.SubeID);
                            // The row's stock code text, not a numeric ID, is passed as @StokID.
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(gridview.GetRowCellValue(i, colStokKodu)));
                            Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(gridview.GetRowCellValue(i, colStokIsim)));
                            // The document date text is parsed with the current culture, formatted
                            // as yyyy-MM-dd and parsed again, which drops the time of day: a value
                            // with a time of 14:30 is sent as midnight of the same day.
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtBelgeTarihi.Text).ToString("yyyy-MM-dd")));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            Sorgu.Parameters.AddWithValue("@BelgeTipi", "");
                            if (Yetki.Lisans.Depo == true)
                            {
                            }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@DepoID", null);
                            }
                            Sorgu.Parameters.AddWithValue("@GC", "G");
                            // Quantity, price and amount cells go through Convert.ToDecimal, which
                            // turns a null cell into 0 but throws on DBNull or non-numeric text,
                            // sending control to the catch and ending the whole save.
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(gridview.GetRowCellValue(i, colMiktar)));
                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(gridview.GetRowCellValue(i, colBirim)));
                            Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(gridview.GetRowCellValue(i, colTemelMiktar)));
                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(gridview.GetRowCellValue(i, colTemelBirim)));
                            Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colFiyat)));
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colTutar)));
                            // Blank foreign-currency price cells are sent as 0; a non-blank value
                            // must still convert to decimal. The currency amount and the rate
                            // below follow the same rule.
                            if (Convert.ToString(gridview.GetRowCellValue(i, colDovizFiyat)).Trim().Length == 0)
                                Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                            else Sorgu.Parameters.AddWithValue("@DovizFiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colDovizFiyat)));
                            Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToString(gridview.GetRowCellValue(i, colDoviz)));
                            if (Convert.ToString(gridview.GetRowCellValue(i, colDovizTutari)).Trim().Length == 0)
                                Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            else Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colDovizTutari)));
                            // Every row's @Aciklama is the account name from txtCariIsim, not a
                            // value taken from the row.
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtCariIsim.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Sirket.KullaniciAdi);
                            if (Convert.ToString(gridview.GetRowCellValue(i, colKur)).Trim().Length == 0)
                                Sorgu.Parameters.AddWithValue("@Kur", 0);
                            else Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(gridview.GetRowCellValue(i, colKur)));
                            Sorgu.Parameters.AddWithValue("@Kdv", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdv)));
                            Sorgu.Parameters.AddWithValue("@KdvDahil", Convert.ToString(gridview.GetRowCellValue(i, colKdvDurumu)));
                            Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(gridview.GetRowCellValue(i, colIskonto1)));
                            Sorgu.Parameters.AddWithValue("@Iskonto2", Convert.ToDecimal(gridview.GetRowCellValue(i, colIskonto2)));
                            Sorgu.Parameters.AddWithValue("@Iskonto3", Convert.ToDecimal(gridview.GetRowCellValue(i, colIskonto3)));
                            Sorgu.Parameters.AddWithValue("@Iskonto4", Convert.ToDecimal(gridview.GetRowCellValue(i, colIskonto4)));
                            Sorgu.Parameters.AddWithValue("@Iskonto5", Convert.ToDecimal(gridview.GetRowCellValue(i, colIskonto5)));
                            Sorgu.Parameters.AddWithValue("@Iskonto6", Convert.ToDecimal(gridview.GetRowCellValue(i, colIskonto6)));
                            Sorgu.Parameters.AddWithValue("@Vade", Convert.ToInt32(gridview.GetRowCellValue(i, colVade)));
                            Sorgu.Parameters.AddWithValue("@TevkifatPay", Convert.ToInt32(gridview.GetRowCellValue(i, colTevkifatPay)));
                            Sorgu.Parameters.AddWithValue("@TevkifatPayda", Convert.ToInt32(gridview.GetRowCellValue(i, colTevkifatPayda)));
                            Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(gridview.GetRowCellValue(i, colAciklama1)));
                            Sorgu.Parameters.AddWithValue("@Aciklama2", Convert.ToString(gridview.GetRowCellValue(i, colAciklama2)));
                            Sorgu.Parameters.AddWithValue("@Aciklama3", Convert.ToString(gridview.GetRowCellValue(i, colAciklama3)));
                            Sorgu.Parameters.AddWithValue("@Aciklama4", Convert.ToString(gridview.GetRowCellValue(i, colAciklama4)));
                            Sorgu.Parameters.AddWithValue("@Aciklama5", Convert.ToString(gridview.GetRowCellValue(i, colAciklama5)));
                            Sorgu.Parameters.AddWithValue("@Aciklama6", Convert.ToString(gridview.GetRowCellValue(i, colAciklama6)));
                            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdvliBirimFiyat)));
                            Sorgu.Parameters.AddWithValue("@KdvliTutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdvliTutar)));
                            Sorgu.Parameters.AddWithValue("@IndirimliTutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colIndirimliTutar)));
                            Sorgu.Parameters.AddWithValue("@IndirimTutari", Convert.ToDecimal(gridview.GetRowCellValue(i, colIndirimTutari)));
                            Sorgu.Parameters.AddWithValue("@KdvTutari", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdvTutari)));
                            // Empty exception, withholding and special-tax code cells are sent as
                            // null instead of "", for IstisnaKodu, TevkifatKodu, OTVKodu and
                            // OIVKodu alike.
                            Sorgu.Parameters.AddWithValue("@IstisnaKodu", Convert.ToString(gridview.GetRowCellValue(i, colIstisnaKodu)) == "" ? null : Convert.ToString(gridview.GetRowCellValue(i, colIstisnaKodu)));
                            Sorgu.Parameters.AddWithValue("@IstisnaAciklama", Convert.ToString(gridview.GetRowCellValue(i, colIstisnaAciklama)));
                            Sorgu.Parameters.AddWithValue("@TevkifatKodu", Convert.ToString(gridview.GetRowCellValue(i, colTevkifatKodu)) == "" ? null : Convert.ToString(gridview.GetRowCellValue(i, colTevkifatKodu)));
                            Sorgu.Parameters.AddWithValue("@TevkifatAciklama", Convert.ToString(gridview.GetRowCellValue(i, colTevkifatAciklama)));
                            Sorgu.Parameters.AddWithValue("@OTVKodu", Convert.ToString(gridview.GetRowCellValue(i, colOTVKodu)) == "" ? null : Convert.ToString(gridview.GetRowCellValue(i, colOTVKodu)));
                            Sorgu.Parameters.AddWithValue("@OIVKodu", Convert.ToString(gridview.GetRowCellValue(i, colOIVKodu)) == "" ? null : Convert.ToString(gridview.GetRowCellValue(i, colOIVKodu)));
                            Sorgu.Parameters.AddWithValue("@OIVAciklama", Convert.ToString(gridview.GetRowCellValue(i, colOIVAciklama)));
                            Sorgu.Parameters.AddWithValue("@OTVAciklama", Convert.ToString(gridview.GetRowCellValue(i, OTVAciklama)));
                            Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(gridview.GetRowCellValue(i, colSira)));
                            Sorgu.Parameters.AddWithValue("@Otv", Convert.ToDecimal(gridview.GetRowCellValue(i, colOtv)));
                            Sorgu.Parameters.AddWithValue("@OtvliBirimFiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colOtvliBirimFiyat)));
                            Sorgu.Parameters.AddWithValue("@OtvliTutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colOtvliTutar)));
                            Sorgu.Parameters.AddWithValue("@OtvTutari", Convert.ToDecimal(gridview.GetRowCellValue(i, colOtvTutari)));
                            Sorgu.Parameters.AddWithValue("@Oiv", Convert.ToDecimal(gridview.GetRowCellValue(i, colOiv)));
                            Sorgu.Parameters.AddWithValue("@OivliBirimFiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colOivliBirimFiyat)));
                            Sorgu.Parameters.AddWithValue("@OivliTutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colOivliTutar)));
                            Sorgu.Parameters.AddWithValue("@OivTutari", Convert.ToDecimal(gridview.GetRowCellValue(i, colOivTutari)));
                            Sorgu.Parameters.AddWithValue("@GtipNo", Convert.ToString(gridview.GetRowCellValue(i, colGtipNo)));
                            Sorgu.Parameters.AddWithValue("@TeslimAdres", Convert.ToString(gridview.GetRowCellValue(i, colTeslimAdres)));
                            Sorgu.Parameters.AddWithValue("@TeslimUlke", Convert.ToString(gridview.GetRowCellValue(i, colTeslimUlke)));
                            Sorgu.Parameters.AddWithValue("@TeslimIl", Convert.ToString(gridview.GetRowCellValue(i, TeslimIl)));
                            Sorgu.Parameters.AddWithValue("@TeslimSarti", Convert.ToString(gridview.GetRowCellValue(i, colTeslimSarti)));
                            Sorgu.Parameters.AddWithValue("@TasimaSekli", Convert.ToString(gridview.GetRowCellValue(i, colTasimaSekli)));
                            // Empty package count and specific mass cells are sent as 0 rather
                            // than being converted.
                            Sorgu.Parameters.AddWithValue("@KoliAdeti", Convert.ToString(gridview.GetRowCellValue(i, colKoliAdeti)) == "" ? 0 : Convert.ToInt32(gridview.GetRowCellValue(i, colKoliAdeti)));
                            Sorgu.Parameters.AddWithValue("@KapCinsi", Convert.ToString(gridview.GetRowCellValue(i, colKapCinsi)));
                            Sorgu.Parameters.AddWithValue("@OzgulKutle", Convert.ToString(gridview.GetRowCellValue(i, colOzgulKutle)) == "" ? 0 : Convert.ToDecimal(gridview.GetRowCellValue(i, colOzgulKutle)));
                            // Expanding master row i with relation index 0 creates its detail view
                            // so GetDetailView can return it; the row is collapsed again at the
                            // end of the loop body.
                            gridview.ExpandMasterRow(i, 0);
                            gvAltStokHareket = gridview.GetDetailView(i, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                            // A row without a detail view is saved with @Islenmis true, a row with
                            // one with false; @AltStokHareketi is false in both branches, and also
                            // for rows saved by the recursive call.
                            if (gvAltStokHareket == null)
                            {
                                Sorgu.Parameters.AddWithValue("@Islenmis", true);
                                Sorgu.Parameters.AddWithValue("@AltStokHareketi", false);
                            }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@Islenmis", false);
                                Sorgu.Parameters.AddWithValue("@AltStokHareketi", false);
                            }
                            Sorgu.Parameters.AddWithValue("@Tip", "AF");
                            // The series cell must hold exactly one character for Convert.ToChar;
                            // a null cell becomes '\0' and a string of any other length throws,
                            // ending the save.
                            Sorgu.Parameters.AddWithValue("@Seri", Convert.ToChar(gridview.GetRowCellValue(i, colSeri)));
                            Sorgu.Parameters.AddWithValue("@BaglantiID", Convert.ToString(gridview.GetRowCellValue(i, colBaglantiID)));
                            Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(gridview.GetRowCellValue(i, colBarkod)));
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdvliIndirimliTutar)));
                            // An empty group code cell is sent as -1.
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToString(gridview.GetRowCellValue(i, colGrupKoduID1)) == "" ? -1 : Convert.ToInt32(gridview.GetRowCellValue(i, colGrupKoduID1)));
                            Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdvsizBirimfiyat)));
                            Sorgu.Parameters.AddWithValue("@KdvsizIndirimliBirimFiyat", Convert.ToDecimal(gridview.GetRowCellValue(i, colKdvsizIndirimliBirimFiyat)));
                            // The six discount amounts go through GetVal, so null or DBNull cells
                            // become 0 instead of throwing.
                            Sorgu.Parameters.AddWithValue("@IskontoTutar1", GetVal(gridview, i, colIskontoTutar1));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar2", GetVal(gridview, i, colIskontoTutar2));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar3", GetVal(gridview, i, colIskontoTutar3));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar4", GetVal(gridview, i, colIskontoTutar4));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar5", GetVal(gridview, i, colIskontoTutar5));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar6", GetVal(gridview, i, colIskontoTutar6));
                            string stokSeriListesi = Convert.ToString(gridview.GetRowCellValue(i, colStokSeriListesi));
                            Sorgu.Parameters.AddWithValue("@StokSerisi", stokSeriListesi);
                            // The procedure's scalar result is written back into the row's ID
                            // column, so after the call the grid holds the ID returned for the
                            // saved movement.
                            gridview.SetRowCellValue(i, colID, Convert.ToInt32(Sorgu.ExecuteScalar()));

                            // The rate used for the totals follows the same blank-as-zero rule as
                            // @Kur. Example: quantity 10 at rate 32.5 adds 325 to the
                            // rate-weighted total and 10 to the quantity total; with a blank rate
                            // it adds 0 and 10.
                            decimal kur = 0;
                            if (Convert.ToString(gridview.GetRowCellValue(i, colKur)).Trim().Length == 0)
                                kur = 0;
                            else kur = Convert.ToDecimal(gridview.GetRowCellValue(i, colKur));

                            kurluMiktarToplami = kurluMiktarToplami + (Convert.ToDecimal(gridview.GetRowCellValue(i, colMiktar)) * kur);
                            miktarToplami = miktarToplami + Convert.ToDecimal(gridview.GetRowCellValue(i, colMiktar));
                        
                    }
                    // Detail rows are saved by calling this method on the detail view with the
                    // same invoice ID and flag. The inner call shows its own error dialog, so on
                    // failure this level just returns (false, 0, 0) at once, skipping the
                    // remaining parent rows while rows already written stay written.
                    if (gvAltStokHareket != null)
                    {
                        Tuple<bool, decimal, decimal> altSonuc = StokHareketiKaydet(faturaID, baslangicFaturaNo, gvAltStokHareket);
                        if (!altSonuc.Item1)
                            return new Tuple<bool, decimal, decimal>(false, 0, 0);
                        kurluMiktarToplami = kurluMiktarToplami + altSonuc.Item2;
                        miktarToplami = miktarToplami + altSonuc.Item3;
                    }
                    // Records the mapping from the row's stock ID to its product name and unit for
                    // the selected account; it runs for every row, blank ones included, does
                    // nothing when no account is set, and logs its own errors instead of throwing,
                    // so it never stops the loop.
                    EslestirmeDetayKaydet(Convert.ToString(gridview.GetRowCellValue(i, colStokID)), Convert.ToString(gridview.GetRowCellValue(i, colUrunAdi)), Convert.ToString(gridview.GetRowCellValue(i, colBirim)));

                    // Collapses the row expanded above so detail views are not left open after the
                    // save.
                    gridview.CollapseMasterRow(i, 0);
                }
            }
            catch (Exception ex)
            {
                // The error is only shown in a modal dialog here, not written to the error log as
                // in the other methods.
                new IDUtils.FrmTamam(ex.Message.ToString()).ShowDialog();
                return new Tuple<bool, decimal, decimal>(false, 0, 0);
            }
            return new Tuple<bool, decimal, decimal>(true, kurluMiktarToplami, miktarToplami);
        }

        /// <summary>
        /// Returns the cell as a decimal with null and DBNull treated as 0; any other value that is
        /// not numeric still throws from Convert.ToDecimal.
        /// </summary>
        private decimal GetVal(DevExpress.XtraGrid.Views.Grid.GridView gridview, int i, DevExpress.XtraGrid.Columns.GridColumn col)
        {
            object o = gridview.GetRowCellValue(i, col);
            return o == null || o is DBNull ? 0 : Convert.ToDecimal(o);
        }



        /// <summary>
        /// The wait form is shown before BelgeOlustur runs; the inner catch logs any exception with
        /// the method name, product version, message and full text, and the outer finally closes
        /// the wait form whether BelgeOlustur succeeds, fails, or the logger itself throws.
        /// </summary>
        private void btnBelgeOlustur_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Gelen Fatura Yanıtlanıyor...");
                    BelgeOlustur();
                }
                catch (Exception Hata)
                {
                    IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Asks the stored procedure for a boolean for the account ID in txtCariIsim.Tag. Any error
        /// is logged and the method returns false, so a caller cannot tell a failure from a false
        /// answer.
        /// </summary>
        private bool EslestirmeDetayKontrol()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_EFaturaEslestirmeDetayKontrol";
                Sorgu.Parameters.AddWithValue("@CariID", txtCariIsim.Tag);
                return Convert.ToBoolean(Sorgu.ExecuteScalar());
            }
            catch (Exception Hata)
            {
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            return false;
        }

        /// <summary>
        /// Looks up the stored mapping for the supplier-side text Kriter under the current account.
        /// Returns null when no account is selected or on any error, a Stok with default field
        /// values when no row matches, and otherwise a Stok filled from the first row only.
        /// </summary>
        private Stok EslestirmeDetayGetir(string Kriter)
        {
            try
            {
                if (txtCariIsim.Tag != null)
                {
                    Stok tanim = new Stok();
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_EFaturaEslestirmeDetayGetir";
                    Sorgu.Parameters.AddWithValue("@CariID", txtCariIsim.Tag);
                    Sorgu.Parameters.AddWithValue("@XmlKriter", Kriter);
                    using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // EslestirmeDetayKaydet stores ErpKriter from the row's stock ID cell
                            // as a string, and this read converts it back with Convert.ToInt32; a
                            // value that is not numeric throws, is logged and makes the method
                            // return null.
                            tanim.StokID = Convert.ToInt32(dr["ErpKriter"]);
                            tanim.BirimKodu = dr["BirimKodu"].ToString();
                            dr.Close();
                        }
                    }
                    return tanim;
                }
            }
            catch (Exception Hata)
            {
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            return null;
        }

        /// <summary>
        /// Saves one mapping of ERP-side text, invoice-side text and unit under the account in
        /// txtCariIsim.Tag; it is skipped when no account is selected, and errors are logged and
        /// swallowed so callers keep running.
        /// </summary>
        private void EslestirmeDetayKaydet(string ErpKriter , string XmlKriter , string BirimKodu  )
        {
            try
            {
                if (txtCariIsim.Tag != null)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_EFaturaEslestirmeDetayKaydet";
                    Sorgu.Parameters.AddWithValue("@CariID", txtCariIsim.Tag);
                    Sorgu.Parameters.AddWithValue("@ErpKriter", ErpKriter);
                    Sorgu.Parameters.AddWithValue("@XmlKriter", XmlKriter);
                    Sorgu.Parameters.AddWithValue("@BirimKodu", BirimKodu);
                    Sorgu.ExecuteNonQuery();

                }
            }
            catch (Exception Hata)
            {
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }

        }

        /// <summary>
        /// Opens the account picker modally with the shared command, company and permission
        /// objects; the handler is attached before ShowDialog, so the chosen account is handled in
        /// frm_FormClosing as the picker closes.
        /// </summary>
        private void txtCariIsim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                IDRehber.FrmRehCariRehber frm = new IDRehber.FrmRehCariRehber(this.Sorgu, this.Sirket, this.Yetki);
                frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
                frm.KullaniciID = Sirket.KullaniciID;
                frm.ShowDialog();
            }
            catch (Exception Hata)
            {
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }

        }

        /// <summary>
        /// Runs only when the picker returns a positive ID. It loads the account, sets
        /// txtCariIsim.Tag, the name and the tax number, then saves the account-level mapping; if
        /// the lookup returns no row, the fields keep their previous values and the save below
        /// still runs with them.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // sender is the picker instance that raised FormClosing, so its ID is the account just
            // chosen.
            IDRehber.FrmRehCariRehber frm = (IDRehber.FrmRehCariRehber)sender;
            if (frm.ID > 0)
            {
                // Stays "" when the lookup returns no row, and is then saved as such.
                string CariKod = "";
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", frm.ID);
                using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        this.txtCariIsim.Tag = Convert.ToInt32(dr["CariID"]);
                        CariKod = Convert.ToString(dr["CariKod"]);
                        this.txtCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                        // The tax number is preferred; if it is empty the national ID number is
                        // used, and if both are empty txtVergiNo keeps its previous text.
                        if (Convert.ToString(dr["VergiNumarasi"]).Length > 0)
                            this.txtVergiNo.Text = Convert.ToString(dr["VergiNumarasi"]);
                        else if (Convert.ToString(dr["TCKimlikNo"]).Length > 0)
                            this.txtVergiNo.Text = Convert.ToString(dr["TCKimlikNo"]);
                    }
                    // The reader is closed before the shared command runs again, since a
                    // connection with an open reader cannot run another command unless multiple
                    // active result sets are enabled.
                    dr.Close();
                }
                // Saves the account-level mapping for the chosen account with @ID -1 and fixed
                // @BelgeTipi and @StokEslestirme values; this call is outside any try, so an error
                // here propagates out of the FormClosing handler.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_EFaturaEslestirmeKaydet";
                Sorgu.Parameters.AddWithValue("@ID", -1);
                Sorgu.Parameters.AddWithValue("@CariID", txtCariIsim.Tag);
                Sorgu.Parameters.AddWithValue("@CariKod", CariKod);
                Sorgu.Parameters.AddWithValue("@CariIsim", txtCariIsim.Text);
                Sorgu.Parameters.AddWithValue("@VergiNo", txtVergiNo.Text);
                Sorgu.Parameters.AddWithValue("@BelgeTipi", "Alış Fatuarası");
                Sorgu.Parameters.AddWithValue("@StokEslestirme", "Özel");
                Sorgu.ExecuteNonQuery();

            }
        }




    }
}
