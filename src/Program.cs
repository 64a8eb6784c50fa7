/*
 * Sets the WinForms rendering defaults before Application.Run creates any window. AnaSayfaOlustur
 * does all its database work before the main form exists, so a bad connection string or an unknown
 * user ends start-up with an exception before any window shows.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrideBex
{
    /// <summary>
    /// The start: does what the host ERP does before it shows the module. It opens the database
    /// connection of App.config, makes the one shared command on it, reads the configured user's
    /// company switches and rights, and shows FrmAnasayfa.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created; WinForms throws
            // InvalidOperationException if it is called later.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(AnaSayfaOlustur());
        }

        public static FrmAnasayfa AnaSayfaOlustur()
        {
            SqlConnection baglanti = new SqlConnection(ConfigurationManager.ConnectionStrings["BrideBex"].ConnectionString);
            // The connection stays open and is not disposed here; it passes to FrmAnasayfa
            // together with the command made on it.
            baglanti.Open();
            SqlCommand sorgu = baglanti.CreateCommand();

            IDUtils.Genel.SirketBilgileri sirket = new IDUtils.Genel.SirketBilgileri();
            IDUtils.Yetki yetki = new IDUtils.Yetki();
            sorgu.Parameters.Clear();
            sorgu.CommandType = System.Data.CommandType.Text;
            sorgu.CommandText = "SELECT KullaniciID, KullaniciAdi, SubeID, EIrsaliyeKullan, EAdisyonKullan, EFaturaIceriAktarma FROM Kullanicilar WHERE KullaniciAdi = @KullaniciAdi";
            sorgu.Parameters.AddWithValue("@KullaniciAdi", ConfigurationManager.AppSettings["KullaniciAdi"]);
            using (SqlDataReader dr = sorgu.ExecuteReader())
            {
                // Only the first matching row is read; any later rows with the same KullaniciAdi
                // are ignored.
                if (!dr.Read())
                    throw new InvalidOperationException("Kullanıcı bulunamadı: " + ConfigurationManager.AppSettings["KullaniciAdi"]);
                sirket.KullaniciID = Convert.ToInt32(dr["KullaniciID"]);
                sirket.KullaniciAdi = dr["KullaniciAdi"].ToString();
                sirket.SubeID = Convert.ToInt32(dr["SubeID"]);
                // Each flag column is read as an integer and counts as on only when it equals 1,
                // so 0 or 2 both give false. A DBNull value makes Convert.ToInt32 throw.
                sirket.Parametreler.EIrsaliyeKullan = Convert.ToInt32(dr["EIrsaliyeKullan"]) == 1;
                sirket.Parametreler.EAdisyonKullan = Convert.ToInt32(dr["EAdisyonKullan"]) == 1;
                yetki.EFaturaIceriAktarma = Convert.ToInt32(dr["EFaturaIceriAktarma"]) == 1;
            }
            return new FrmAnasayfa(baglanti, sorgu, sirket, yetki);
        }
    }
}
