/*
 * Turns the imported UBL invoice held in ublinvoice, together with the totals typed or computed on
 * this control, into a saved purchase invoice. Inside one SQL transaction on Baglanti, it creates
 * the supplier account when txtCariIsim.Tag is empty, inserts the invoice header, hands the grid
 * lines in gvKalemler to StokHareketiKaydet, and then writes the supplier's account movement. The
 * shared Sorgu command runs every step, so its parameters are cleared and its command text reset
 * before each procedure. After the commit, it opens the saved invoice, closes this tab and re-runs
 * the query on the incoming-invoice tab.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using IDDAL;
using IDFatura;
using IDRehber;
using IDUtils;
using IDUtils.Genel;
using IDUtils.UIActions;
using hm.common.Ubltr;
using hm.common.Ubltr.Invoice21;
using NReco.PdfGenerator;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrideBex.Views
{
    public partial class EFaturaIceAktar : UserControl
    {
        private void BelgeOlustur()
        {
            int id;
            // Running sums of the two amounts returned by StokHareketiKaydet, used only to derive
            // the rate sent with the account movement.
            decimal kurluMiktarToplami = 0;
            decimal miktarToplami = 0;
            Tuple<bool, decimal, decimal> hareketdegerleri;
            try
            {
                // Disposing the transaction without a commit rolls it back, so an exception before
                // tran.Commit() leaves no account, header or movement behind.
                using (SqlTransaction tran = Baglanti.BeginTransaction())
                {
                    // Every later ExecuteScalar and ExecuteNonQuery on Sorgu must run under this
                    // transaction, so it is attached before the first command.
                    Sorgu.Transaction = tran;
                    // A null Tag means no existing account was matched to the supplier, so one is
                    // created from the invoice's supplier party.
                    if (txtCariIsim.Tag == null)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariKoduOlustur";
                        Sorgu.Parameters.AddWithValue("@TIP", "-1");
                        // The generated code comes back as a scalar and is passed to p_CariKaydet
                        // as @CariKod.
                        string KodNo = Convert.ToString(Sorgu.ExecuteScalar());
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariKaydet";
                        Sorgu.Parameters.AddWithValue("@Durum", 1);
                        Sorgu.Parameters.AddWithValue("@SubelerID", Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@KayitTarihi", DateTime.Now);
                        Sorgu.Parameters.AddWithValue("@CariKod", KodNo);
                        // The account name is the party name when the supplier is a company,
                        // otherwise the person's family name.
                        Sorgu.Parameters.AddWithValue("@CariIsim", ublinvoice.AccountingSupplierParty.Party.PartyName is not null ?
                        ublinvoice.AccountingSupplierParty.Party.PartyName.Name.Value : ublinvoice.AccountingSupplierParty.Party.Person.FamilyName.Value);
                        Sorgu.Parameters.AddWithValue("@Adres", ublinvoice.AccountingSupplierParty.Party.PostalAddress.StreetName?.Value ?? "");
                        Sorgu.Parameters.AddWithValue("@Ilce", ublinvoice.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName?.Value ?? "");
                        Sorgu.Parameters.AddWithValue("@Il", ublinvoice.AccountingSupplierParty.Party.PostalAddress.CityName.Value);
                        Sorgu.Parameters.AddWithValue("@Ulke", "Türkiye");
                        Sorgu.Parameters.AddWithValue("@UlkeKodu", "TR");
                        Sorgu.Parameters.AddWithValue("@VergiDairesi", ublinvoice.AccountingSupplierParty.Party.PartyTaxScheme?.TaxScheme.Name.Value ?? "");
                        // The first identification decides the ID type by its length. A
                        // 10-character value is sent as the tax number and an 11-character value
                        // as the national ID number. Any other length sends empty strings for
                        // both.
                        Sorgu.Parameters.AddWithValue("@VergiNumarasi", ublinvoice.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value.Length == 10
                            ? ublinvoice.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value : "");
                        Sorgu.Parameters.AddWithValue("@TCKimlikNo", ublinvoice.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value.Length == 11
                            ? ublinvoice.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value : "");
                        Sorgu.Parameters.AddWithValue("@Satici", true);
                        Sorgu.Parameters.AddWithValue("@Telefon1", ublinvoice.AccountingSupplierParty.Party.Contact?.Telephone?.Value ?? "");
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Sirket.KullaniciAdi);
                        // The new account's ID is kept in the Tag, so that the invoice header and
                        // the account movement below both point to it.
                        txtCariIsim.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
                    }
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaKaydet";
                    // -1 asks the procedure for a new invoice; its scalar result becomes id for
                    // every later step.
                    Sorgu.Parameters.AddWithValue("@FaturaID", -1);
                    Sorgu.Parameters.AddWithValue("@SubeID", Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@FaturaTuru", "AF");
                    Sorgu.Parameters.AddWithValue("@FaturaTipi", "F");
                    Sorgu.Parameters.AddWithValue("@FaturaNo", txtBelgeNo.Text);
                    // Formatting to yyyy-MM-dd and parsing again drops the time part, so the
                    // invoice date is midnight of the entered day. The due date below is the same
                    // day, matching a zero-day term.
                    Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(Convert.ToDateTime(txtBelgeTarihi.Text).ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FaturaSaati", ublinvoice.IssueTime.Value.ToShortTimeString());
                    Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(txtBelgeTarihi.Text).ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@AK", "A");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID            ", null);
                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID            ", null);
                    Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis    ", true);
                    Sorgu.Parameters.AddWithValue("@FaturasiKesilmis       ", true);
                    Sorgu.Parameters.AddWithValue("@FaturasiIptal          ", false);
                    Sorgu.Parameters.AddWithValue("@CariHareketineIslensin ", true);
                    Sorgu.Parameters.AddWithValue("@StokHareketineIslensin ", true);
                    Sorgu.Parameters.AddWithValue("@IskontoTutari          ", 0);
                    Sorgu.Parameters.AddWithValue("@IskontoOrani           ", 0);
                    Sorgu.Parameters.AddWithValue("@Dovizli                ", false);
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanID      ", null);
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur     ", Convert.ToDecimal(0));
                    Sorgu.Parameters.AddWithValue("@Toplam                 ", Convert.ToDecimal(txtToplam.Text));//kalemlerden gelen toplam
                    // Subtotal is total minus line discounts, for example 1000 − 100 gives 900.
                    Sorgu.Parameters.AddWithValue("@AraToplam              ", Convert.ToDecimal(txtToplam.Text) - Convert.ToDecimal(txtToplamIskonto.Text));
                    Sorgu.Parameters.AddWithValue("@SatirIskontosu         ", Convert.ToDecimal(txtToplamIskonto.Text));//kalemlerden gelen iskonto
                    Sorgu.Parameters.AddWithValue("@HesaplananKdv          ", Convert.ToDecimal(txtHesaplananKdv.Text));//Kalemlerden gelen KDV topladı
                    Sorgu.Parameters.AddWithValue("@AltIskonto             ", 0);
                    Sorgu.Parameters.AddWithValue("@TevkifatTutari         ", Convert.ToDecimal(txtTevkifatTutari.Text));
                    Sorgu.Parameters.AddWithValue("@ToplamIskonto          ", Convert.ToDecimal(txtToplamIskonto.Text));//kalemlerden gelen iskonto
                    Sorgu.Parameters.AddWithValue("@OdenecekKdv            ", Convert.ToDecimal(txtHesaplananKdv.Text));//Kalemlerden gelen KDV toplam
                    Sorgu.Parameters.AddWithValue("@GenelToplam            ", Convert.ToDecimal(txtGenelToplam.Text));
                    Sorgu.Parameters.AddWithValue("@CariID                 ", txtCariIsim.Tag);
                    Sorgu.Parameters.AddWithValue("@CariIsim               ", ublinvoice.AccountingSupplierParty.Party.PartyName is not null ? 
                    ublinvoice.AccountingSupplierParty.Party.PartyName.Name.Value : ublinvoice.AccountingSupplierParty.Party.Person.FamilyName.Value);
                    Sorgu.Parameters.AddWithValue("@CariAdres              ", ublinvoice.AccountingSupplierParty.Party.PostalAddress.StreetName?.Value);
                    Sorgu.Parameters.AddWithValue("@CariVergiDairesi       ", ublinvoice.AccountingSupplierParty.Party.PartyTaxScheme?.TaxScheme.Name.Value ?? "");
                    Sorgu.Parameters.AddWithValue("@CariVergiNumarasi      ", ublinvoice.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value);
                    Sorgu.Parameters.AddWithValue("@CariTelefon            ", "");
                    Sorgu.Parameters.AddWithValue("@CariCepTelefonu        ", "");
                    Sorgu.Parameters.AddWithValue("@CariIlce               ", ublinvoice.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName?.Value);
                    Sorgu.Parameters.AddWithValue("@CariIl                 ", ublinvoice.AccountingSupplierParty.Party.PostalAddress.CityName?.Value);
                    Sorgu.Parameters.AddWithValue("@Aciklama1              ", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama2              ", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama3              ", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama4              ", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama5              ", "");
                    Sorgu.Parameters.AddWithValue("@Aciklama6              ", "");
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici    ", Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@Gecici                 ", false);
                    Sorgu.Parameters.AddWithValue("@dtKalemler             ", null);
                    Sorgu.Parameters.AddWithValue("@dtFaturaKapali         ", null);
                    Sorgu.Parameters.AddWithValue("@OtvTutari              ", Convert.ToDecimal(txtOTVTutari.Text));
                    Sorgu.Parameters.AddWithValue("@CariDovizHareketineIsle", false);
                    Sorgu.Parameters.AddWithValue("@Yuvarlama              ", 0);
                    Sorgu.Parameters.AddWithValue("@CariUlke", "Türkiye");
                    Sorgu.Parameters.AddWithValue("@UlkeKod", "TR");
                    Sorgu.Parameters.AddWithValue("@EBelge", true);
                    Sorgu.Parameters.AddWithValue("@ETTN", ublinvoice.UUID.Value);
                    // Only the EARSIV profile is stored as an e-archive document; every other
                    // profile is stored as an e-invoice.
                    Sorgu.Parameters.AddWithValue("@GibBelgeTipi ", ublinvoice.ProfileID.Value == "EARSIV" ? "E-ARŞİV" : "E-FATURA");
                    Sorgu.Parameters.AddWithValue("@GibBelgeTuru ", ublinvoice.ProfileID.Value);
                    Sorgu.Parameters.AddWithValue("@GibBelgeNo ", txtBelgeNo.Text);
                    Sorgu.Parameters.AddWithValue("@GibPostaKutusu ", GondericiPostaKutusu);
                    // When the invoice has no buyer party, the null-conditional chain sends null
                    // here.
                    Sorgu.Parameters.AddWithValue("@HarcamaBirimiVergiNo", ublinvoice.BuyerCustomerParty?.Party.PartyIdentification[0].ID.Value);
                    Sorgu.Parameters.AddWithValue("@DovizliEFaturaGonder", false);
                    Sorgu.Parameters.AddWithValue("@GibBelge", ublinvoice.InvoiceTypeCode.Value);
                    id = Convert.ToInt32(Sorgu.ExecuteScalar());

                    // Stock lines are written after the header because they need its id. A false
                    // first item means the lines could not be saved, so the whole transaction is
                    // rolled back and the method returns before any confirmation or navigation.
                    hareketdegerleri = StokHareketiKaydet(id, false, gvKalemler);
                    if (hareketdegerleri.Item1 == false)
                    {
                        tran.Rollback();
                        return;
                    }
                    kurluMiktarToplami += hareketdegerleri.Item2;
                    miktarToplami += hareketdegerleri.Item3;

                    string DovizID = "";
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_CariHareketiKaydet";
                    Sorgu.Parameters.AddWithValue("@FaturaID", id);
                    Sorgu.Parameters.AddWithValue("@SubeID", Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@CariID", txtCariIsim.Tag);
                    // The movement's timestamp joins the entered date with the invoice's issue
                    // time. Going through ToShortTimeString keeps only hours and minutes, so
                    // 14:30:45 becomes 14:30.
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(txtBelgeTarihi.Text).ToString("yyyy-MM-dd") + " " + Convert.ToDateTime(ublinvoice.IssueTime.Value.ToShortTimeString()).TimeOfDay));
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(txtBelgeTarihi.Text).ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FisNo", txtBelgeNo.Text);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
                    Sorgu.Parameters.AddWithValue("@FaturaGrupKodu", null);
                    Sorgu.Parameters.AddWithValue("@FaturaGrupKod", null);
                    // The grand total is booked on the credit side of the supplier's account, with
                    // the debit left at zero.
                    Sorgu.Parameters.AddWithValue("@BA", "A");
                    Sorgu.Parameters.AddWithValue("@Borc", 0);
                    Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(txtGenelToplam.Text));
                    Sorgu.Parameters.AddWithValue("@Aciklama", "");
                    // The rate is the ratio of the two sums, for example 300 / 10 gives 30. When
                    // the first sum is zero or negative, 0 is sent instead.
                    if (kurluMiktarToplami > 0) Sorgu.Parameters.AddWithValue("@Kur", kurluMiktarToplami / miktarToplami); else Sorgu.Parameters.AddWithValue("@Kur", 0);
                    Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                    Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                    Sorgu.Parameters.AddWithValue("@DovizID", DovizID);
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@Tip", "AF");
                    Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@DovizHareketineIsle", false);
                    Sorgu.ExecuteNonQuery();

                    // Everything before this line is undone together on failure. An exception in
                    // the form handling that follows is only logged and leaves the committed
                    // records in place.
                    tran.Commit();
                    // The wait form is closed before the done dialog and the incoming list's
                    // refresh below, which opens its own.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    new FrmTamam("Fatura Kayıt Edildi.").ShowDialog();


                    #region FaturaFormu
                    FrmFatura frm;
                    // An already open purchase invoice form is reused. Otherwise, a new one is
                    // built in purchase mode, sharing this control's command, connection, company
                    // and permission objects.
                    if (Application.OpenForms["AlisFaturasi"] != null)
                        frm = (FrmFatura)Application.OpenForms["AlisFaturasi"];
                    else
                        frm = new FrmFatura(IDUtils.Fatura.FatIslem.Al, Sorgu, Baglanti, Sirket, Yetki);
                    WindowManager.Context.Show(frm);
                    // Loads the just-saved invoice by its new id into the shown form.
                    frm.FaturaGetir(id);

                    #region Ref_YenileSolsanixFormu
                    var ef = (FrmAnasayfa)Application.OpenForms["FrmAnasayfa"];
                    // Closes this import tab in the main window's tabbed view.
                    ef.tabbedView.RemoveDocument(this);
                    foreach (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document in ef.tabbedView.Documents)
                    {
                        // Only the first tab captioned "Gelen Fatura" is refreshed. The loop stops
                        // there even if no search button is found inside it.
                        if (document.Caption == "Gelen Fatura")
                        {
                            // The button is searched through all nested child controls, and
                            // clicking it re-runs that tab's query so the list reflects the
                            // import.
                            if (document.Control.Controls.Find("btnSorgula", true).FirstOrDefault() is DevExpress.XtraEditors.SimpleButton sorgulaButonu)
                                sorgulaButonu?.PerformClick();
                            break;
                        }
                    }
                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Logs the time, this control, the method name, the application version, the
                // message and the full exception text. The error is not rethrown, so callers get
                // no signal that the save failed.
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
