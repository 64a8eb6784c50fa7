// Stands in for IDUtils.GridAyari, the ERP's per-user store of grid and layout settings (table GridAyarlari).
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MakerLibs.Ortak;

namespace IDUtils
{
    /// <summary>
    /// Saves a grid view's columns (visible index, width) or a layout's item visibility under (form, key, user) and
    /// restores them. None of the methods throws: a failure is logged through YKHata and changes nothing.
    /// </summary>
    public static class GridAyari
    {
        private const string Grid = "Grid", Layout = "Layout";

        public static void GridAyarYukle(GridView view, string formKey, string key, SqlCommand cmd, int kullaniciID)
        {
            Yukle(cmd, formKey, key, Grid, kullaniciID, s => view.RestoreLayoutFromStream(s));
        }

        public static void GridAyarYukleLayout(LayoutControl lc, string formKey, string key, SqlCommand cmd, int kullaniciID)
        {
            Yukle(cmd, formKey, key, Layout, kullaniciID, s => lc.RestoreLayoutFromStream(s));
        }

        public static void GridAyarKaydet(GridView view, string formKey, string key, SqlCommand cmd, int kullaniciID)
        {
            Kaydet(cmd, formKey, key, Grid, kullaniciID, s => view.SaveLayoutToStream(s));
        }

        public static void GridAyarKaydetLayout(LayoutControl lc, string formKey, string key, SqlCommand cmd, int kullaniciID)
        {
            Kaydet(cmd, formKey, key, Layout, kullaniciID, s => lc.SaveLayoutToStream(s));
        }

        /// <summary>Deletes the saved layout (the grid settings stay); the layout on screen is left as it is.</summary>
        public static void GridAyarSilLayout(LayoutControl lc, string formKey, string key, SqlCommand cmd, int kullaniciID)
        {
            try
            {
                Anahtarla(cmd, "DELETE FROM GridAyarlari WHERE KullaniciID = @KullaniciID AND Form = @Form AND Anahtar = @Anahtar AND Tip = @Tip",
                    formKey, key, Layout, kullaniciID);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Logla(cmd, "GridAyarSilLayout", ex);
            }
        }

        private static void Yukle(SqlCommand cmd, string formKey, string key, string tip, int kullaniciID, Action<Stream> uygula)
        {
            try
            {
                Anahtarla(cmd, "SELECT Ayar FROM GridAyarlari WHERE KullaniciID = @KullaniciID AND Form = @Form AND Anahtar = @Anahtar AND Tip = @Tip",
                    formKey, key, tip, kullaniciID);
                object ayar = cmd.ExecuteScalar();
                if (ayar == null || ayar == DBNull.Value)
                    return;
                uygula(new MemoryStream(Encoding.UTF8.GetBytes(Convert.ToString(ayar))));
            }
            catch (Exception ex)
            {
                Logla(cmd, "GridAyarYukle" + (tip == Layout ? "Layout" : ""), ex);
            }
        }

        private static void Kaydet(SqlCommand cmd, string formKey, string key, string tip, int kullaniciID, Action<Stream> yaz)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                yaz(ms);
                string ayar = Encoding.UTF8.GetString(ms.ToArray());
                Anahtarla(cmd, "DELETE FROM GridAyarlari WHERE KullaniciID = @KullaniciID AND Form = @Form AND Anahtar = @Anahtar AND Tip = @Tip",
                    formKey, key, tip, kullaniciID);
                cmd.ExecuteNonQuery();
                Anahtarla(cmd, "INSERT INTO GridAyarlari (KullaniciID, Form, Anahtar, Tip, Ayar) VALUES (@KullaniciID, @Form, @Anahtar, @Tip, @Ayar)",
                    formKey, key, tip, kullaniciID);
                Komut.Parametre(cmd, "@Ayar", ayar);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Logla(cmd, "GridAyarKaydet" + (tip == Layout ? "Layout" : ""), ex);
            }
        }

        private static void Anahtarla(SqlCommand cmd, string sql, string formKey, string key, string tip, int kullaniciID)
        {
            Komut.Hazirla(cmd, sql);
            Komut.Parametre(cmd, "@KullaniciID", kullaniciID);
            Komut.Parametre(cmd, "@Form", formKey ?? "");
            Komut.Parametre(cmd, "@Anahtar", key ?? "");
            Komut.Parametre(cmd, "@Tip", tip);
        }

        private static void Logla(SqlCommand cmd, string metod, Exception ex)
        {
            Hata.YKHata.Kaydet(cmd, DateTime.Now.ToString(), typeof(GridAyari).FullName, metod, Application.ProductVersion, ex.Message, ex.ToString());
        }
    }
}
