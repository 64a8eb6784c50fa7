/*
 * Starts the main form with the default EDM settings and checks that login raises no dialog and
 * shows user edmtest and a balance above zero, such as "15 Kontör".
 */
using DevExpress.XtraBars;
using Xunit;

namespace BrideBex.Tests
{
    public class BaslangicTests
    {
        [Fact]
        public void Acilista_entegratore_giris_yapar_ve_bakiyeyi_gosterir()
        {
            using (Modallar modallar = new Modallar())
            {
                FrmAnasayfa ana = Ekran.Baslat();
                try
                {
                    Assert.Empty(modallar.Mesajlar);
                    Assert.Equal("edmtest", Ekran.Alan<BarStaticItem>(ana, "lblKullaniciAdi").Caption);
                    Assert.Matches(@"^[1-9]\d* Kontör$", Ekran.Alan<BarStaticItem>(ana, "lblBakiye").Caption);
                }
                finally { ana.Close(); }
            }
        }
    }
}
