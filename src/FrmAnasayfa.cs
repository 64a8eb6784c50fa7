/*
 * Builds the main window, which opens work screens as tabs. Every menu button's ItemClick goes to
 * AddDocument, which uses the button's Name to pick a caption and build a module with the right
 * document type and service objects. IsFormActived then either brings an open tab with that
 * caption to the front or lets a new tab be added. On load, the company's flags show the
 * e-İrsaliye and e-Adisyon menus, and Login creates the service objects for the configured
 * integrator and fills the user and balance labels. Any module opened later receives those shared
 * service fields, so Login has to run first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using BrideBex.Modules;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using BrideBex.Entities;
using BrideBex.Services;
using DevExpress.XtraPdfViewer;
using BrideBex.Views;
using BrideBex.Enums;
using BrideBex.Controllers;
using DevExpress.Utils.Base;

namespace BrideBex
{
    public partial class FrmAnasayfa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only stores the database handles, company settings and permissions it is given. Nothing
        /// is connected or loaded until the Load event runs.
        /// </summary>
        public FrmAnasayfa(SqlConnection baglanti, SqlCommand sorgu, IDUtils.Genel.SirketBilgileri sirket, IDUtils.Yetki yetki)
        {
            InitializeComponent();

            Baglanti = baglanti;
            Sorgu = sorgu;
            Sirket = sirket;
            Yetki = yetki;
        }

        /// <summary>
        /// Only the Gelen Fatura, Gelen Arşiv and E-Fatura Eşleştirme screens receive these
        /// permissions.
        /// </summary>
        IDUtils.Yetki Yetki;
        IDUtils.Genel.SirketBilgileri Sirket;
        #region SQL
        /// <summary>
        /// Only the Gelen Fatura and Gelen Arşiv modules receive this connection.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// This one command object goes to every module except WebPortal, and the error log uses it
        /// too.
        /// </summary>
        SqlCommand Sorgu;

        #endregion

        #region Serviceler

        /// <summary>
        /// Login fills these fields. The Edm path sets service, and EdmEIrsaliye or
        /// _eAdisyonEDMService when their flags are on. The DigitalPlanet path sets only
        /// DigitalPlanetEFatura. Any field Login does not set stays null and is still passed to the
        /// modules.
        /// </summary>
        EdmEFaturaService service;
        EdmEIrsaliyeService EdmEIrsaliye;
        DigitalPlanetEFaturaService DigitalPlanetEFatura;
        EAdisyonEDMService _eAdisyonEDMService;
        #endregion

        #region Formlar Ekleme İşlemleri
        /// <summary>
        /// Shared click handler for every menu button. It builds the module, then adds it as a tab
        /// unless a tab with the same caption is already open. Errors are logged, not rethrown.
        /// </summary>
        public void AddDocument(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait form is closed in the finally block, so it also goes away when building
                // a module throws.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(
                "Lütfen Bekleyiniz!!",
                "Parametreler Yükleniyor...");

                UserControl childFormUser = null;
                string Caption = "";

                // The match uses the designer's Name string, so renaming a button in the designer
                // stops its case from being reached.
                switch (e.Item.Name)
                {
                    case "btnFaturaTaslak":
                        Caption = "Fatura Taslak";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.FaturaTaslak };
                        break;
                    case "btnGelenFatura":
                        Caption = "Gelen Fatura";
                        // Unlike the other invoice screens, the incoming list and archive also get
                        // the raw connection and the permissions.
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GelenFatura, Baglanti = Baglanti,Yetki=Yetki };
                        break;
                    case "btnGelenArsiv":
                        Caption = "Gelen Fatura Arşiv";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GelenArsiv, Baglanti = Baglanti, Yetki = Yetki };
                        break;
                    case "btnGelenIptaller":
                        Caption = "Gelen Fatura İptaller";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GelenIptaller };
                        break;
                    case "btnGidenFatura":
                        Caption = "Giden Fatura";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GidenFatura };
                        break;
                    case "btnGidenArsiv":
                        Caption = "Giden Fatura Arşiv";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GidenArsiv };
                        break;
                    case "btnGidenIptaller":
                        Caption = "Giden Fatura İptaller";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GidenIptaller };
                        break;
                    case "btnIrsaliyeTaslak":
                        Caption = "İrsaliye Taslak";
                        // The waybill screens use the same Fatura module, told apart by faturaTur,
                        // and also get the Edm e-İrsaliye service. That service is null unless the
                        // Edm login ran with EIrsaliyeKullan on.
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.İrsaliyeTaslak, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnGelenIrsaliye":
                        Caption = "Gelen İrsaliye";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GelenIrsaliye, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnGelenIrsaliyeArsiv":
                        Caption = "Gelen İrsaliye Arşiv";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GelenIrsaliyeArsiv, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnGelenIrsaliyeIptaller":
                        Caption = "Gelen İrsaliye İptaller";
                        // This case passes GelenIrsaliye, so it lists the incoming waybills.
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GelenIrsaliye, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnGidenIrsaliye":
                        Caption = "Giden İrsaliye";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GidenIrsaliye, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnGidenIrsaliyeArsiv":
                        Caption = "Giden İrsaliye Arşiv";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GidenIrsaliyeArsiv, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnGidenIrsaliyeIptaller":
                        Caption = "Giden İrsaliye İptaller";
                        childFormUser = new Modules.Fatura(service, DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = Enums.FaturaTur.GidenIrsaliyeIptaller, EdmEIrsaliye = EdmEIrsaliye };
                        break;
                    case "btnWebPortal":
                        Caption = "Web Portal";
                        childFormUser = new WebPortal();
                        break;
                    case "btnFirmaBilgileri":
                        Caption = "Firma Bilgileri";
                        childFormUser = new Views.FirmaBilgileri(service, DigitalPlanetEFatura, Sorgu);
                        break;
                    case "btnAyarlar":
                        Caption = "Ayarlar";
                        childFormUser = new Views.Ayarlar(Sorgu, Sirket);
                        break;

                    case "btnEFaturaEslestirme":
                        Caption = "E-Fatura Eşleştirme";
                        childFormUser = new Views.EFaturaEslestirmeler() { Sorgu = Sorgu,Sirket=Sirket,Yetki=Yetki };
                        break;
                    case "btnAdisyonTaslak":
                        Caption = "E-Adisyon Taslak";
                        // The adisyon screens get the adisyon service that Login created, or null
                        // if it was never created.
                        childFormUser = new Modules.Fatura(service,DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = FaturaTur.AdisyonTaslak,_eAdisyonEDMService=_eAdisyonEDMService };
                        break;
                    case "btnGidenAdisyon":
                        Caption = "Giden E-Adisyon";
                        childFormUser = new Modules.Fatura(service,DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = FaturaTur.GidenAdisyon, _eAdisyonEDMService = _eAdisyonEDMService };
                        break;
                    case "btnGidenAdisyonIptal":
                        Caption = "Giden E-Adisyon İptaller";
                        childFormUser = new Modules.Fatura(service,DigitalPlanetEFatura, Sorgu, Sirket) { faturaTur = FaturaTur.GidenAdisyonIptaller, _eAdisyonEDMService = _eAdisyonEDMService };
                        break;
                    // Any other name leaves Caption empty and childFormUser null.
                    default:
                        break;
                }

                // The module above has already been built at this point. If a tab with this
                // caption exists, that tab is selected instead and the new module is never added.
                if (!IsFormActived(Caption))
                {
                    DocumentSettings D = new DocumentSettings();
                    D.Caption = Caption;
                    D.Image = e.Item.ImageOptions.Image;
                    // The tab's title and icon come from the clicked menu item. Submenu items that
                    // have no image, such as the Giden İrsaliye entries, give a tab with no icon.
                    BasePropertiesProvider.Attach(childFormUser, D);
                    tabbedView.AddDocument(childFormUser);
                    tabbedView.ActivateDocument(childFormUser);
                }
            }
            catch (Exception ex)
            {
                // Logged through the shared command with the method name and product version. The
                // user sees no message.
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }
        /// <summary>
        /// Returns true when any open tab's caption equals element, and selects that tab. For
        /// example, clicking Giden Fatura twice selects the first tab the second time. The loop
        /// does not stop at the first match, so with duplicate captions the last match ends up
        /// selected.
        /// </summary>
        private bool IsFormActived(string element)
        {
            bool retVal = false;

            if (tabbedView.Documents.Count > 0)
            {
                foreach (Document item in tabbedView.Documents)
                {

                    if (element == item.Caption)
                    {
                        tabbedView.Controller.Select(item);
                        retVal = true;
                    }

                }
            }
            return retVal;

        }
        #endregion

        #region Form Event
        /// <summary>
        /// Menu visibility must be set here because the designer hides the e-İrsaliye and e-Adisyon
        /// items. An exception is logged and the form stays open, possibly without any services.
        /// </summary>
        private void FrmAnasayfa_Load(object sender, EventArgs e)
        {
            try
            {
                // Login checks these same two flags before creating the waybill and adisyon
                // services in its Edm path.
                if (Sirket.Parametreler.EIrsaliyeKullan)
                {
                    btnIrsaliyeTaslak.Visibility = BarItemVisibility.Always;
                    menuGelenIrsaliye.Visibility = BarItemVisibility.Always;
                    menuGidenIrsaliye.Visibility = BarItemVisibility.Always;
                }

                if (Sirket.Parametreler.EAdisyonKullan)
                {
                    btnAdisyonTaslak.Visibility = BarItemVisibility.Always;
                    menuAdisyonListesi.Visibility = BarItemVisibility.Always;
                }

                // Parameters are read before Login, which reads the API credentials and integrator
                // from UserInformation.
                HelperTools.ParametreOku(Sorgu, Sirket.KullaniciAdi);
                Login();

            }
            catch (Exception ex)
            {
                IDUtils.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Picks the integrator from UserInformation.Entegrator and creates its service objects.
        /// Any integrator value other than the two cases creates no service at all.
        /// </summary>
        private void Login()
        {
            lblKullaniciAdi.Caption = UserInformation.ApiUserName;

            switch (UserInformation.Entegrator)
            {
                case Entegrator.Edm:
                    {
                        // Edm needs both a user name and a password. Without them only a warning
                        // is shown, and every service field stays null.
                        if (!string.IsNullOrEmpty(UserInformation.ApiUserName)
                    && !string.IsNullOrEmpty(UserInformation.ApiPassword))
                        {
                            service = new EdmEFaturaService();
                            FormParameters result = service.Current_Login();
                            if (result.loginEnter)
                            {
                                // The balance text is built from GetBalance's result, so a value
                                // of 150 shows as "150 Kontör".
                                lblBakiye.Caption = service.GetBalance() + " Kontör";
                            }
                            else
                            {
                                MessageBox.Show("Oturum Hatası" + "\n" + result.ifHaveErrorCode + "\n\nDetay :\n" + result.ifHaveError, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            // These steps run whether or not the login above succeeded.
                            if (Sirket.Parametreler.EIrsaliyeKullan)
                            {
                                EdmEIrsaliye = new EdmEIrsaliyeService();
                                EdmEIrsaliye.EDMGetSession();
                            }

                            if (Sirket.Parametreler.EAdisyonKullan)
                            {
                                _eAdisyonEDMService = new EAdisyonEDMService(UserInformation.ApiUserName, UserInformation.ApiPassword);
                            }



                        }
                        else
                        {
                            MessageBox.Show("Entegrasyon Bilgilerini Kontrol Ediniz !!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    }
                case Entegrator.DigitalPlanet:
                    {
                        // DigitalPlanet also needs a company code besides the user name and
                        // password.
                        if (!string.IsNullOrEmpty(UserInformation.ApiUserName)
                    && !string.IsNullOrEmpty(UserInformation.ApiPassword) && !string.IsNullOrEmpty(UserInformation.FirmaKodu))
                        {
                            DigitalPlanetEFatura = new DigitalPlanetEFaturaService();
                            FormParameters result = DigitalPlanetEFatura.Login();
                            // An empty session ID shows no message, and the balance label keeps
                            // the text it already had.
                            if (!string.IsNullOrEmpty(result.sessionID))
                                lblBakiye.Caption = DigitalPlanetEFatura.GetBalance(result.sessionID) + " Kontör";



                        }
                        else
                        {
                            MessageBox.Show("Entegrasyon Bilgilerini Kontrol Ediniz !!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    }
            }

        }



        /// <summary>
        /// Only the adisyon service is disposed here, and only when the Edm path created it.
        /// </summary>
        private void FrmAnasayfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_eAdisyonEDMService != null)
                _eAdisyonEDMService.Dispose();
        }


        #endregion

    }
}
