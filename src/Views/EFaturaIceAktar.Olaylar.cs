/*
 * Handlers for a UserControl that imports invoice lines into a grid. Clicking a row while the unit
 * column is focused refills that column's dropdown with unit codes from a stored procedure, looked
 * up by the row's stock code. Closing layout customization saves the grid and layout settings. The
 * shared Sorgu command is reused by these handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using IDUtils;
using IDUtils.Genel;
using IDUtils.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace BrideBex.Views
{
    public partial class EFaturaIceAktar : UserControl
    {
        private void gvKalemler_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                // The unit list is reloaded only when the unit column is focused; clicks on other
                // columns leave rpsBirim unchanged.
                if (View.FocusedColumn == colBirim)
                {
                    rpsBirim.Items.Clear();
                    // Sorgu is shared, so its old parameters are cleared and its command type and
                    // text are set again before each use.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_StokBirimGetir";
                    string stokKod = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu));
                    // If the stock code is empty or only whitespace, the row's Barkod cell is used
                    // as the lookup key instead.
                    if (string.IsNullOrWhiteSpace(stokKod))
                        stokKod = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "Barkod"));
                    Sorgu.Parameters.AddWithValue("@StokKod", stokKod);
                    using (DataTable dtBirim = new DataTable())
                    {
                        SqlDataAdapter daBirim = new SqlDataAdapter(Sorgu);
                        daBirim.Fill(dtBirim);
                        foreach (DataRow row in dtBirim.Rows)
                        {
                            rpsBirim.Items.Add(row["BirimKodu"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, with Sorgu passed along, and are not shown to the
                // user; rpsBirim may then stay empty.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {
            // Grid and layout settings are saved per user, keyed by the control's type string and
            // its Name.
            GridAyari.GridAyarKaydet(gvKalemler, this.ToString(), this.Name, Sorgu, Sirket.KullaniciID);
            GridAyari.GridAyarKaydetLayout(layoutControl1, this.ToString(), this.Name, Sorgu, Sirket.KullaniciID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
