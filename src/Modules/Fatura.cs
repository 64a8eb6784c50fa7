/*
 * A user control that shows one list screen chosen by the public faturaTur field, which the caller
 * must set before the control loads. The constructor keeps the services, a shared SqlCommand and a
 * SirketBilgileri object. On Load, Fatura_Load sets a seven-day date range and calls ViewLayout,
 * which switches on faturaTur to show layout items, buttons and a grid column and to set the group
 * caption. For FaturaTaslak it also runs a stored procedure twice through the shared command to
 * fill two combo boxes. Load then restores saved grid and layout settings through GridAyari, keyed
 * by faturaTur and Sirket.KullaniciID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BrideBex.Entities;
using BrideBex.Enums;
using BrideBex.Services;
using IDFatura;
using IDRehber;
using IDUtils;
using IDUtils.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrideBex.Modules
{
    public partial class Fatura : UserControl
    {
        #region Değişkenler 
        /// <summary>
        /// Selects which branch ViewLayout and Fatura_Load take, so it has to be assigned before
        /// the Load event fires. Its ToString() text is also part of the key for saved grid and
        /// layout settings, so renaming an enum member loses settings saved under the old name.
        /// </summary>
        public FaturaTur faturaTur;
        /// <summary>
        /// Assigned from the constructor's eFaturaEDM argument; nothing else in this part of the
        /// class reads it.
        /// </summary>
        public EdmEFaturaService service;
        public EdmEIrsaliyeService EdmEIrsaliye;
        public EAdisyonEDMService _eAdisyonEDMService;
        /// <summary>
        /// Assigned from the constructor's digitalPlanetEFatura argument.
        /// </summary>
        public DigitalPlanetEFaturaService DigitalPlanetEFatura;
        string xmlDosyasi = "";

        /// <summary>
        /// ViewLayout reads Yetki.EFaturaIceriAktarma for the GelenFatura and GelenArsiv screens,
        /// so it must be assigned before Load for those two modes, or a NullReferenceException is
        /// thrown.
        /// </summary>
        public Yetki Yetki;
        public SqlConnection Baglanti;
        /// <summary>
        /// Command object passed in by the caller and reused by every query here and by the
        /// GridAyari calls. Each use overwrites CommandText, CommandType and Parameters, so nothing
        /// may depend on its state surviving a call. Its Connection comes from the caller.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Only its KullaniciID is used here, as the per-user part of the key for saved grid and
        /// layout settings.
        /// </summary>
        SirketBilgileri Sirket;        
        #endregion

        #region Kontroller
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lyFaturaGrup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsPdfGoruntule;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraEditors.TextEdit txtVergiNo;
        private DevExpress.XtraEditors.TextEdit txtFaturaNo;
        private DevExpress.XtraLayout.LayoutControlItem lyVergiNo;
        private DevExpress.XtraLayout.LayoutControlItem lyFaturaNo;
        private DevExpress.XtraEditors.DateTimeOffsetEdit txtBitisTarihi;
        private DevExpress.XtraEditors.DateTimeOffsetEdit txtBaslangicTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit txtFaturaTuru;
        private DevExpress.XtraLayout.LayoutControlItem lyFaturaTuru;
        private DevExpress.XtraEditors.ComboBoxEdit txtFaturaDurumu;
        private DevExpress.XtraLayout.LayoutControlItem lyFaturaDurumu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lblFaturaNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTitleLabel;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem editBBI;
        private DevExpress.XtraBars.BarButtonItem deleteBBI;
        private DevExpress.XtraBars.BarButtonItem btnPdf;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.BarButtonItem btnXmlKaydet;
        private DevExpress.XtraBars.BarButtonItem refundBBI;
        private DevExpress.XtraBars.BarButtonItem previousBBI;
        private DevExpress.XtraBars.BarButtonItem nextBBI;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnKabul;
        private DevExpress.XtraEditors.SimpleButton btnRed;
        private DevExpress.XtraEditors.SimpleButton btnArsivle;
        private DevExpress.XtraEditors.SimpleButton btnSenkronizeEt;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
        private DevExpress.XtraEditors.SimpleButton btnKontrolEt;
        private DevExpress.XtraEditors.SimpleButton btnGonder;
        /// <summary>
        /// Public list grid used for every faturaTur that is not a draft type; Fatura_Load loads
        /// saved column settings into its view gvFatura.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grFatura;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colGonderimTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colGibStatuKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDurum;
        private DevExpress.XtraGrid.Columns.GridColumn colMail;
        private DevExpress.XtraGrid.Columns.GridColumn colETTN;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colDurumAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem lyFaturaListesi;
        private DevExpress.XtraLayout.LayoutControlItem lyGonder;
        private DevExpress.XtraLayout.LayoutControlItem lyKontrolEt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lyIptalEt;
        private DevExpress.XtraLayout.LayoutControlItem lySenkronizeEt;
        private DevExpress.XtraLayout.LayoutControlItem lyArsivle;
        private DevExpress.XtraLayout.LayoutControlItem lyRed;
        private DevExpress.XtraLayout.LayoutControlItem lyKabul;
        private DevExpress.XtraEditors.SimpleButton btnArsivdenAl;
        private DevExpress.XtraLayout.LayoutControlItem lyArsivdenAl;
        /// <summary>
        /// Grid used only for the three draft types (FaturaTaslak, İrsaliyeTaslak, AdisyonTaslak);
        /// Fatura_Load loads saved settings into gvTaslak for those types.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grTaslak;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaslak;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsOnizleme;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn166;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn216;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsGibFaturaSeri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn225;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn170;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn243;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn167;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn168;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn169;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn273;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn171;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn172;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn173;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn246;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn174;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn175;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn176;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn177;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn178;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn179;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn180;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsOndalik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn181;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn182;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn186;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn187;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn236;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn183;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn184;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn348;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn185;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn219;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn220;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn221;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn222;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn223;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn226;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn237;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn238;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn239;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn240;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn241;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn242;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn269;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn270;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn275;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn276;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn277;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn278;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn279;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn280;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn347;
        private DevExpress.XtraLayout.LayoutControlItem lyTaslakListesi;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu1;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeGrubu1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu2;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeGrubu2;
        private DevExpress.XtraEditors.SimpleButton btnIceAktar;
        private DevExpress.XtraLayout.LayoutControlItem lyIceAktar;
        /// <summary>
        /// Set visible by ViewLayout only for GidenFatura, GidenArsiv and GidenIptaller; in every
        /// other mode it keeps the visibility it gets from InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colErpDurumu;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        public DevExpress.XtraEditors.SimpleButton btnSorgula;
        #endregion
         
        #region Fonksiyonlar   
        /// <summary>
        /// InitializeComponent runs first so the controls exist before any field is used. The
        /// constructor does not set faturaTur or Yetki, so the code that creates the control has to
        /// assign them before it is shown.
        /// </summary>
        public Fatura(
                      EdmEFaturaService eFaturaEDM,
                      DigitalPlanetEFaturaService digitalPlanetEFatura,
                      SqlCommand sorgu,                      
                      SirketBilgileri sirket)
        {
            InitializeComponent();
            service = eFaturaEDM;
            DigitalPlanetEFatura = digitalPlanetEFatura;
            Sorgu = sorgu;
            Sirket = sirket;
        }

        /// <summary>
        /// Applies the visibility rules for the current faturaTur. Apart from the DigitalPlanet
        /// branches and lyIceAktar, it only turns items on (LayoutVisibility.Always) and never
        /// hides what an earlier mode showed. So the hidden state of each item comes from its
        /// initial setting in InitializeComponent, and the method assumes it runs once per control
        /// instance. A value with no case falls to default and changes nothing.
        /// </summary>
        private void ViewLayout()
        {
            switch (faturaTur)
            {
                // The only mode that shows the two group-code filters and the check button, and
                // the only one that queries the database inside ViewLayout.
                case FaturaTur.FaturaTaslak:
                    lyBelgeGrubu1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyBelgeGrubu2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGonder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyKontrolEt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyTaslakListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Fatura Taslak";

                    // Parameters are cleared first because Sorgu is shared. Otherwise a @Tur left
                    // from an earlier call would be sent again next to the new one.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", "FaturaGrupKodu1");
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    // SqlDataAdapter.Fill opens Sorgu's connection if it is closed and closes it
                    // again afterwards, so there is no explicit Open/Close here. The rows returned
                    // by p_GrupKodlariGetir become the checked combo's data source.
                    using (DataTable dt = new DataTable())
                    {                        
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(dt);
                        this.txtGrupKodu1.Properties.DataSource = dt;
                    }

                    // Same procedure and steps as above, but with @Tur = "FaturaGrupKodu2",
                    // filling the second group-code combo. The clear, set and fill order is
                    // repeated so the first call's parameter does not carry over.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", "FaturaGrupKodu2");
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (DataTable dt = new DataTable())
                    {                        
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(dt);
                        this.txtGrupKodu2.Properties.DataSource = dt;
                    }
                    break;

                // Received-document screen: the accept, reject and archive actions and the list
                // grid are shown.
                case FaturaTur.GelenFatura:
                    lyKabul.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyRed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyArsivle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Gelen Fatura";
                                                                    
                    // For the DigitalPlanet integrator, all six filter items (group codes, type,
                    // status, tax number, number) are explicitly hidden. With any other integrator
                    // they keep their initial visibility from InitializeComponent.
                    if (UserInformation.Entegrator == Entegrator.DigitalPlanet)
                    {
                        lyBelgeGrubu1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyBelgeGrubu2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyFaturaTuru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyFaturaDurumu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyVergiNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyFaturaNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    
                    // The import button's layout item shows only when the user's Yetki grants
                    // EFaturaIceriAktarma. The button is enabled unconditionally, so the
                    // permission is enforced only through the item's visibility. The same pair of
                    // lines is repeated for GelenArsiv.
                    lyIceAktar.Visibility = Yetki.EFaturaIceriAktarma ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnIceAktar.Enabled = true;

                    break;

                // Archive screen for received documents: the take-from-archive action, the list
                // grid and the permission-gated import button.
                case FaturaTur.GelenArsiv:
                    lyArsivdenAl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Gelen Arşiv";
                    lyIceAktar.Visibility = Yetki.EFaturaIceriAktarma ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnIceAktar.Enabled = true;
                    break;

                // Shows only the list grid and the caption; no action buttons are turned on for
                // this mode.
                case FaturaTur.GelenIptaller:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Gelen İptaller";
                    break;

                // Sent-document screen: adds the ERP status column plus the cancel, synchronize
                // and archive actions. It applies the same DigitalPlanet filter hiding as
                // GelenFatura.
                case FaturaTur.GidenFatura:
                    colErpDurumu.Visible = true;
                    lyIptalEt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lySenkronizeEt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyArsivle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden Fatura";
                    
                    if (UserInformation.Entegrator == Entegrator.DigitalPlanet)
                    {
                        lyBelgeGrubu1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyBelgeGrubu2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyFaturaTuru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyFaturaDurumu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyVergiNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyFaturaNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    break;

                // Shows the ERP status column and the take-from-archive action, but not
                // synchronize, unlike GidenIptaller below.
                case FaturaTur.GidenArsiv:
                    colErpDurumu.Visible = true;
                    lyArsivdenAl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden Arşiv";
                    break;

                // Shows the ERP status column and the synchronize action, but not cancel or
                // archive.
                case FaturaTur.GidenIptaller:
                    colErpDurumu.Visible = true;
                    lySenkronizeEt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden İptaller";
                    break;

                // Draft mode like FaturaTaslak: send button and draft grid, but no check button,
                // no group-code filters and no database query.
                case FaturaTur.İrsaliyeTaslak:
                    lyGonder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyTaslakListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "İrsaliye Taslak";
                    break;

                // This and the four İrsaliye list modes after it only show the list grid and set
                // their caption; they differ in nothing else here.
                case FaturaTur.GelenIrsaliye:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Gelen İrsaliye";
                    break;

                case FaturaTur.GelenIrsaliyeArsiv:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Gelen İrsaliye Arşiv";
                    break;

                case FaturaTur.GidenIrsaliye:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden İrsaliye";
                    break;

                case FaturaTur.GidenIrsaliyeArsiv:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden İrsaliye Arşiv";
                    break;

                case FaturaTur.GidenIrsaliyeIptaller:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden İrsaliye İptalller";
                    break;

                // Draft mode with only the send button and the draft grid, the same shape as
                // İrsaliyeTaslak.
                case FaturaTur.AdisyonTaslak:
                    lyFaturaGrup.Text = "E-Adisyon Taslak";
                    lyGonder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyTaslakListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;

                // List-only mode: grid and caption, no actions turned on.
                case FaturaTur.GidenAdisyon:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden E-Adisyon";
                    break;

                case FaturaTur.GidenAdisyonIptaller:
                    lyFaturaListesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyFaturaGrup.Text = "Giden E-Adisyon İptalller";
                    break;

                // Unlisted FaturaTur values keep the designer layout and the caption from
                // InitializeComponent.
                default:
                    break;
            }
        }

        #endregion


        #region Load ve Form Fonksiyon..

        /// <summary>
        /// Load handler. The date range is set first, then ViewLayout adjusts the layout, then
        /// saved grid and layout settings are applied. So anything GridAyari restores comes after
        /// the visibility ViewLayout just set. ViewLayout runs the group-code queries in
        /// FaturaTaslak mode, so Sorgu must already have a usable connection at this point.
        /// </summary>
        void Fatura_Load(object sender, EventArgs e)
        {
            // The default filter covers the last seven days up to the current moment. For example,
            // a load at 14:30 gives a start of the same time seven days earlier and an end of
            // 14:30 today. Each DateTime is converted to a DateTimeOffset with the local time-zone
            // offset.
            this.txtBaslangicTarihi.DateTimeOffset = DateTime.Now.AddDays(-7);
            this.txtBitisTarihi.DateTimeOffset = DateTime.Now;
            ViewLayout();

            // The three draft types show grTaslak, so their saved settings go to gvTaslak; every
            // other type uses gvFatura. The key passed with the view is the control's string form,
            // faturaTur's name (for example "GidenFatura") and the user ID. Each mode and user
            // therefore keeps separate column settings.
            switch (faturaTur)
            {
                case FaturaTur.FaturaTaslak:
                case FaturaTur.İrsaliyeTaslak:
                case FaturaTur.AdisyonTaslak:
                    GridAyari.GridAyarYukle(gvTaslak, this.ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
                    break;

                default:
                    GridAyari.GridAyarYukle(gvFatura, this.ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
                    break;
            }

            // Restores the saved arrangement of layoutControl1 under the same key parts as the
            // grid settings. A layout saved in one faturaTur mode is therefore not applied to
            // another.
            GridAyari.GridAyarYukleLayout(layoutControl1, this.ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
        }

        #endregion 

    }
}
