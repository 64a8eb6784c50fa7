/*
 * Shows supplier matches from the EFaturaEslestirme table in the upper grid. Below it, it shows
 * one supplier's item matches from EFaturaEslestirmeDetay, joined to Stoklar, and it writes every
 * listed row back through two stored procedures. All reads and writes share the SqlCommand in
 * Sorgu, and each method resets its text, type and parameters before use, so Sorgu must be set
 * before the control loads. Load runs Listele, which fills the upper grid, focuses its first row
 * and calls DetayListele; a row click calls DetayListele again. Kaydet saves both tables and then
 * reloads through Listele.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IDUtils;
using IDUtils.Genel;

namespace BrideBex.Views
{
    /// <summary>
    /// The "E-Fatura Eşleştirme" tab: the supplier matches the import writes (VKN → ERP account) and, for the
    /// supplier clicked, its item matches (invoice item name → ERP stock and unit). Edits are saved with "Kaydet".
    /// Sorgu, Sirket and Yetki are set after construction, so the lists load on Load.
    /// </summary>
    public class EFaturaEslestirmeler : UserControl
    {
        public SqlCommand Sorgu { get; set; }
        public SirketBilgileri Sirket { get; set; }
        public Yetki Yetki { get; set; }

        private readonly GridControl grCari = new GridControl();
        private readonly GridView gvCari = new GridView();
        private readonly GridControl grDetay = new GridControl();
        private readonly GridView gvDetay = new GridView();
        /// <summary>
        /// These are the tables bound to the two grids, so grid edits land in them and Kaydet reads
        /// them back. Both stay null until a load succeeds, which Kaydet checks before looping.
        /// </summary>
        private DataTable dtCari;
        private DataTable dtDetay;
        private int detayCariID = -1;

        public EFaturaEslestirmeler()
        {
            // ID is selected by the query but has no column; it stays in dtCari for the save. Only
            // VergiNo is read-only here.
            Grid(grCari, gvCari, "gvCari", new[] {
                Kolon("VergiNo", "Vergi No", false), Kolon("CariID", "Cari ID", true), Kolon("CariKod", "Cari Kodu", true),
                Kolon("CariIsim", "Cari İsim", true), Kolon("BelgeTipi", "Belge Tipi", true), Kolon("StokEslestirme", "Stok Eşleştirme", true) });
            // StokKod and StokIsim come from the join, so editing ErpKriter does not change them
            // until the next reload.
            Grid(grDetay, gvDetay, "gvDetay", new[] {
                Kolon("XmlKriter", "Faturadaki Ürün Adı", false), Kolon("ErpKriter", "Stok ID", true), Kolon("StokKod", "Stok Kodu", false),
                Kolon("StokIsim", "Stok İsim", false), Kolon("BirimKodu", "Birim Kodu", true) });
            // Details follow only a row click, so the lower grid keeps the supplier last clicked
            // (or the first one after Listele).
            gvCari.RowClick += (s, e) => DetayListele();

            var btnKaydet = new SimpleButton { Text = "Kaydet", Name = "btnKaydet", Dock = DockStyle.Right, Width = 100 };
            btnKaydet.Click += btnKaydet_Click;
            var pnlUst = new Panel { Dock = DockStyle.Top, Height = 32 };
            pnlUst.Controls.Add(btnKaydet);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(grCari);
            split.Panel2.Controls.Add(grDetay);
            // The split container is added before the top panel; the panel, added last, docks
            // first and takes its strip at the top, and the split fills the rest.
            Controls.Add(split);
            Controls.Add(pnlUst);
            Name = "EFaturaEslestirmeler";
            Load += (s, e) => Listele();
        }

        /// <summary>
        /// The field name is also used for the column's name, as "col" plus the field, e.g.
        /// "colVergiNo".
        /// </summary>
        private static GridColumn Kolon(string alan, string baslik, bool duzenlenir)
        {
            var c = new GridColumn { FieldName = alan, Caption = baslik, Name = "col" + alan, Visible = true, Width = 150 };
            c.OptionsColumn.AllowEdit = duzenlenir;
            return c;
        }

        private static void Grid(GridControl gr, GridView gv, string ad, GridColumn[] kolonlar)
        {
            // Visible order follows the array order, so the first column passed is shown leftmost.
            for (int i = 0; i < kolonlar.Length; i++) kolonlar[i].VisibleIndex = i;
            gv.Columns.AddRange(kolonlar);
            gv.GridControl = gr;
            gv.Name = ad;
            gv.OptionsBehavior.Editable = true;
            gv.OptionsView.ShowGroupPanel = false;
            gr.MainView = gv;
            gr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv });
            gr.Dock = DockStyle.Fill;
        }

        private DataTable Doldur(string sql, int? cariID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = sql;
            if (cariID != null) Sorgu.Parameters.AddWithValue("@CariID", cariID.Value);
            var dt = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(dt);
            return dt;
        }

        private void Listele()
        {
            try
            {
                dtCari = Doldur("select ID, CariID, CariKod, CariIsim, VergiNo, BelgeTipi, StokEslestirme from EFaturaEslestirme order by CariIsim", null);
                grCari.DataSource = dtCari;
                // Focusing the first row lets DetayListele list that supplier right away; with no
                // rows, DetayListele finds no focused row and uses -1.
                if (dtCari.Rows.Count > 0) gvCari.FocusedRowHandle = 0;
                DetayListele();
            }
            catch (Exception err)
            {
                // Load errors are only logged, with the command, time, control, method name,
                // version and error text; no message is shown.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
        }

        /// <summary>Lists the item matches of the focused supplier (none when no supplier row is focused).</summary>
        private void DetayListele()
        {
            try
            {
                // A negative handle, such as a group row or no row, gives no supplier.
                object cari = gvCari.FocusedRowHandle >= 0 ? gvCari.GetRowCellValue(gvCari.FocusedRowHandle, "CariID") : null;
                // A null or DBNull CariID becomes -1; for example, a cell holding 42 becomes
                // detayCariID 42.
                detayCariID = cari == null || cari == DBNull.Value ? -1 : Convert.ToInt32(cari);
                // StokID is cast to text to compare with ErpKriter, which is stored as text. The
                // left join keeps item rows whose ErpKriter matches no stock, with empty code and
                // name.
                dtDetay = Doldur("select d.ID, d.CariID, d.XmlKriter, d.ErpKriter, s.StokKod, s.StokIsim, d.BirimKodu from EFaturaEslestirmeDetay d " +
                    "left join Stoklar s on cast(s.StokID as varchar(50)) = d.ErpKriter where d.CariID = @CariID order by d.XmlKriter", detayCariID);
                grDetay.DataSource = dtDetay;
            }
            catch (Exception err)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
        }

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, so empty cells are saved as ""
        /// rather than NULL.
        /// </summary>
        private static string Metin(DataRow r, string alan) => Convert.ToString(r[alan]);

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Every listed row is saved again: the supplier rows by their ID, the item rows by supplier and item name.
                if (dtCari != null) foreach (DataRow r in dtCari.Rows)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_EFaturaEslestirmeKaydet";
                    // ID comes from the unshown column, so the procedure can tell which stored
                    // match each row is.
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(r["ID"]));
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(r["CariID"]));
                    Sorgu.Parameters.AddWithValue("@CariKod", Metin(r, "CariKod"));
                    Sorgu.Parameters.AddWithValue("@CariIsim", Metin(r, "CariIsim"));
                    Sorgu.Parameters.AddWithValue("@VergiNo", Metin(r, "VergiNo"));
                    Sorgu.Parameters.AddWithValue("@BelgeTipi", Metin(r, "BelgeTipi"));
                    Sorgu.Parameters.AddWithValue("@StokEslestirme", Metin(r, "StokEslestirme"));
                    // If any call throws, the rows before it stay saved, the rest are skipped, and
                    // the error is only shown.
                    Sorgu.ExecuteNonQuery();
                }
                if (dtDetay != null) foreach (DataRow r in dtDetay.Rows)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_EFaturaEslestirmeDetayKaydet";
                    // The supplier remembered at listing time is used, not the row's own CariID or
                    // the currently focused row.
                    Sorgu.Parameters.AddWithValue("@CariID", detayCariID);
                    Sorgu.Parameters.AddWithValue("@XmlKriter", Metin(r, "XmlKriter"));
                    Sorgu.Parameters.AddWithValue("@ErpKriter", Metin(r, "ErpKriter"));
                    Sorgu.Parameters.AddWithValue("@BirimKodu", Metin(r, "BirimKodu"));
                    Sorgu.ExecuteNonQuery();
                }
                new FrmTamam("Eşleştirmeler Kaydedildi...").ShowDialog();
                // Reloading refocuses the first supplier, so the detail grid switches back to it
                // after saving.
                Listele();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
