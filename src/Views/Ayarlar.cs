/*
 * Provides a settings panel that loads user-scoped parameters under the "E-Donusum" module from
 * SQL Server into its editors, writes them back, and maintains invoice counter rows (type, series,
 * year, number and an XSLT text) shown in a grid. All database work goes through the one
 * SqlCommand passed to the constructor, and every method clears its parameters and sets a stored
 * procedure name before executing, so one call's parameters never carry into the next.
 * Double-clicking a grid row copies it into the counter editors and keeps its ID in txtSeri.Tag;
 * save and delete read that Tag, and clearing resets it. Saving the general settings also copies
 * several values into UserInformation.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using BrideBex.Controllers;
using BrideBex.Entities;
using IDUtils.Hata;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using BrideBex.Enums;

namespace BrideBex.Views
{
    public partial class Ayarlar : UserControl
    {
        /// <summary>
        /// Shared command used by every query in this control; the control never opens or closes
        /// its connection, so the caller must supply one ready to execute.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Supplies the user name that scopes every parameter read and write, and the feature flags
        /// that decide whether the E-ADİSYON counter type and the e-delivery-note series are
        /// offered.
        /// </summary>
        IDUtils.Genel.SirketBilgileri Sirket;

        public Ayarlar(SqlCommand sorgu, IDUtils.Genel.SirketBilgileri sirket)
        {
            // Must run first because every editor referenced below is created there.
            InitializeComponent();

            Sorgu = sorgu;
            Sirket = sirket;

            // Runs before the grid load; checking a radio here fires its CheckedChanged handler,
            // which sets whether the company code row is visible.
            ParametreOku();

            grFaturaSayaci.DataSource = HelperTools.SayacGetir(Sorgu, SayacTipi.Tumu, "")[0];

            int Yil = DateTime.Now.Year;

            // Two iterations fill the year list with the current year and the one before it, e.g.
            // Y then Y-1.
            for (int i = 0; i < 2; i++)
            {
                txtYil.Properties.Items.Add(Yil);
                Yil--;
            }

            if (sirket.Parametreler.EAdisyonKullan)
                txtSayacTipi.Properties.Items.Add("E-ADİSYON");
        }



        #region SAYAÇ

        private void btnSayacKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // All fields must be filled before saving, including the XSLT content held in the
                // Tag, which SayacTemizle sets to null.
                if (txtSeri.Text != "" && txtSayacTipi.Text != "" && txtFaturaNo.Text != "" && txtXSLTAdi.Text != "" && Convert.ToString(txtXSLTAdi.Tag) != "")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GibFaturaSayaciKaydet";
                    Sorgu.Parameters.AddWithValue("@SayacTipi", txtSayacTipi.Text);
                    Sorgu.Parameters.AddWithValue("@Seri", txtSeri.Text);
                    Sorgu.Parameters.AddWithValue("@FaturaNo", txtFaturaNo.Text);
                    Sorgu.Parameters.AddWithValue("@xslt", txtXSLTAdi.Tag);
                    Sorgu.Parameters.AddWithValue("@xsltDosyaAdi", txtXSLTAdi.Text);
                    Sorgu.Parameters.AddWithValue("@ID", txtSeri.Tag == null ? -1 : txtSeri.Tag);
                    Sorgu.Parameters.AddWithValue("@Yil", txtYil.Text);

                    Sorgu.ExecuteNonQuery();

                    // Clearing first resets txtSeri.Tag, so the next save starts as a new counter
                    // rather than overwriting the one just saved.
                    SayacTemizle();
                    // Reloads the grid from the database so the saved row appears with its current
                    // values.
                    SayacGetir(SayacTipi.Tumu, null);

                    new IDUtils.FrmTamam("Fatura Sayacı Kayıt Edildi...").ShowDialog();
                }
                else
                    new IDUtils.FrmTamam("Fatura Sayaç Bilgilerini Kontrol Ediniz !!!").ShowDialog();
            }
            catch (Exception l)
            {
                // Failures are logged through the same shared command and then shown to the user.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
                MessageBox.Show(l.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSayacSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag is set only by a grid double-click, so deletion is offered only for a
                // counter loaded that way.
                if (txtSeri.Tag != null)
                {
                    DialogResult Bilgi;
                    Bilgi = MessageBox.Show("Fatura Sayacını Silmek İstediğinize \nEmin Misiniz ? ", "UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (Bilgi == DialogResult.Yes)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_GibFaturaSayaciSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtSeri.Tag == null ? -1 : txtSeri.Tag);

                        Sorgu.ExecuteNonQuery();

                        SayacTemizle();
                        SayacGetir(SayacTipi.Tumu, null);

                        new IDUtils.FrmTamam("Fatura Sayacı Silindi...").ShowDialog();
                    }
                }
                else
                    new IDUtils.FrmTamam("Silmek İstediğiniz Fatura Sayacını Seçiniz...").ShowDialog();

            }
            catch (Exception l)
            {
                // Unlike the save handler, a failed delete is only logged and no message is shown.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
            }
        }

        private void btnSayacTemizle_Click(object sender, EventArgs e)
        {
            SayacTemizle();
        }

        /// <summary>
        /// Sets both Tags to null as well as clearing the texts; the null XSLT Tag makes the save
        /// check fail until a file is chosen or a row is loaded again.
        /// </summary>
        void SayacTemizle()
        {
            txtSeri.Tag = null;
            txtSeri.Text = "";
            txtSayacTipi.Text = "";
            txtFaturaNo.Text = "";
            txtXSLTAdi.Text = "";
            txtYil.Text = "";
            txtXSLTAdi.Tag = null;
        }

        /// <summary>
        /// Serves two modes: with SayacTipi.Tumu it refills the grid and returns an empty list;
        /// with a specific type it returns only the "Seri" column of each row. Errors are logged
        /// and whatever was collected so far is returned.
        /// </summary>
        List<string> SayacGetir(SayacTipi Sayac, string Yil)
        {
            List<string> Seriler = new List<string>();


            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_GibFaturaSayaciGetir";
                // The enum name is turned into the stored type text by inserting a hyphen after
                // each uppercase E, e.g. EArsiv becomes "E-Arsiv"; Tumu sends an empty string.
                Sorgu.Parameters.AddWithValue("@SayacTipi", Sayac == SayacTipi.Tumu ? "" : Sayac.ToString().Replace("E", "E-"));
                // Yil may be null, which every caller here passes.
                Sorgu.Parameters.AddWithValue("@Yil", Yil);

                if (Sayac == SayacTipi.Tumu)
                {
                    DataTable dt = new DataTable();

                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    grFaturaSayaci.DataSource = dt;
                }
                else
                {
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Seriler.Add(dr["Seri"].ToString());
                        }

                        dr.Close();
                    }
                }
            }
            catch (Exception l)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
            }

            return Seriler;
        }

        #endregion

        /// <summary>
        /// Items are rebuilt on every open so counters saved since the last open are listed;
        /// clearing first keeps entries from piling up.
        /// </summary>
        private void txtEFaturaSeri_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtEFaturaSeri.Properties.Items.Clear();
            txtEFaturaSeri.Properties.Items.AddRange(HelperTools.SayacGetir(Sorgu, SayacTipi.EFatura, null));
        }

        /// <summary>
        /// Uses this control's SayacGetir, which returns series names for the e-archive type only.
        /// </summary>
        private void txtEArsivSeri_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtEArsivSeri.Properties.Items.Clear();
            txtEArsivSeri.Properties.Items.AddRange(SayacGetir(SayacTipi.EArsiv, null));
        }

        private void txtEIrsaliyeSeri_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtEIrsaliyeSeri.Properties.Items.Clear();
            txtEIrsaliyeSeri.Properties.Items.AddRange(SayacGetir(SayacTipi.Eİrsaliye, null));
        }

        /// <summary>
        /// Each parameter is written by its own stored procedure call with no transaction here, so
        /// an exception midway leaves earlier values saved and later ones unchanged; the wait form
        /// is closed in finally in every case.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Ayarlar Kayıt Ediliyor...");
                // Saves "EDM" or "DigitalPlanet" depending on which radio is checked, or an empty
                // string when neither is.
                ParametreKaydet("E-Donusum", "Entegrator", txtEDM.Checked ? "EDM" : txtDigitalPlanet.Checked ? "DigitalPlanet" : "");
                ParametreKaydet("E-Donusum", "FirmaKodu", txtFirmaKodu.Text);
                ParametreKaydet("E-Donusum", "ApiKullaniciAdi", txtApiKullaniciAdi.Text);
                ParametreKaydet("E-Donusum", "ApiSifre", txtApiSifre.Text);
                ParametreKaydet("E-Donusum", "PortalKullaniciAdi", txtPortalKullaniciAdi.Text);
                ParametreKaydet("E-Donusum", "PortalSifre", txtPortalSifre.Text);
                ParametreKaydet("E-Donusum", "VarsayilanEFaturaSeri", txtEFaturaSeri.Text);
                ParametreKaydet("E-Donusum", "VarsayilanEArsivSeri", txtEArsivSeri.Text);

                ParametreKaydet("E-Donusum", "TaslakFiltrelemeBelgeGrubu1", txtBelgeGrubu1.Text);
                ParametreKaydet("E-Donusum", "TaslakFiltrelemeBelgeGrubu2", txtBelgeGrubu2.Text);
                // Check boxes are stored as "E" when checked and "H" otherwise; ParametreOku
                // treats only "E" as checked.
                ParametreKaydet("E-Donusum", "IrsaliyeBilgileriniGonderme", txtIrsaliyeBilgileriniGonderme.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "StokKodEkle", txtStokKodEkle.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "StokAciklamaEkle", txtStokAciklamaEkle.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "BarkodEkle", txtBarkodEkle.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "SeriNoEkle", txtSeriNoEkle.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "CariBakiyeEkle", txtCariBakiyeEkle.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "FaturaVadeTarihiEkle", txtFaturaVadeTarihiEkle.Checked ? "E" : "H");
                ParametreKaydet("E-Donusum", "AselsanFaturaKes", txtAselsan.Checked ? "E" : "H");


                // The e-delivery-note series is written only when the company uses that feature,
                // matching the guarded read in ParametreOku.
                if (Sirket.Parametreler.EIrsaliyeKullan)
                    ParametreKaydet("E-Donusum", "VarsayilanEIrsaliyeSeri", txtEIrsaliyeSeri.Text);

                // UserInformation is updated only after every database write has succeeded, since
                // any exception jumps to the catch first.
                UserInformation.Entegrator = txtEDM.Checked ? Entegrator.Edm : Entegrator.DigitalPlanet;
                UserInformation.FirmaKodu = txtFirmaKodu.Text;
                UserInformation.ApiUserName = txtApiKullaniciAdi.Text;
                UserInformation.ApiPassword = txtApiSifre.Text;
                UserInformation.PortalUserName = txtPortalKullaniciAdi.Text;
                UserInformation.PortalPassword = txtPortalSifre.Text;
                UserInformation.EFaturaSeri = txtEFaturaSeri.Text;
                UserInformation.EArsivSeri = txtEArsivSeri.Text;
                UserInformation.EIrsaliyeSeri = txtEIrsaliyeSeri.Text;
                new IDUtils.FrmTamam("Ayarlar Kayıt Edildi...").ShowDialog();
            }
            catch (Exception l)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
                MessageBox.Show(l.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Has no error handling of its own, so a failed write propagates to btnKaydet_Click's
        /// catch and stops the remaining saves.
        /// </summary>
        void ParametreKaydet(string Modul, string ParametreAdi, string Deger)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydetKullanici";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", Modul);
            Sorgu.Parameters.AddWithValue("@ParametreAdi", ParametreAdi);
            Sorgu.Parameters.AddWithValue("@Deger", Deger);
            Sorgu.Parameters.AddWithValue("@Kullanici", Sirket.KullaniciAdi);
            Sorgu.ExecuteNonQuery();
        }


        /// <summary>
        /// Matches each returned row by ParametreAdi only; names without a case are ignored, and
        /// editors with no row keep their designer defaults. Convert.ToString turns a database null
        /// into an empty string, so a null value clears a text field.
        /// </summary>
        void ParametreOku()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_ParametrelerKullanici";
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.Parameters.AddWithValue("@Kullanici", Sirket.KullaniciAdi);
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    while (Oku.Read())
                    {
                        string modul = Convert.ToString(Oku["Modul"]);
                        string ParametreAdi = Convert.ToString(Oku["ParametreAdi"]);
                        string deger = Convert.ToString(Oku["Deger"]);

                        switch (ParametreAdi)
                        {
                            // Any value other than the two known names leaves both radios as they
                            // were.
                            case "Entegrator":
                                if (deger == "EDM")
                                    txtEDM.Checked = true;
                                else if (deger == "DigitalPlanet")
                                    txtDigitalPlanet.Checked = true;
                                break;
                            case "FirmaKodu":
                                txtFirmaKodu.Text = deger;
                                break;
                            case "ApiKullaniciAdi":
                                txtApiKullaniciAdi.Text = deger;
                                break;
                            case "ApiSifre":
                                txtApiSifre.Text = deger;
                                break;
                            case "PortalKullaniciAdi":
                                txtPortalKullaniciAdi.Text = deger;
                                break;
                            case "PortalSifre":
                                txtPortalSifre.Text = deger;
                                break;
                            case "VarsayilanEFaturaSeri":
                                txtEFaturaSeri.Text = deger;
                                break;
                            case "VarsayilanEArsivSeri":
                                txtEArsivSeri.Text = deger;
                                break;
                            case "VarsayilanEIrsaliyeSeri":
                                if (Sirket.Parametreler.EIrsaliyeKullan)
                                    txtEIrsaliyeSeri.Text = deger;
                                break;

                            case "TaslakFiltrelemeBelgeGrubu1":
                                txtBelgeGrubu1.Text = deger;
                                break;
                            case "TaslakFiltrelemeBelgeGrubu2":
                                txtBelgeGrubu2.Text = deger;
                                break;
                            case "IrsaliyeBilgileriniGonderme":
                                // Any value other than "E", including empty, leaves the box
                                // unchecked.
                                txtIrsaliyeBilgileriniGonderme.Checked = deger == "E" ? true : false;
                                break;
                            case "StokKodEkle":
                                txtStokKodEkle.Checked = deger == "E" ? true : false;
                                break;
                            case "StokAciklamaEkle":
                                txtStokAciklamaEkle.Checked = deger == "E" ? true : false;
                                break;
                            case "BarkodEkle":
                                txtBarkodEkle.Checked = deger == "E" ? true : false;
                                break;
                            case "SeriNoEkle":
                                txtSeriNoEkle.Checked = deger == "E" ? true : false;
                                break;
                            case "CariBakiyeEkle":
                                txtCariBakiyeEkle.Checked = deger == "E" ? true : false;
                                break;
                            case "FaturaVadeTarihiEkle":
                                txtFaturaVadeTarihiEkle.Checked = deger == "E" ? true : false;
                                break;
                            case "AselsanFaturaKes":
                                txtAselsan.Checked = deger == "E" ? true : false;
                                break;
                        }
                    }
                    Oku.Close();
                }

            }
            catch (Exception l)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
            }
        }

        /// <summary>
        /// Reads the focused row by field name, so the ID and XSLT columns are read even though the
        /// grid does not display them.
        /// </summary>
        private void gvFaturaSayaci_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                txtSeri.Tag = Convert.ToInt32(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "ID"));
                txtSeri.Text = Convert.ToString(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "Seri"));
                txtSayacTipi.Text = Convert.ToString(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "SayacTipi"));
                txtFaturaNo.Text = Convert.ToString(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "FaturaNo"));
                txtXSLTAdi.Text = Convert.ToString(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "XSLTDosyaAdi"));
                // The XSLT text goes into the Tag, where the save handler expects it.
                txtXSLTAdi.Tag = Convert.ToString(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "XSLT"));
                txtYil.Text = Convert.ToString(gvFaturaSayaci.GetRowCellValue(gvFaturaSayaci.FocusedRowHandle, "Yil"));
            }
            catch (Exception l)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
            }
        }

        /// <summary>
        /// The data source is re-queried on every open so newly added group codes appear; the
        /// editor shows GrupIsim and uses GrupKodID as value.
        /// </summary>
        private void txtBelgeGrubu1_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtBelgeGrubu1.Properties.DataSource = GrupKoduGetir("FaturaGrupKodu1");
        }

        private void txtBelgeGrubu2_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtBelgeGrubu2.Properties.DataSource = GrupKoduGetir("FaturaGrupKodu2");
        }

        /// <summary>
        /// Returns an empty table if the query fails, so the popup opens with no items instead of
        /// throwing.
        /// </summary>
        DataTable GrupKoduGetir(string Tur)
        {
            DataTable Tablo = new DataTable();

            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
                Sorgu.Parameters.AddWithValue("@Tur", Tur);
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (SqlDataAdapter DA = new SqlDataAdapter(Sorgu))
                {
                    DA.Fill(Tablo);
                }
            }
            catch (Exception l)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
            }

            return Tablo;
        }

        private string XSLT = "";



        /// <summary>
        /// Stores the whole file text in the Tag and only the file name, without its folder, as the
        /// visible text.
        /// </summary>
        private void txtXSLTAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                OpenFileDialog Dosya = new OpenFileDialog();
                Dosya.Filter = "|*.XSLT";

                Dosya.ShowDialog();

                // The dialog result is not checked; a cancelled dialog normally leaves FileName
                // empty, so nothing changes.
                if (Dosya.FileName != "")
                {
                    txtXSLTAdi.Tag = File.ReadAllText(Dosya.FileName);
                    txtXSLTAdi.Text = Dosya.SafeFileName;
                }
            }
            catch (Exception l)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, l.Message, l.ToString());
            }
        }

        /// <summary>
        /// Both radios sit in the same container, so checking one unchecks the other and only the
        /// checked side's handler changes the company code row.
        /// </summary>
        private void txtEDM_CheckedChanged(object sender, EventArgs e)
        {
            if (txtEDM.Checked)
                lyFirmaKodu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void txtDigitalPlanet_CheckedChanged(object sender, EventArgs e)
        {
            // Only this choice shows the company code row; the designer starts it hidden.
            if (txtDigitalPlanet.Checked)
                lyFirmaKodu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    }
}
