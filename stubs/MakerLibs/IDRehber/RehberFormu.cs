// Stands in for the common look of the ERP's picker dialogs (IDRehber): a filtered, read-only list to pick one row from.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MakerLibs.Ortak
{
    public abstract class RehberFormu : Form
    {
        private readonly SqlCommand sorgu;
        private readonly string sql;
        private readonly object[] parametreler;
        private readonly TextBox txtFiltre;
        private readonly Label lblDurum;
        protected readonly DataGridView grid;
        private DataView liste;

        /// <param name="parametreler">name, value, name, value … for the statement's parameters</param>
        protected RehberFormu(SqlCommand sorgu, string baslik, string sql, params object[] parametreler)
        {
            this.sorgu = sorgu;
            this.sql = sql;
            this.parametreler = parametreler;
            Text = baslik;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(720, 480);
            KeyPreview = true;
            ShowInTaskbar = false;

            txtFiltre = new TextBox { Name = "txtFiltre", Dock = DockStyle.Top };
            txtFiltre.TextChanged += (s, e) => Filtrele();
            txtFiltre.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = e.SuppressKeyPress = true; Sec(); }
                else if (e.KeyCode == Keys.Down) { e.Handled = true; grid.Focus(); }
            };
            grid = new DataGridView
            {
                Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Sec(); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Sec(); } };
            lblDurum = new Label { Name = "lblDurum", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.DarkRed };
            Button btnSec = new Button { Name = "btnSec", Text = "Seç", Dock = DockStyle.Right, Width = 90 };
            btnSec.Click += (s, e) => Sec();
            Button btnVazgec = new Button { Name = "btnVazgec", Text = "Vazgeç", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.Cancel };
            Panel alt = new Panel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
            alt.Controls.Add(lblDurum);
            alt.Controls.Add(btnSec);
            alt.Controls.Add(btnVazgec);
            CancelButton = btnVazgec;

            Controls.Add(grid);
            Controls.Add(txtFiltre);
            Controls.Add(alt);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                Komut.Hazirla(sorgu, sql);
                for (int i = 0; i + 1 < parametreler.Length; i += 2)
                    Komut.Parametre(sorgu, (string)parametreler[i], parametreler[i + 1]);
                liste = Komut.Tablo(sorgu).DefaultView;
                grid.DataSource = liste;
                lblDurum.Text = "";
            }
            catch (Exception ex)
            {
                IDUtils.Hata.YKHata.Kaydet(sorgu, DateTime.Now.ToString(), ToString(), "OnLoad", Application.ProductVersion, ex.Message, ex.ToString());
                lblDurum.Text = "Liste okunamadı: " + ex.Message;
            }
            ActiveControl = txtFiltre;
        }

        /// <summary>Keeps the rows in which any text column contains the filter text.</summary>
        private void Filtrele()
        {
            if (liste == null)
                return;
            string aranan = txtFiltre.Text.Trim();
            if (aranan.Length == 0)
            {
                liste.RowFilter = "";
                return;
            }
            StringBuilder kacis = new StringBuilder();
            foreach (char c in aranan)
            {
                if (c == '\'') kacis.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']') kacis.Append('[').Append(c).Append(']');
                else kacis.Append(c);
            }
            StringBuilder filtre = new StringBuilder();
            foreach (DataColumn kolon in liste.Table.Columns)
            {
                if (filtre.Length > 0) filtre.Append(" OR ");
                filtre.Append("CONVERT([").Append(kolon.ColumnName.Replace("]", "\\]")).Append("], 'System.String') LIKE '%").Append(kacis).Append("%'");
            }
            liste.RowFilter = filtre.ToString();
        }

        private void Sec()
        {
            if (!(grid.CurrentRow?.DataBoundItem is DataRowView satir))
                return;
            Secildi(satir.Row);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Takes the picked row's values (called before the form closes).</summary>
        protected abstract void Secildi(DataRow satir);

        protected static int Tamsayi(object deger)
        {
            return deger == null || deger == DBNull.Value ? 0 : Convert.ToInt32(deger);
        }
    }
}
