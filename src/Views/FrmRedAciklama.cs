/*
 * Builds a grid with a read-only invoice number column and an editable reject explanation column,
 * allows several rows to be selected, and places Onayla and İptal buttons below it. grListe,
 * gvListe and Onaylandi are public fields. Onaylandi starts false and only Onayla sets it, after
 * checking that at least one row is selected. İptal or closing the window leaves it false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrideBex.Views
{
    /// <summary>
    /// Reject explanations: the caller binds a table (UUID, FaturaNo, Aciklama) to grListe; the user writes an
    /// explanation per invoice, selects the rows to reject and confirms. Onaylandi is true only after "Onayla".
    /// </summary>
    public class FrmRedAciklama : XtraForm
    {
        public GridControl grListe = new GridControl();
        public GridView gvListe = new GridView();
        public bool Onaylandi;

        public FrmRedAciklama()
        {
            var colFaturaNo = new GridColumn { Caption = "Fatura No", FieldName = "FaturaNo", Name = "colFaturaNo", Visible = true, VisibleIndex = 0, Width = 150 };
            colFaturaNo.OptionsColumn.AllowEdit = false;
            var colAciklama = new GridColumn { Caption = "Red Açıklaması", FieldName = "Aciklama", Name = "colAciklama", Visible = true, VisibleIndex = 1, Width = 400 };
            gvListe.Columns.AddRange(new[] { colFaturaNo, colAciklama });
            gvListe.GridControl = grListe;
            gvListe.Name = "gvListe";
            gvListe.OptionsBehavior.Editable = true;
            // Multi-select lets several invoices be marked for rejection at once; Onayla counts
            // these selected rows.
            gvListe.OptionsSelection.MultiSelect = true;
            gvListe.OptionsView.ShowGroupPanel = false;
            grListe.MainView = gvListe;
            grListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvListe });
            grListe.Name = "grListe";
            grListe.Dock = DockStyle.Fill;

            var btnOnayla = new SimpleButton { Text = "Onayla", Name = "btnOnayla", Dock = DockStyle.Right, Width = 100 };
            var btnIptal = new SimpleButton { Text = "İptal", Name = "btnIptal", Dock = DockStyle.Right, Width = 100 };
            btnOnayla.Click += btnOnayla_Click;
            // Cancelling closes without touching Onaylandi, so it stays false.
            btnIptal.Click += (s, e) => Close();
            var pnlAlt = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pnlAlt.Controls.Add(btnOnayla);
            // Both buttons dock right; İptal, added last, docks first and sits at the far right,
            // with Onayla to its left.
            pnlAlt.Controls.Add(btnIptal);

            Controls.Add(grListe);
            // The panel is added after the grid, so it docks first at the bottom and the filling
            // grid takes what remains.
            Controls.Add(pnlAlt);
            Name = "FrmRedAciklama";
            Text = "Red Açıklaması";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(640, 360);
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // With nothing selected, the form stays open after the warning and Onaylandi is
            // unchanged.
            if (gvListe.SelectedRowsCount == 0)
            {
                MessageBox.Show("Red yanıtı gönderilecek faturaları seçiniz.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Onaylandi is set before Close, so it is already true when the caller gets control
            // back.
            Onaylandi = true;
            Close();
        }
    }
}
