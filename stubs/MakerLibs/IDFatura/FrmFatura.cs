// Stands in for IDFatura.FrmFatura, the host ERP's invoice screen: shows an invoice's header and lines, read-only.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IDUtils;
using IDUtils.Fatura;
using IDUtils.Genel;
using MakerLibs.Ortak;

namespace IDFatura
{
    public class FrmFatura : Form
    {
        private static readonly string[,] Baslik =
        {
            { "FaturaNo", "Fatura No" }, { "FaturaTarihi", "Tarih" }, { "CariIsim", "Cari" }, { "CariVergiNumarasi", "Vergi No" },
            { "GibBelgeNo", "GİB Belge No" }, { "ETTN", "ETTN" }, { "AraToplam", "Ara Toplam" }, { "HesaplananKdv", "KDV" },
            { "GenelToplam", "Genel Toplam" }, { "DovizKod", "Döviz" }
        };

        private readonly SqlCommand sorgu;
        private readonly Label[] degerler = new Label[Baslik.GetLength(0)];
        private readonly DataGridView gridKalemler;

        public FrmFatura(FatIslem islem, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri sirket, Yetki yetki)
        {
            this.sorgu = sorgu;
            Name = "AlisFaturasi";
            Text = "Alış Faturası";
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;

            TableLayoutPanel ust = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4, Padding = new Padding(6) };
            for (int i = 0; i < degerler.Length; i++)
            {
                ust.Controls.Add(new Label { Text = Baslik[i, 1] + ":", AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                degerler[i] = new Label { Name = "lbl" + Baslik[i, 0], AutoSize = true };
                ust.Controls.Add(degerler[i]);
            }
            gridKalemler = new DataGridView
            {
                Name = "gridKalemler", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            Controls.Add(gridKalemler);
            Controls.Add(ust);
        }

        /// <summary>Loads the invoice <paramref name="faturaID"/> (table Fatura) and its lines (StokHareketleri with UstID = the invoice).</summary>
        public void FaturaGetir(int faturaID)
        {
            string kolonlar = "";
            for (int i = 0; i < Baslik.GetLength(0); i++)
                kolonlar += (i > 0 ? ", " : "") + Baslik[i, 0];
            Komut.Hazirla(sorgu, "SELECT " + kolonlar + " FROM Fatura WHERE FaturaID = @FaturaID");
            Komut.Parametre(sorgu, "@FaturaID", faturaID);
            DataTable fatura = Komut.Tablo(sorgu);
            for (int i = 0; i < degerler.Length; i++)
            {
                object deger = fatura.Rows.Count > 0 ? fatura.Rows[0][i] : null;
                degerler[i].Text = deger is DateTime t ? t.ToShortDateString() : deger is decimal d ? d.ToString("N2") : Convert.ToString(deger);
            }

            Komut.Hazirla(sorgu, "SELECT Sira, StokKod, StokIsim, Miktar, Birim, Fiyat, Kdv, KdvTutari, Tutar FROM StokHareketleri WHERE UstID = @FaturaID AND Silindi = 0 ORDER BY Sira, StokHareketleriID");
            Komut.Parametre(sorgu, "@FaturaID", faturaID);
            gridKalemler.DataSource = Komut.Tablo(sorgu);
            Text = "Alış Faturası" + (fatura.Rows.Count > 0 ? " - " + degerler[0].Text : "");
        }
    }
}
