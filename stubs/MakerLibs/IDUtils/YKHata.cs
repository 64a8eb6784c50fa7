// Stands in for IDUtils.Hata.YKHata, the ERP's silent error logger (table HataKayitlari, else a log file).
using System;
using System.Data.SqlClient;
using System.IO;
using MakerLibs.Ortak;

namespace IDUtils.Hata
{
    public static class YKHata
    {
        /// <summary>
        /// Writes one error row through the given command. Never throws: when the row cannot be written the
        /// error is appended to YKHata.log beside the program (or in the temp folder), and failing that dropped.
        /// </summary>
        public static void Kaydet(SqlCommand cmd, string tarih, string formAdi, string metodAdi, string versiyon, string mesaj, string detay)
        {
            Exception yazilamadi;
            try
            {
                Komut.Hazirla(cmd, "INSERT INTO HataKayitlari (Tarih, Form, Metod, Versiyon, Mesaj, Detay) VALUES (@Tarih, @Form, @Metod, @Versiyon, @Mesaj, @Detay)");
                Komut.Parametre(cmd, "@Tarih", tarih);
                Komut.Parametre(cmd, "@Form", formAdi);
                Komut.Parametre(cmd, "@Metod", metodAdi);
                Komut.Parametre(cmd, "@Versiyon", versiyon);
                Komut.Parametre(cmd, "@Mesaj", mesaj);
                Komut.Parametre(cmd, "@Detay", detay);
                cmd.ExecuteNonQuery();
                return;
            }
            catch (Exception ex)
            {
                yazilamadi = ex;
            }
            string metin = string.Join(Environment.NewLine, tarih + " | " + formAdi + " | " + metodAdi + " | " + versiyon,
                mesaj, detay, "(veritabanına yazılamadı: " + yazilamadi.Message + ")", new string('-', 60), "");
            foreach (string klasor in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetTempPath() })
            {
                try
                {
                    File.AppendAllText(Path.Combine(klasor, "YKHata.log"), metin);
                    return;
                }
                catch (Exception)
                {
                    // try the next folder
                }
            }
        }
    }
}
