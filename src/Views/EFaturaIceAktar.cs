/*
 * A Windows Forms user control that lays out a document's header, its totals, a line-item grid and
 * a PDF viewer. It is built with DevExpress layout, bar, grid and editor controls. The constructor
 * first builds the designer-created controls, then keeps the SQL connection, SQL command, company
 * object, permission object and two strings the caller passes in, for the control's other members
 * to use. It also sets one value on a parameter object that exists from the moment the control is
 * created. Nothing in the constructor opens the connection, runs the command or reads the strings.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BrideBex.Models;
using IDUtils;
using IDUtils.Genel;
using IDUtils.Hesapla.Model;
using NReco.PdfGenerator;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using ListItem = DevExpress.XtraEditors.Controls.ListItem;
using Convert = System.Convert;

namespace BrideBex.Views
{
    public partial class EFaturaIceAktar : UserControl
    {
        /// <summary>
        /// Holds the caller's SqlConnection reference, not a copy, so the caller and this control
        /// share one connection object. The constructor does not open or close it.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// Holds the caller's SqlCommand reference, not a copy, so any change made to its text,
        /// parameters or connection here is also seen by the caller.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Holds the company object as passed in; the constructor does not check it, so a null
        /// argument is stored as null.
        /// </summary>
        SirketBilgileri Sirket;
        /// <summary>
        /// Holds the permission object as passed in. The field has the same name as its type, so
        /// inside this class a bare Yetki refers to the field.
        /// </summary>
        Yetki Yetki;
        /// <summary>
        /// Keeps the string passed as the xml argument unchanged; the constructor neither parses
        /// nor validates it, and null or empty input is stored as given.
        /// </summary>
        string Xml;
        /// <summary>
        /// Keeps the gondericiPostaKutusu argument exactly as passed, with no format check in the
        /// constructor.
        /// </summary>
        string GondericiPostaKutusu;



        /// <summary>
        /// Starts as null because the constructor never assigns it, so any member that reads it
        /// must assign it first or handle null.
        /// </summary>
        hm.common.Ubltr.Invoice21.InvoiceType ublinvoice;

        /// <summary>
        /// Manages the top bar and its static text item; the four dock controls below are the areas
        /// where its bars can sit.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Hosts the header editors, the totals group, the grid and the PDF viewer, and arranges
        /// them through the layout items and groups declared below.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtHesaplananKdv;
        private DevExpress.XtraEditors.TextEdit txtToplam;
        private DevExpress.XtraEditors.TextEdit txtToplamIskonto;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.TextEdit txtVergiNo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lyFaturaBilgileri;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lyCariIsim;
        private DevExpress.XtraLayout.LayoutControlItem lyVergiNo;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeNo;
        private DevExpress.XtraLayout.LayoutControlGroup lyAltToplamlar;
        private DevExpress.XtraLayout.LayoutControlItem lyToplamIskonto;
        private DevExpress.XtraLayout.LayoutControlItem lyHesaplananKdv;
        private DevExpress.XtraLayout.LayoutControlItem lyToplam;
        private DevExpress.XtraEditors.SimpleButton btnBelgeOlustur;
        private DevExpress.XtraEditors.TextEdit txtTevkifatTutari;
        private DevExpress.XtraEditors.TextEdit txtOTVTutari;
        private DevExpress.XtraEditors.TextEdit txtOIVTutari;
        private DevExpress.XtraEditors.TextEdit txtGenelToplam;
        private DevExpress.XtraEditors.TextEdit txtParaBirimi;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lyGenelToplam;
        private DevExpress.XtraLayout.LayoutControlItem lyParaBirimi;
        private DevExpress.XtraLayout.LayoutControlItem lyTevkifatTutari;
        private DevExpress.XtraLayout.LayoutControlItem lyOTVTutari;
        private DevExpress.XtraLayout.LayoutControlItem lyOIVTutari;
        /// <summary>
        /// Grid that shows the line items through the gvKalemler view; the repository items that
        /// follow are the in-cell editors its columns use.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grKalemler;
        /// <summary>
        /// Repository items hold editor settings that columns use for in-cell editing; one item can
        /// serve more than one column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsBirim;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsFiyat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsKdv;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsKdvDahil;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsDoviz;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsKur;
        /// <summary>
        /// In-cell editor that picks a value from a dropdown grid with its own view, gridView2, and
        /// that view's three columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rpsDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        /// <summary>
        /// Public, unlike most controls here, so other classes can reach the line-item view
        /// directly; renaming it or reducing its access can break them.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gvKalemler;
        private DevExpress.XtraGrid.Columns.GridColumn colStokID;
        private DevExpress.XtraGrid.Columns.GridColumn colErpDurumu;
        /// <summary>
        /// Search-enabled lookup editor for cells; its dropdown uses
        /// repositoryItemSearchLookUpEdit1View and the five columns that follow.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit rpsStokSecim;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        /// <summary>
        /// One of four public columns, together with colMiktar, colFiyat and colKdvTutari, that
        /// outside code can reach on the grid view; the other columns are private.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsim;
        public DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colTemelMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colTemelBirim;
        public DevExpress.XtraGrid.Columns.GridColumn colFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colIstisnaKodu;
        /// <summary>
        /// Button editors like this one let a cell offer a button next to its text; the same editor
        /// kind is declared for the tevkifat, ÖTV, ÖİV, teslim şartı, hizmet, stok and detail
        /// cells.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsIstisnaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colIstisnaAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvliBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvliTutar;
        public DevExpress.XtraGrid.Columns.GridColumn colKdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn colKur;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizTutari;
        /// <summary>
        /// The six discount columns are declared in pairs, colIskonto1 to colIskonto6 and
        /// colIskontoTutar1 to colIskontoTutar6, so a change to one slot usually needs the same
        /// change to its partner.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto1;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutar1;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutar2;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutar3;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutar4;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutar5;
        private DevExpress.XtraGrid.Columns.GridColumn colIskontoTutar6;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto2;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto3;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto4;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto5;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto6;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvliIndirimliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colVade;
        private DevExpress.XtraGrid.Columns.GridColumn colTevkifatKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsTevkifatKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colTevkifatAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colTevkifatPay;
        private DevExpress.XtraGrid.Columns.GridColumn colTevkifatPayda;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama4;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama5;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama6;
        private DevExpress.XtraGrid.Columns.GridColumn colSeri;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitUyarisi;
        private DevExpress.XtraGrid.Columns.GridColumn colEksiBakiyeUyarisi;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitDisindaIslemiDurdur;
        private DevExpress.XtraGrid.Columns.GridColumn colEksiBakiyedeIslemiDurdur;
        private DevExpress.XtraGrid.Columns.GridColumn colEskiMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colMinimumStok;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxsimumStok;
        private DevExpress.XtraGrid.Columns.GridColumn colBaglantiID;
        private DevExpress.XtraGrid.Columns.GridColumn colBaglantiBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colDepo;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvsizIndirimliBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvsizBirimfiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colOtv;
        private DevExpress.XtraGrid.Columns.GridColumn colOTVKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsOtvKodu;
        private DevExpress.XtraGrid.Columns.GridColumn OTVAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colOtvliBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colOtvliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colOtvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSonFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colStokSeriListesi;
        private DevExpress.XtraGrid.Columns.GridColumn colOiv;
        private DevExpress.XtraGrid.Columns.GridColumn colOIVKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsOivKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colOIVAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colOivTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colOivliBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colOivliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsDetayBilgisi;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimUlke;
        private DevExpress.XtraGrid.Columns.GridColumn TeslimIl;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimSarti;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsTeslimSarti;
        private DevExpress.XtraGrid.Columns.GridColumn colTasimaSekli;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsHizmet;
        private DevExpress.XtraGrid.Columns.GridColumn colKapCinsi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsStok;
        private DevExpress.XtraGrid.Columns.GridColumn colKoliAdeti;
        private DevExpress.XtraGrid.Columns.GridColumn colGtipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOzgulKutle;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupKoduID1;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsimDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup lyPdf;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colHizmetAdi;
        /// <summary>
        /// A DateTimeOffsetEdit keeps the UTC offset with the date, so its value is a
        /// DateTimeOffset, not a DateTime.
        /// </summary>
        private DevExpress.XtraEditors.DateTimeOffsetEdit txtBelgeTarihi;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeTarihi;
        private DevExpress.XtraEditors.TextEdit txtBelgeTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunKodu;
        private DevExpress.XtraLayout.EmptySpaceItem lyAciklama;
        /// <summary>
        /// ButtonEdit rather than TextEdit, so this header field can show a button beside its text,
        /// unlike the other header fields.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCariIsim;
        /// <summary>
        /// DevExpress PDF viewer placed inside the lyPdf group of the layout.
        /// </summary>
        private DevExpress.XtraPdfViewer.PdfViewer webPdf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the object
        /// already exists when the constructor sets its property.
        /// </summary>
        GenelParametre stokParametre = new GenelParametre();
        /// <summary>
        /// Starts null; any code that disposes it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// No argument is checked, so null values are stored as they are. Callers must pass the
        /// connection and command they want this control to share.
        /// </summary>
        public EFaturaIceAktar(SqlConnection baglanti, SqlCommand sorgu, SirketBilgileri sirket, Yetki yetki, string xml, string gondericiPostaKutusu)
        {
            // Runs before any field assignment, so code it triggers still sees Baglanti, Sorgu,
            // Sirket, Yetki, Xml and GondericiPostaKutusu as null; moving the assignments above
            // this call would change that.
            InitializeComponent();
            Baglanti = baglanti;
            Sorgu = sorgu;
            Sirket = sirket;
            Yetki = yetki;
            Xml = xml;
            GondericiPostaKutusu = gondericiPostaKutusu;
            // OndalikFiyat is a string property, so it is given the text "2" and not a number.
            // This is the only change the constructor makes to the parameter object; it keeps all
            // its other defaults.
            stokParametre.OndalikFiyat = "2";
        }
    }
}
