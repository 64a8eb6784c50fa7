/*
 * Loads, edits and saves one company's e-invoice profile in a form of editors. The constructor
 * stores two e-invoice service clients and one shared SqlCommand, then fills the editors from the
 * database. The record's id lives in the control's Tag. Loading sets Tag from FirmaID, saving
 * sends it (or -1 when null) and then replaces it with the id the procedure returns. The
 * tax-number button fills fields from whichever integrator UserInformation selects. The city
 * button opens a district picker whose closing handler looks up city and country. Every database
 * call reuses Sorgu, so each method clears its parameters and resets CommandType and CommandText
 * before executing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using BrideBex.DigitalPlanetEFatura;
using BrideBex.Entities;
using BrideBex.Services;
using IDRehber;
using IDUtils;
using IDUtils.Hata;

namespace BrideBex.Views
{
    public partial class FirmaBilgileri : UserControl
    {
        public FirmaBilgileri(EdmEFaturaService eFaturaEDM,
            DigitalPlanetEFaturaService digitalPlanetEFatura, SqlCommand sorgu)
        {
            // The editors must exist before FirmaBilgileriGetir writes into them, and Sorgu is
            // assigned first because that load runs through it.
            InitializeComponent();
            service = eFaturaEDM;
            DigitalPlanetEFatura = digitalPlanetEFatura;
            Sorgu = sorgu;
            FirmaBilgileriGetir();
        }

        private EdmEFaturaService service;
        private DigitalPlanetEFaturaService DigitalPlanetEFatura;
        /// <summary>
        /// One command is shared by loading, saving, the district lookup and error logging. None of
        /// these opens its connection, so it must already be open when they run.
        /// </summary>
        private SqlCommand Sorgu;

        private void txtVergiNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // && binds tighter than ||, so a 10-character number needs button 0 while an
                // 11-character number passes for any button. For example, length 10 with index 0
                // passes, length 11 passes, and length 9 is rejected.
                if ((e.Button.Index == 0 && txtVergiNo.Text.Length == 10) || txtVergiNo.Text.Length == 11)
                {
                    // The wait form is closed in the finally block, so it also closes after the
                    // early return and after any exception.
                    SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Mükellef Sorgulanıyor...");
                    // If the entegrator is neither Edm nor DigitalPlanet, the method fills nothing
                    // and shows no message.
                    if (UserInformation.Entegrator == Enums.Entegrator.Edm)
                    {
                        FormParameters user = service.UserCheck(txtVergiNo.Text);
                        // A null or empty user list shows an error dialog and returns, leaving
                        // every editor unchanged.
                        if (user.User != null && user.User.Any())
                        {
                            // The title comes from the first entry.
                            txtFirmaAdi.Text = user.User[0].TITLE.ToString();
                            // The items are cleared so that repeated queries don't pile up aliases
                            // from earlier tax numbers. The combo's Text is not set here, so the
                            // user picks from the list.
                            txtMailKutusu.Properties.Items.Clear();
                            for (int i = 0; i < user.User.Count(); i++)
                            {
                                // Only entries whose UNIT is "GB" are offered, and the "urn:mail:"
                                // prefix is removed, so "urn:mail:abc" becomes "abc".
                                if (user.User[i].UNIT.ToString() == "GB")
                                    txtMailKutusu.Properties.Items.Add(user.User[i].ALIAS.ToString().Replace("urn:mail:", ""));
                            }
                        }
                        else
                        {
                            new IDUtils.FrmTamam("Kullanıcı Sorgulama Hatalı!!!").ShowDialog();
                            return;
                        }
                    }
                    else if (UserInformation.Entegrator == Enums.Entegrator.DigitalPlanet)
                    {
                        // This branch ignores the typed tax number: it fetches the account's own
                        // details and overwrites txtVergiNo with TaxId. On a result other than
                        // Successful, nothing changes and no message is shown.
                        AccountUserResult user = DigitalPlanetEFatura.GetAccountDetails();
                        if (user.ServiceResult == Result.Successful)
                        {
                            txtFirmaAdi.Text = user.AccountDetails.Title;
                            txtVergiNo.Text = user.AccountDetails.TaxId;
                            txtVergiDairesi.Text = user.AccountDetails.TaxOffice;
                            txtMailKutusu.Text = user.AccountDetails.Email;
                            txtTelefon.Text = user.AccountDetails.Phone;
                            // The address is built from its parts. For example, StreetName "A
                            // Sk.", BuildingNo "5", PostalCode "34000", Town "X" and City "Y" give
                            // "A Sk. No:5 34000 X/Y".
                            txtAdres.Text = user.AccountDetails.StreetName + " No:" + user.AccountDetails.BuildingNo +
                                            " " + user.AccountDetails.PostalCode + " " + user.AccountDetails.Town +
                                            "/" + user.AccountDetails.City;
                            txtIl.Text = user.AccountDetails.City;
                            txtIlce.Text = user.AccountDetails.Town;
                            txtUlke.Text = "Türkiye";
                            txtUlkeKod.Text = "TR";
                            txtWebSitesi.Text = user.AccountDetails.WebSite;
                        }
                    }
                        
                }
                else
                {
                    new IDUtils.FrmTamam("Gib Bilgilerini Sorgulamak İçin Vergi No Bilgisini Kontrol Ediniz...").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, through the same Sorgu command; the user sees no message
                // from this handler.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion,
                    ex.Message, ex.ToString());
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        private void txtIl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                FrmIlceRehber frmIlceRehber = new FrmIlceRehber(Sorgu);
                // The handler is attached before ShowDialog so that it can read the picker's
                // selection while the dialog closes. ShowDialog blocks until then.
                frmIlceRehber.FormClosing += Sehirfrm_FormClosing;
                frmIlceRehber.ShowDialog();
            }
        }

        private void Sehirfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FrmIlceRehber frmIlceRehber = (FrmIlceRehber)sender;
                // An empty or blank selection leaves all location fields as they were.
                if (frmIlceRehber.Isim.Trim().Length > 0)
                {
                    txtIlce.Text = frmIlceRehber.Isim;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The lookup matches on the district name alone. If several rows share that
                    // name, the first one read supplies the city and country.
                    Sorgu.CommandText = "Select * From vw_Ilceler Where IlceIsim = @IlceIsim";
                    Sorgu.Parameters.AddWithValue("@IlceIsim", txtIlce.Text);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtIl.Text = Convert.ToString(dr["SehirIsim"]);
                            txtUlke.Text = Convert.ToString(dr["Ulke"]);
                            txtUlkeKod.Text = Convert.ToString(dr["UlkeKod"]);
                        }
                        else
                        {
                            // When no row matches, txtIlce keeps the picked name while txtIl is
                            // cleared and focused. The return skips dr.Close, but the using block
                            // still disposes the reader.
                            MessageBox.Show("İlçe bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtIl.Text = "";
                            txtIl.Focus();
                            txtIl.Select();
                            return;
                        }

                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion,
                    ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // MersisNo, TicaretSicilNo and WebSitesi are optional. The check compares with ""
                // exactly, so text made only of spaces passes.
                if (txtAdres.Text == "" || txtIl.Text == "" || txtIlce.Text == "" || txtMailKutusu.Text == "" ||
                    txtTelefon.Text == "" || txtUlke.Text == "" || txtUlkeKod.Text == "" || txtFirmaAdi.Text == "" ||
                    txtVergiDairesi.Text == "" || txtVergiNo.Text == "")
                {
                    MessageBox.Show("Firma Bilgilerini Eksiksiz Doldurunuz !!!", "UYARI", MessageBoxButtons.OK,
                        MessageBoxIcon.Question);
                    return;
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_EFaturaFirmaBilgisiKaydet";

                // When Tag is null, -1 is sent; otherwise the stored FirmaID is sent, so later
                // saves target the same record.
                Sorgu.Parameters.AddWithValue("@FirmaID", Tag == null ? -1 : Tag);
                Sorgu.Parameters.AddWithValue("@Unvan", txtFirmaAdi.Text);
                Sorgu.Parameters.AddWithValue("@VergiDairesi", txtVergiDairesi.Text);
                Sorgu.Parameters.AddWithValue("@VergiNo", txtVergiNo.Text);
                // TcKimlikNo and FirmaTuru are always sent as empty strings.
                Sorgu.Parameters.AddWithValue("@TcKimlikNo", "");
                Sorgu.Parameters.AddWithValue("@TelefonNo", txtTelefon.Text);
                Sorgu.Parameters.AddWithValue("@MailKutusu", txtMailKutusu.Text);
                Sorgu.Parameters.AddWithValue("@Adres", txtAdres.Text);
                Sorgu.Parameters.AddWithValue("@Il", txtIl.Text);
                Sorgu.Parameters.AddWithValue("@Ilce", txtIlce.Text);
                Sorgu.Parameters.AddWithValue("@Ulke", txtUlke.Text);
                Sorgu.Parameters.AddWithValue("@UlkeKod", txtUlkeKod.Text);
                Sorgu.Parameters.AddWithValue("@MersisNo", txtMersisNo.Text);
                Sorgu.Parameters.AddWithValue("@TicaretSicilNo", txtTicaretSicilNo.Text);
                Sorgu.Parameters.AddWithValue("@FirmaTuru", "");
                Sorgu.Parameters.AddWithValue("@WebSitesi", txtWebSitesi.Text);
                // The procedure's first returned value becomes the new Tag. A null result converts
                // to 0, while DBNull throws and lands in the catch.
                Tag = Convert.ToInt32(Sorgu.ExecuteScalar());

                new FrmTamam("Firma Bilgisi Kayıt Edildi.").ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion,
                    ex.Message, ex.ToString());
                // Unlike the other handlers, a failed save is also reported to the user along with
                // the exception message.
                MessageBox.Show("Firma Bilgisi Kayıt Edilemedi.\n" + ex.Message, "UYARI", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void FirmaBilgileriGetir()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_EFaturaFirmaBilgileriGetir";
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first row is read. If there is no row, the editors stay empty and
                    // Tag stays null, so the first save sends -1.
                    if (dr.Read())
                    {
                        Tag = Convert.ToInt32(dr["FirmaID"]);
                        txtFirmaAdi.Text = Convert.ToString(dr["Unvan"]);
                        txtVergiDairesi.Text = Convert.ToString(dr["VergiDairesi"]);
                        txtVergiNo.Text = Convert.ToString(dr["VergiNo"]);
                        txtTelefon.Text = Convert.ToString(dr["TelefonNo"]);
                        txtMailKutusu.Text = Convert.ToString(dr["MailKutusu"]);
                        txtAdres.Text = Convert.ToString(dr["Adres"]);
                        txtIl.Text = Convert.ToString(dr["Il"]);
                        txtIlce.Text = Convert.ToString(dr["Ilce"]);
                        txtUlke.Text = Convert.ToString(dr["Ulke"]);
                        txtUlkeKod.Text = Convert.ToString(dr["UlkeKod"]);
                        txtTicaretSicilNo.Text = Convert.ToString(dr["TicaretSicilNo"]);
                        txtMersisNo.Text = Convert.ToString(dr["MersisNo"]);
                        txtWebSitesi.Text = Convert.ToString(dr["WebSitesi"]);
                    }

                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    MethodBase.GetCurrentMethod().Name, Application.ProductVersion,
                    ex.Message, ex.ToString());
            }
        }
    }
}
