namespace BrideBex.Views
{
    partial class EFaturaIceAktar
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFaturaIceAktar));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rpsMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsBirim = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpsFiyat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsKdv = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsKdvDahil = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpsTutar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsDoviz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpsKur = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsDepo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grKalemler = new DevExpress.XtraGrid.GridControl();
            this.gvKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUrunKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHizmetAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsHizmet = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStokID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErpDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsStok = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemelMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemelBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstisnaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsIstisnaKodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIstisnaAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvliBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutar4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutar5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskontoTutar6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirimTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirimliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvliIndirimliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTevkifatKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsTevkifatKodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTevkifatAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTevkifatPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTevkifatPayda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitUyarisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEksiBakiyeUyarisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitDisindaIslemiDurdur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEksiBakiyedeIslemiDurdur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEskiMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinimumStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxsimumStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaglantiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaglantiBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvsizIndirimliBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvsizBirimfiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOTVKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsOtvKodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.OTVAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtvliBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtvliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSonFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokSeriListesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOIVKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsOivKodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOIVAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOivTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOivliBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOivliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsDetayBilgisi = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTeslimAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeslimUlke = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TeslimIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeslimSarti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsTeslimSarti = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTasimaSekli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKapCinsi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKoliAdeti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGtipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOzgulKutle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupKoduID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokIsimDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.rpsStokSecim = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.webPdf = new DevExpress.XtraPdfViewer.PdfViewer();
            this.txtBelgeTarihi = new DevExpress.XtraEditors.DateTimeOffsetEdit();
            this.btnBelgeOlustur = new DevExpress.XtraEditors.SimpleButton();
            this.txtHesaplananKdv = new DevExpress.XtraEditors.TextEdit();
            this.txtToplam = new DevExpress.XtraEditors.TextEdit();
            this.txtToplamIskonto = new DevExpress.XtraEditors.TextEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.txtVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.txtTevkifatTutari = new DevExpress.XtraEditors.TextEdit();
            this.txtOTVTutari = new DevExpress.XtraEditors.TextEdit();
            this.txtOIVTutari = new DevExpress.XtraEditors.TextEdit();
            this.txtGenelToplam = new DevExpress.XtraEditors.TextEdit();
            this.txtParaBirimi = new DevExpress.XtraEditors.TextEdit();
            this.txtBelgeTipi = new DevExpress.XtraEditors.TextEdit();
            this.txtCariIsim = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyFaturaBilgileri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyVergiNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBelgeNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyCariIsim = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBelgeTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBelgeTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAciklama = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyAltToplamlar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGenelToplam = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyParaBirimi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyToplamIskonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyHesaplananKdv = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyToplam = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTevkifatTutari = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyOTVTutari = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyOIVTutari = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPdf = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rpsMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKdvDahil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDoviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKalemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKalemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsHizmet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsIstisnaKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTevkifatKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsOtvKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsOivKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDetayBilgisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTeslimSarti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStokSecim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananKdv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamIskonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTevkifatTutari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOTVTutari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOIVTutari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenelToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParaBirimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariIsim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFaturaBilgileri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVergiNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCariIsim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAltToplamlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGenelToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyParaBirimi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyToplamIskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyHesaplananKdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTevkifatTutari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyOTVTutari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyOIVTutari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // rpsMiktar
            // 
            this.rpsMiktar.AllowMouseWheel = false;
            this.rpsMiktar.AutoHeight = false;
            this.rpsMiktar.Mask.EditMask = "N2";
            this.rpsMiktar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsMiktar.Mask.UseMaskAsDisplayFormat = true;
            this.rpsMiktar.Name = "rpsMiktar";
            this.rpsMiktar.NullText = "0,0";
            // 
            // rpsBirim
            // 
            this.rpsBirim.AutoHeight = false;
            this.rpsBirim.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsBirim.Name = "rpsBirim";
            this.rpsBirim.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rpsFiyat
            // 
            this.rpsFiyat.AllowMouseWheel = false;
            this.rpsFiyat.AutoHeight = false;
            this.rpsFiyat.Mask.EditMask = "N2";
            this.rpsFiyat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsFiyat.Mask.UseMaskAsDisplayFormat = true;
            this.rpsFiyat.Name = "rpsFiyat";
            this.rpsFiyat.NullText = "0,0";
            // 
            // rpsKdv
            // 
            this.rpsKdv.AllowMouseWheel = false;
            this.rpsKdv.AutoHeight = false;
            this.rpsKdv.Mask.EditMask = "N0";
            this.rpsKdv.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsKdv.Mask.UseMaskAsDisplayFormat = true;
            this.rpsKdv.MaxLength = 2;
            this.rpsKdv.Name = "rpsKdv";
            // 
            // rpsKdvDahil
            // 
            this.rpsKdvDahil.AutoHeight = false;
            this.rpsKdvDahil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsKdvDahil.Items.AddRange(new object[] {
            "Dahil",
            "Hariç"});
            this.rpsKdvDahil.Name = "rpsKdvDahil";
            this.rpsKdvDahil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rpsTutar
            // 
            this.rpsTutar.AllowMouseWheel = false;
            this.rpsTutar.AutoHeight = false;
            this.rpsTutar.Mask.EditMask = "N2";
            this.rpsTutar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsTutar.Mask.UseMaskAsDisplayFormat = true;
            this.rpsTutar.Name = "rpsTutar";
            this.rpsTutar.NullText = "0,0";
            // 
            // rpsDoviz
            // 
            this.rpsDoviz.AutoHeight = false;
            this.rpsDoviz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsDoviz.Name = "rpsDoviz";
            this.rpsDoviz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rpsKur
            // 
            this.rpsKur.AllowMouseWheel = false;
            this.rpsKur.AutoHeight = false;
            this.rpsKur.Mask.EditMask = "N4";
            this.rpsKur.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsKur.Mask.UseMaskAsDisplayFormat = true;
            this.rpsKur.Name = "rpsKur";
            // 
            // rpsDepo
            // 
            this.rpsDepo.AutoHeight = false;
            this.rpsDepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsDepo.DisplayMember = "DepoIsim";
            this.rpsDepo.Name = "rpsDepo";
            this.rpsDepo.NullText = "";
            this.rpsDepo.PopupView = this.gridView2;
            this.rpsDepo.ValueMember = "DepoID";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80});
            this.gridView2.DetailHeight = 349;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "DepoID";
            this.gridColumn78.FieldName = "DepoID";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "Depo Kod";
            this.gridColumn79.FieldName = "DepoKod";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 0;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "Depo İsim";
            this.gridColumn80.FieldName = "DepoIsim";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 1;
            // 
            // grKalemler
            // 
            this.grKalemler.Cursor = System.Windows.Forms.Cursors.Default;
            this.grKalemler.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grKalemler.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grKalemler.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grKalemler.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grKalemler.EmbeddedNavigator.TextStringFormat = "Toplam Satır Sayısı : {1}, Şu anda bulunduğunuz satır : {0}";
            this.grKalemler.Location = new System.Drawing.Point(4, 103);
            this.grKalemler.MainView = this.gvKalemler;
            this.grKalemler.MenuManager = this.barManager1;
            this.grKalemler.Name = "grKalemler";
            this.grKalemler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsBirim,
            this.rpsMiktar,
            this.rpsTutar,
            this.rpsDoviz,
            this.rpsKdvDahil,
            this.rpsKur,
            this.rpsKdv,
            this.rpsDepo,
            this.rpsStokSecim,
            this.rpsFiyat,
            this.rpsIstisnaKodu,
            this.rpsOtvKodu,
            this.rpsOivKodu,
            this.rpsTevkifatKodu,
            this.rpsDetayBilgisi,
            this.rpsTeslimSarti,
            this.rpsHizmet,
            this.rpsStok});
            this.grKalemler.Size = new System.Drawing.Size(824, 471);
            this.grKalemler.TabIndex = 19;
            this.grKalemler.UseEmbeddedNavigator = true;
            this.grKalemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKalemler});
            // 
            // gvKalemler
            // 
            this.gvKalemler.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvKalemler.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvKalemler.Appearance.OddRow.BackColor = System.Drawing.Color.LemonChiffon;
            this.gvKalemler.Appearance.OddRow.Options.UseBackColor = true;
            this.gvKalemler.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvKalemler.Appearance.Row.Options.UseFont = true;
            this.gvKalemler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUrunKodu,
            this.colUrunAdi,
            this.colHizmetAdi,
            this.colStokID,
            this.colErpDurumu,
            this.colID,
            this.colSira,
            this.colStokKodu,
            this.colStokIsim,
            this.colMiktar,
            this.colBirim,
            this.colTemelMiktar,
            this.colTemelBirim,
            this.colFiyat,
            this.colKdv,
            this.colKdvDurumu,
            this.colIstisnaKodu,
            this.colIstisnaAciklama,
            this.colKdvliBirimFiyat,
            this.colKdvliTutar,
            this.colKdvTutari,
            this.colDoviz,
            this.colKur,
            this.colDovizFiyat,
            this.colDovizTutari,
            this.colIskonto1,
            this.colIskontoTutar1,
            this.colIskontoTutar2,
            this.colIskontoTutar3,
            this.colIskontoTutar4,
            this.colIskontoTutar5,
            this.colIskontoTutar6,
            this.colIskonto2,
            this.colIskonto3,
            this.colIskonto4,
            this.colIskonto5,
            this.colIskonto6,
            this.colTutar,
            this.colIndirimTutari,
            this.colIndirimliTutar,
            this.colKdvliIndirimliTutar,
            this.colVade,
            this.colTevkifatKodu,
            this.colTevkifatAciklama,
            this.colTevkifatPay,
            this.colTevkifatPayda,
            this.colAciklama1,
            this.colAciklama2,
            this.colAciklama3,
            this.colAciklama4,
            this.colAciklama5,
            this.colAciklama6,
            this.colSeri,
            this.colLimitUyarisi,
            this.colEksiBakiyeUyarisi,
            this.colLimitDisindaIslemiDurdur,
            this.colEksiBakiyedeIslemiDurdur,
            this.colEskiMiktar,
            this.colMinimumStok,
            this.colMaxsimumStok,
            this.colBaglantiID,
            this.colBaglantiBelgeNo,
            this.colBarkod,
            this.colDepo,
            this.colKdvsizIndirimliBirimFiyat,
            this.colKdvsizBirimfiyat,
            this.colOtv,
            this.colOTVKodu,
            this.OTVAciklama,
            this.colOtvliBirimFiyat,
            this.colOtvliTutar,
            this.colOtvTutari,
            this.colCariSonFiyat,
            this.colStokSeriListesi,
            this.colOiv,
            this.colOIVKodu,
            this.colOIVAciklama,
            this.colOivTutari,
            this.colOivliBirimFiyat,
            this.colOivliTutar,
            this.gridColumn114,
            this.colTeslimAdres,
            this.colTeslimUlke,
            this.TeslimIl,
            this.colTeslimSarti,
            this.colTasimaSekli,
            this.colKapCinsi,
            this.colKoliAdeti,
            this.colGtipNo,
            this.colOzgulKutle,
            this.colGrupKoduID1,
            this.colStokIsimDefault});
            this.gvKalemler.DetailHeight = 349;
            this.gvKalemler.GridControl = this.grKalemler;
            this.gvKalemler.Name = "gvKalemler";
            this.gvKalemler.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvKalemler.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvKalemler.OptionsCustomization.AllowFilter = false;
            this.gvKalemler.OptionsCustomization.AllowGroup = false;
            this.gvKalemler.OptionsCustomization.AllowSort = false;
            this.gvKalemler.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvKalemler.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gvKalemler.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvKalemler.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gvKalemler.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gvKalemler.OptionsMenu.ShowSplitItem = false;
            this.gvKalemler.OptionsView.ColumnAutoWidth = false;
            this.gvKalemler.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvKalemler.OptionsView.ShowGroupPanel = false;
            this.gvKalemler.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvKalemler_RowClick);
            this.gvKalemler.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvKalemler_CustomDrawCell);
            // 
            // colUrunKodu
            // 
            this.colUrunKodu.Caption = "Ürün Kodu";
            this.colUrunKodu.FieldName = "UrunKodu";
            this.colUrunKodu.Name = "colUrunKodu";
            this.colUrunKodu.Visible = true;
            this.colUrunKodu.VisibleIndex = 0;
            // 
            // colUrunAdi
            // 
            this.colUrunAdi.Caption = "Ürün Adı";
            this.colUrunAdi.FieldName = "UrunAdi";
            this.colUrunAdi.Name = "colUrunAdi";
            this.colUrunAdi.Visible = true;
            this.colUrunAdi.VisibleIndex = 3;
            this.colUrunAdi.Width = 97;
            // 
            // colHizmetAdi
            // 
            this.colHizmetAdi.Caption = "HizmetAdi";
            this.colHizmetAdi.ColumnEdit = this.rpsHizmet;
            this.colHizmetAdi.FieldName = "HizmetAdi";
            this.colHizmetAdi.Name = "colHizmetAdi";
            this.colHizmetAdi.Visible = true;
            this.colHizmetAdi.VisibleIndex = 5;
            this.colHizmetAdi.Width = 136;
            // 
            // rpsHizmet
            // 
            this.rpsHizmet.AutoHeight = false;
            editorButtonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions9.Image")));
            this.rpsHizmet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsHizmet.Name = "rpsHizmet";
            this.rpsHizmet.ReadOnly = true;
            this.rpsHizmet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpsHizmet_ButtonClick);
            // 
            // colStokID
            // 
            this.colStokID.Caption = "Stok ID";
            this.colStokID.FieldName = "StokID";
            this.colStokID.Name = "colStokID";
            this.colStokID.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colErpDurumu
            // 
            this.colErpDurumu.Caption = "ERP Durumu";
            this.colErpDurumu.FieldName = "ErpDurumu";
            this.colErpDurumu.Name = "colErpDurumu";
            this.colErpDurumu.OptionsColumn.ShowInCustomizationForm = false;
            this.colErpDurumu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colErpDurumu.Width = 145;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "StokHareketleriID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowShowHide = false;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 35;
            this.colID.Width = 46;
            // 
            // colSira
            // 
            this.colSira.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSira.AppearanceCell.Options.UseFont = true;
            this.colSira.Caption = "Sıra";
            this.colSira.FieldName = "Sira";
            this.colSira.Name = "colSira";
            this.colSira.OptionsColumn.AllowEdit = false;
            this.colSira.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSira.OptionsColumn.ReadOnly = true;
            this.colSira.Visible = true;
            this.colSira.VisibleIndex = 1;
            this.colSira.Width = 31;
            // 
            // colStokKodu
            // 
            this.colStokKodu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colStokKodu.AppearanceCell.Options.UseFont = true;
            this.colStokKodu.Caption = "Stok Kodu";
            this.colStokKodu.FieldName = "StokKod";
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.Visible = true;
            this.colStokKodu.VisibleIndex = 2;
            this.colStokKodu.Width = 68;
            // 
            // colStokIsim
            // 
            this.colStokIsim.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colStokIsim.AppearanceCell.Options.UseFont = true;
            this.colStokIsim.Caption = "Stok İsim";
            this.colStokIsim.ColumnEdit = this.rpsStok;
            this.colStokIsim.FieldName = "StokIsim";
            this.colStokIsim.Name = "colStokIsim";
            this.colStokIsim.Visible = true;
            this.colStokIsim.VisibleIndex = 4;
            this.colStokIsim.Width = 148;
            // 
            // rpsStok
            // 
            this.rpsStok.AutoHeight = false;
            editorButtonImageOptions10.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions10.Image")));
            this.rpsStok.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsStok.Name = "rpsStok";
            this.rpsStok.ReadOnly = true;
            this.rpsStok.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpsStok_ButtonClick);
            // 
            // colMiktar
            // 
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.ColumnEdit = this.rpsMiktar;
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 6;
            this.colMiktar.Width = 46;
            // 
            // colBirim
            // 
            this.colBirim.Caption = "Birim";
            this.colBirim.ColumnEdit = this.rpsBirim;
            this.colBirim.FieldName = "Birim";
            this.colBirim.Name = "colBirim";
            this.colBirim.Visible = true;
            this.colBirim.VisibleIndex = 7;
            this.colBirim.Width = 45;
            // 
            // colTemelMiktar
            // 
            this.colTemelMiktar.Caption = "Temel Miktar";
            this.colTemelMiktar.ColumnEdit = this.rpsMiktar;
            this.colTemelMiktar.FieldName = "TemelMiktar";
            this.colTemelMiktar.Name = "colTemelMiktar";
            this.colTemelMiktar.OptionsColumn.AllowEdit = false;
            this.colTemelMiktar.OptionsColumn.ReadOnly = true;
            this.colTemelMiktar.Visible = true;
            this.colTemelMiktar.VisibleIndex = 36;
            this.colTemelMiktar.Width = 70;
            // 
            // colTemelBirim
            // 
            this.colTemelBirim.Caption = "Temel Birim";
            this.colTemelBirim.FieldName = "TemelBirim";
            this.colTemelBirim.Name = "colTemelBirim";
            this.colTemelBirim.OptionsColumn.AllowEdit = false;
            this.colTemelBirim.OptionsColumn.ReadOnly = true;
            this.colTemelBirim.Visible = true;
            this.colTemelBirim.VisibleIndex = 37;
            this.colTemelBirim.Width = 63;
            // 
            // colFiyat
            // 
            this.colFiyat.Caption = "Birim Fiyat";
            this.colFiyat.ColumnEdit = this.rpsFiyat;
            this.colFiyat.FieldName = "Fiyat";
            this.colFiyat.Name = "colFiyat";
            this.colFiyat.Visible = true;
            this.colFiyat.VisibleIndex = 8;
            this.colFiyat.Width = 82;
            // 
            // colKdv
            // 
            this.colKdv.Caption = "Kdv";
            this.colKdv.ColumnEdit = this.rpsKdv;
            this.colKdv.FieldName = "Kdv";
            this.colKdv.Name = "colKdv";
            this.colKdv.OptionsColumn.AllowShowHide = false;
            this.colKdv.Visible = true;
            this.colKdv.VisibleIndex = 12;
            this.colKdv.Width = 28;
            // 
            // colKdvDurumu
            // 
            this.colKdvDurumu.Caption = "Kdv Durumu";
            this.colKdvDurumu.ColumnEdit = this.rpsKdvDahil;
            this.colKdvDurumu.FieldName = "KdvDahil";
            this.colKdvDurumu.Name = "colKdvDurumu";
            this.colKdvDurumu.OptionsColumn.AllowShowHide = false;
            this.colKdvDurumu.Visible = true;
            this.colKdvDurumu.VisibleIndex = 13;
            this.colKdvDurumu.Width = 82;
            // 
            // colIstisnaKodu
            // 
            this.colIstisnaKodu.Caption = "İstisna Kodu";
            this.colIstisnaKodu.ColumnEdit = this.rpsIstisnaKodu;
            this.colIstisnaKodu.FieldName = "IstisnaKodu";
            this.colIstisnaKodu.Name = "colIstisnaKodu";
            this.colIstisnaKodu.Visible = true;
            this.colIstisnaKodu.VisibleIndex = 14;
            // 
            // rpsIstisnaKodu
            // 
            this.rpsIstisnaKodu.AutoHeight = false;
            editorButtonImageOptions11.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions11.Image")));
            this.rpsIstisnaKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsIstisnaKodu.Name = "rpsIstisnaKodu";
            this.rpsIstisnaKodu.ReadOnly = true;
            // 
            // colIstisnaAciklama
            // 
            this.colIstisnaAciklama.Caption = "İstisna Açıklama";
            this.colIstisnaAciklama.FieldName = "IstisnaAciklama";
            this.colIstisnaAciklama.Name = "colIstisnaAciklama";
            this.colIstisnaAciklama.OptionsColumn.AllowEdit = false;
            this.colIstisnaAciklama.Visible = true;
            this.colIstisnaAciklama.VisibleIndex = 15;
            // 
            // colKdvliBirimFiyat
            // 
            this.colKdvliBirimFiyat.Caption = "Kdvli Birim Fiyat";
            this.colKdvliBirimFiyat.ColumnEdit = this.rpsFiyat;
            this.colKdvliBirimFiyat.FieldName = "KdvliBirimFiyat";
            this.colKdvliBirimFiyat.Name = "colKdvliBirimFiyat";
            this.colKdvliBirimFiyat.OptionsColumn.AllowEdit = false;
            this.colKdvliBirimFiyat.Visible = true;
            this.colKdvliBirimFiyat.VisibleIndex = 16;
            // 
            // colKdvliTutar
            // 
            this.colKdvliTutar.Caption = "Kdv\'li Tutar";
            this.colKdvliTutar.ColumnEdit = this.rpsTutar;
            this.colKdvliTutar.FieldName = "KdvliTutar";
            this.colKdvliTutar.Name = "colKdvliTutar";
            this.colKdvliTutar.OptionsColumn.AllowEdit = false;
            this.colKdvliTutar.Visible = true;
            this.colKdvliTutar.VisibleIndex = 17;
            // 
            // colKdvTutari
            // 
            this.colKdvTutari.Caption = "Kdv Tutarı";
            this.colKdvTutari.ColumnEdit = this.rpsFiyat;
            this.colKdvTutari.FieldName = "KdvTutari";
            this.colKdvTutari.Name = "colKdvTutari";
            this.colKdvTutari.OptionsColumn.AllowEdit = false;
            this.colKdvTutari.Visible = true;
            this.colKdvTutari.VisibleIndex = 18;
            // 
            // colDoviz
            // 
            this.colDoviz.Caption = "Döviz";
            this.colDoviz.ColumnEdit = this.rpsDoviz;
            this.colDoviz.FieldName = "DovizKod";
            this.colDoviz.Name = "colDoviz";
            this.colDoviz.Visible = true;
            this.colDoviz.VisibleIndex = 38;
            // 
            // colKur
            // 
            this.colKur.Caption = "Kur";
            this.colKur.ColumnEdit = this.rpsKur;
            this.colKur.FieldName = "Kur";
            this.colKur.Name = "colKur";
            this.colKur.Visible = true;
            this.colKur.VisibleIndex = 39;
            // 
            // colDovizFiyat
            // 
            this.colDovizFiyat.Caption = "Döviz Fiyatı";
            this.colDovizFiyat.ColumnEdit = this.rpsFiyat;
            this.colDovizFiyat.FieldName = "DovizFiyat";
            this.colDovizFiyat.Name = "colDovizFiyat";
            this.colDovizFiyat.Visible = true;
            this.colDovizFiyat.VisibleIndex = 42;
            // 
            // colDovizTutari
            // 
            this.colDovizTutari.Caption = "Döviz Tutarı";
            this.colDovizTutari.ColumnEdit = this.rpsTutar;
            this.colDovizTutari.FieldName = "DovizTutar";
            this.colDovizTutari.Name = "colDovizTutari";
            this.colDovizTutari.OptionsColumn.AllowEdit = false;
            this.colDovizTutari.Visible = true;
            this.colDovizTutari.VisibleIndex = 43;
            // 
            // colIskonto1
            // 
            this.colIskonto1.Caption = "İsk1";
            this.colIskonto1.ColumnEdit = this.rpsTutar;
            this.colIskonto1.FieldName = "Iskonto1";
            this.colIskonto1.Name = "colIskonto1";
            this.colIskonto1.Visible = true;
            this.colIskonto1.VisibleIndex = 9;
            this.colIskonto1.Width = 64;
            // 
            // colIskontoTutar1
            // 
            this.colIskontoTutar1.Caption = "İskTutar 1";
            this.colIskontoTutar1.ColumnEdit = this.rpsTutar;
            this.colIskontoTutar1.FieldName = "IskontoTutar1";
            this.colIskontoTutar1.Name = "colIskontoTutar1";
            this.colIskontoTutar1.Visible = true;
            this.colIskontoTutar1.VisibleIndex = 25;
            // 
            // colIskontoTutar2
            // 
            this.colIskontoTutar2.Caption = "İskTutar2";
            this.colIskontoTutar2.ColumnEdit = this.rpsTutar;
            this.colIskontoTutar2.FieldName = "IskontoTutar2";
            this.colIskontoTutar2.Name = "colIskontoTutar2";
            this.colIskontoTutar2.Visible = true;
            this.colIskontoTutar2.VisibleIndex = 26;
            // 
            // colIskontoTutar3
            // 
            this.colIskontoTutar3.Caption = "İskTutar3";
            this.colIskontoTutar3.ColumnEdit = this.rpsTutar;
            this.colIskontoTutar3.FieldName = "IskontoTutar3";
            this.colIskontoTutar3.Name = "colIskontoTutar3";
            this.colIskontoTutar3.Visible = true;
            this.colIskontoTutar3.VisibleIndex = 27;
            // 
            // colIskontoTutar4
            // 
            this.colIskontoTutar4.Caption = "İskTutar4";
            this.colIskontoTutar4.ColumnEdit = this.rpsTutar;
            this.colIskontoTutar4.FieldName = "IskontoTutar4";
            this.colIskontoTutar4.Name = "colIskontoTutar4";
            this.colIskontoTutar4.Visible = true;
            this.colIskontoTutar4.VisibleIndex = 28;
            // 
            // colIskontoTutar5
            // 
            this.colIskontoTutar5.Caption = "İskTutar5";
            this.colIskontoTutar5.ColumnEdit = this.rpsTutar;
            this.colIskontoTutar5.FieldName = "IskontoTutar5";
            this.colIskontoTutar5.Name = "colIskontoTutar5";
            this.colIskontoTutar5.Visible = true;
            this.colIskontoTutar5.VisibleIndex = 29;
            // 
            // colIskontoTutar6
            // 
            this.colIskontoTutar6.Caption = "İskTutar6";
            this.colIskontoTutar6.ColumnEdit = this.rpsTutar;
            this.colIskontoTutar6.FieldName = "IskontoTutar6";
            this.colIskontoTutar6.Name = "colIskontoTutar6";
            this.colIskontoTutar6.Visible = true;
            this.colIskontoTutar6.VisibleIndex = 30;
            // 
            // colIskonto2
            // 
            this.colIskonto2.Caption = "İsk2";
            this.colIskonto2.ColumnEdit = this.rpsTutar;
            this.colIskonto2.FieldName = "Iskonto2";
            this.colIskonto2.Name = "colIskonto2";
            this.colIskonto2.Visible = true;
            this.colIskonto2.VisibleIndex = 10;
            this.colIskonto2.Width = 57;
            // 
            // colIskonto3
            // 
            this.colIskonto3.Caption = "İsk3";
            this.colIskonto3.ColumnEdit = this.rpsTutar;
            this.colIskonto3.FieldName = "Iskonto3";
            this.colIskonto3.Name = "colIskonto3";
            this.colIskonto3.Visible = true;
            this.colIskonto3.VisibleIndex = 11;
            this.colIskonto3.Width = 57;
            // 
            // colIskonto4
            // 
            this.colIskonto4.Caption = "İsk4";
            this.colIskonto4.ColumnEdit = this.rpsTutar;
            this.colIskonto4.FieldName = "Iskonto4";
            this.colIskonto4.Name = "colIskonto4";
            this.colIskonto4.Visible = true;
            this.colIskonto4.VisibleIndex = 44;
            this.colIskonto4.Width = 56;
            // 
            // colIskonto5
            // 
            this.colIskonto5.Caption = "İsk5";
            this.colIskonto5.FieldName = "Iskonto5";
            this.colIskonto5.Name = "colIskonto5";
            this.colIskonto5.Visible = true;
            this.colIskonto5.VisibleIndex = 45;
            this.colIskonto5.Width = 55;
            // 
            // colIskonto6
            // 
            this.colIskonto6.Caption = "İsk6";
            this.colIskonto6.FieldName = "Iskonto6";
            this.colIskonto6.Name = "colIskonto6";
            this.colIskonto6.Visible = true;
            this.colIskonto6.VisibleIndex = 46;
            this.colIskonto6.Width = 55;
            // 
            // colTutar
            // 
            this.colTutar.Caption = "Tutar";
            this.colTutar.ColumnEdit = this.rpsTutar;
            this.colTutar.FieldName = "Tutar";
            this.colTutar.Name = "colTutar";
            this.colTutar.OptionsColumn.AllowEdit = false;
            this.colTutar.Visible = true;
            this.colTutar.VisibleIndex = 19;
            this.colTutar.Width = 139;
            // 
            // colIndirimTutari
            // 
            this.colIndirimTutari.Caption = "İndirim Tutarı";
            this.colIndirimTutari.ColumnEdit = this.rpsTutar;
            this.colIndirimTutari.FieldName = "IndirimTutari";
            this.colIndirimTutari.Name = "colIndirimTutari";
            this.colIndirimTutari.OptionsColumn.AllowEdit = false;
            this.colIndirimTutari.Visible = true;
            this.colIndirimTutari.VisibleIndex = 20;
            // 
            // colIndirimliTutar
            // 
            this.colIndirimliTutar.Caption = "İndirimli Tutar";
            this.colIndirimliTutar.ColumnEdit = this.rpsTutar;
            this.colIndirimliTutar.FieldName = "IndirimliTutar";
            this.colIndirimliTutar.Name = "colIndirimliTutar";
            this.colIndirimliTutar.OptionsColumn.AllowEdit = false;
            this.colIndirimliTutar.Visible = true;
            this.colIndirimliTutar.VisibleIndex = 21;
            // 
            // colKdvliIndirimliTutar
            // 
            this.colKdvliIndirimliTutar.AppearanceCell.Options.UseTextOptions = true;
            this.colKdvliIndirimliTutar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colKdvliIndirimliTutar.Caption = "Kdv\'li İndirimli Tutar";
            this.colKdvliIndirimliTutar.ColumnEdit = this.rpsTutar;
            this.colKdvliIndirimliTutar.FieldName = "KdvliIndirimliTutar";
            this.colKdvliIndirimliTutar.Name = "colKdvliIndirimliTutar";
            this.colKdvliIndirimliTutar.Visible = true;
            this.colKdvliIndirimliTutar.VisibleIndex = 22;
            // 
            // colVade
            // 
            this.colVade.Caption = "Vade";
            this.colVade.ColumnEdit = this.rpsKdv;
            this.colVade.FieldName = "Vade";
            this.colVade.Name = "colVade";
            this.colVade.Visible = true;
            this.colVade.VisibleIndex = 47;
            // 
            // colTevkifatKodu
            // 
            this.colTevkifatKodu.Caption = "Tevkifat Kodu";
            this.colTevkifatKodu.ColumnEdit = this.rpsTevkifatKodu;
            this.colTevkifatKodu.FieldName = "TevkifatKodu";
            this.colTevkifatKodu.Name = "colTevkifatKodu";
            this.colTevkifatKodu.OptionsColumn.AllowEdit = false;
            this.colTevkifatKodu.Visible = true;
            this.colTevkifatKodu.VisibleIndex = 40;
            // 
            // rpsTevkifatKodu
            // 
            this.rpsTevkifatKodu.AutoHeight = false;
            editorButtonImageOptions12.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions12.Image")));
            this.rpsTevkifatKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsTevkifatKodu.Name = "rpsTevkifatKodu";
            this.rpsTevkifatKodu.ReadOnly = true;
            // 
            // colTevkifatAciklama
            // 
            this.colTevkifatAciklama.Caption = "Tevkifat Açıklama";
            this.colTevkifatAciklama.FieldName = "TevkifatAciklama";
            this.colTevkifatAciklama.Name = "colTevkifatAciklama";
            this.colTevkifatAciklama.OptionsColumn.AllowEdit = false;
            this.colTevkifatAciklama.Visible = true;
            this.colTevkifatAciklama.VisibleIndex = 41;
            // 
            // colTevkifatPay
            // 
            this.colTevkifatPay.Caption = "Tevkifat Pay";
            this.colTevkifatPay.ColumnEdit = this.rpsKdv;
            this.colTevkifatPay.FieldName = "TevkifatPay";
            this.colTevkifatPay.Name = "colTevkifatPay";
            this.colTevkifatPay.OptionsColumn.AllowEdit = false;
            this.colTevkifatPay.Visible = true;
            this.colTevkifatPay.VisibleIndex = 50;
            // 
            // colTevkifatPayda
            // 
            this.colTevkifatPayda.Caption = "Tevkifat Payda";
            this.colTevkifatPayda.ColumnEdit = this.rpsKdv;
            this.colTevkifatPayda.FieldName = "TevkifatPayda";
            this.colTevkifatPayda.Name = "colTevkifatPayda";
            this.colTevkifatPayda.OptionsColumn.AllowEdit = false;
            this.colTevkifatPayda.Visible = true;
            this.colTevkifatPayda.VisibleIndex = 51;
            // 
            // colAciklama1
            // 
            this.colAciklama1.Caption = "Açıklama 1";
            this.colAciklama1.FieldName = "Aciklama1";
            this.colAciklama1.Name = "colAciklama1";
            this.colAciklama1.Visible = true;
            this.colAciklama1.VisibleIndex = 52;
            // 
            // colAciklama2
            // 
            this.colAciklama2.Caption = "Açıklama 2";
            this.colAciklama2.FieldName = "Aciklama2";
            this.colAciklama2.Name = "colAciklama2";
            this.colAciklama2.Visible = true;
            this.colAciklama2.VisibleIndex = 53;
            // 
            // colAciklama3
            // 
            this.colAciklama3.Caption = "Açıklama 3";
            this.colAciklama3.FieldName = "Aciklama3";
            this.colAciklama3.Name = "colAciklama3";
            this.colAciklama3.Visible = true;
            this.colAciklama3.VisibleIndex = 54;
            // 
            // colAciklama4
            // 
            this.colAciklama4.Caption = "Açıklama 4";
            this.colAciklama4.FieldName = "Aciklama4";
            this.colAciklama4.Name = "colAciklama4";
            this.colAciklama4.Visible = true;
            this.colAciklama4.VisibleIndex = 55;
            // 
            // colAciklama5
            // 
            this.colAciklama5.Caption = "Açıklama 5";
            this.colAciklama5.FieldName = "Aciklama5";
            this.colAciklama5.Name = "colAciklama5";
            this.colAciklama5.Visible = true;
            this.colAciklama5.VisibleIndex = 48;
            // 
            // colAciklama6
            // 
            this.colAciklama6.Caption = "Açıklama 6";
            this.colAciklama6.FieldName = "Aciklama6";
            this.colAciklama6.Name = "colAciklama6";
            this.colAciklama6.Visible = true;
            this.colAciklama6.VisibleIndex = 49;
            // 
            // colSeri
            // 
            this.colSeri.Caption = "Seri";
            this.colSeri.FieldName = "Seri";
            this.colSeri.Name = "colSeri";
            this.colSeri.OptionsColumn.AllowEdit = false;
            this.colSeri.Visible = true;
            this.colSeri.VisibleIndex = 56;
            // 
            // colLimitUyarisi
            // 
            this.colLimitUyarisi.Caption = "LimitUyarisi";
            this.colLimitUyarisi.FieldName = "LimitUyarisi";
            this.colLimitUyarisi.Name = "colLimitUyarisi";
            this.colLimitUyarisi.OptionsColumn.AllowEdit = false;
            this.colLimitUyarisi.Visible = true;
            this.colLimitUyarisi.VisibleIndex = 57;
            // 
            // colEksiBakiyeUyarisi
            // 
            this.colEksiBakiyeUyarisi.Caption = "EksiBakiyeUyarisi";
            this.colEksiBakiyeUyarisi.FieldName = "EksiBakiyeUyarisi";
            this.colEksiBakiyeUyarisi.Name = "colEksiBakiyeUyarisi";
            this.colEksiBakiyeUyarisi.OptionsColumn.AllowEdit = false;
            this.colEksiBakiyeUyarisi.Visible = true;
            this.colEksiBakiyeUyarisi.VisibleIndex = 58;
            // 
            // colLimitDisindaIslemiDurdur
            // 
            this.colLimitDisindaIslemiDurdur.Caption = "LimitDisindaIslemiDurdur";
            this.colLimitDisindaIslemiDurdur.FieldName = "LimitDisindaIslemiDurdur";
            this.colLimitDisindaIslemiDurdur.Name = "colLimitDisindaIslemiDurdur";
            this.colLimitDisindaIslemiDurdur.OptionsColumn.AllowEdit = false;
            this.colLimitDisindaIslemiDurdur.Visible = true;
            this.colLimitDisindaIslemiDurdur.VisibleIndex = 59;
            // 
            // colEksiBakiyedeIslemiDurdur
            // 
            this.colEksiBakiyedeIslemiDurdur.Caption = "EksiBakiyedeIslemiDurdur";
            this.colEksiBakiyedeIslemiDurdur.FieldName = "EksiBakiyedeIslemiDurdur";
            this.colEksiBakiyedeIslemiDurdur.Name = "colEksiBakiyedeIslemiDurdur";
            this.colEksiBakiyedeIslemiDurdur.OptionsColumn.AllowEdit = false;
            this.colEksiBakiyedeIslemiDurdur.Visible = true;
            this.colEksiBakiyedeIslemiDurdur.VisibleIndex = 60;
            // 
            // colEskiMiktar
            // 
            this.colEskiMiktar.Caption = "EskiMiktar";
            this.colEskiMiktar.FieldName = "EskiMiktar";
            this.colEskiMiktar.Name = "colEskiMiktar";
            this.colEskiMiktar.OptionsColumn.AllowEdit = false;
            this.colEskiMiktar.Visible = true;
            this.colEskiMiktar.VisibleIndex = 61;
            // 
            // colMinimumStok
            // 
            this.colMinimumStok.Caption = "MinimumStok";
            this.colMinimumStok.FieldName = "MinimumStok";
            this.colMinimumStok.Name = "colMinimumStok";
            this.colMinimumStok.Visible = true;
            this.colMinimumStok.VisibleIndex = 62;
            // 
            // colMaxsimumStok
            // 
            this.colMaxsimumStok.Caption = "MaxsimumStok";
            this.colMaxsimumStok.FieldName = "MaxsimumStok";
            this.colMaxsimumStok.Name = "colMaxsimumStok";
            this.colMaxsimumStok.Visible = true;
            this.colMaxsimumStok.VisibleIndex = 63;
            // 
            // colBaglantiID
            // 
            this.colBaglantiID.Caption = "BaglantiID";
            this.colBaglantiID.FieldName = "BaglantiID";
            this.colBaglantiID.Name = "colBaglantiID";
            this.colBaglantiID.Visible = true;
            this.colBaglantiID.VisibleIndex = 64;
            // 
            // colBaglantiBelgeNo
            // 
            this.colBaglantiBelgeNo.Caption = "Bağlantı Belge No";
            this.colBaglantiBelgeNo.FieldName = "BaglantiBelgeNo";
            this.colBaglantiBelgeNo.Name = "colBaglantiBelgeNo";
            this.colBaglantiBelgeNo.OptionsColumn.AllowEdit = false;
            this.colBaglantiBelgeNo.Visible = true;
            this.colBaglantiBelgeNo.VisibleIndex = 65;
            // 
            // colBarkod
            // 
            this.colBarkod.Caption = "Barkod";
            this.colBarkod.FieldName = "Barkod";
            this.colBarkod.Name = "colBarkod";
            this.colBarkod.Visible = true;
            this.colBarkod.VisibleIndex = 67;
            // 
            // colDepo
            // 
            this.colDepo.Caption = "Depo";
            this.colDepo.ColumnEdit = this.rpsDepo;
            this.colDepo.FieldName = "DepoID";
            this.colDepo.Name = "colDepo";
            this.colDepo.OptionsColumn.AllowShowHide = false;
            this.colDepo.Visible = true;
            this.colDepo.VisibleIndex = 68;
            // 
            // colKdvsizIndirimliBirimFiyat
            // 
            this.colKdvsizIndirimliBirimFiyat.Caption = "Kdv\'siz İndirimli Birim Fiyat";
            this.colKdvsizIndirimliBirimFiyat.ColumnEdit = this.rpsFiyat;
            this.colKdvsizIndirimliBirimFiyat.FieldName = "KdvsizIndirimliBirimFiyat";
            this.colKdvsizIndirimliBirimFiyat.Name = "colKdvsizIndirimliBirimFiyat";
            this.colKdvsizIndirimliBirimFiyat.Visible = true;
            this.colKdvsizIndirimliBirimFiyat.VisibleIndex = 34;
            // 
            // colKdvsizBirimfiyat
            // 
            this.colKdvsizBirimfiyat.Caption = "Kdv\'siz Birim Fiyat";
            this.colKdvsizBirimfiyat.ColumnEdit = this.rpsFiyat;
            this.colKdvsizBirimfiyat.FieldName = "KdvsizBirimFiyat";
            this.colKdvsizBirimfiyat.Name = "colKdvsizBirimfiyat";
            this.colKdvsizBirimfiyat.Visible = true;
            this.colKdvsizBirimfiyat.VisibleIndex = 23;
            // 
            // colOtv
            // 
            this.colOtv.Caption = "Otv";
            this.colOtv.ColumnEdit = this.rpsMiktar;
            this.colOtv.FieldName = "Otv";
            this.colOtv.Name = "colOtv";
            this.colOtv.Visible = true;
            this.colOtv.VisibleIndex = 24;
            // 
            // colOTVKodu
            // 
            this.colOTVKodu.Caption = "ÖTV Kodu";
            this.colOTVKodu.ColumnEdit = this.rpsOtvKodu;
            this.colOTVKodu.FieldName = "OTVKodu";
            this.colOTVKodu.Name = "colOTVKodu";
            this.colOTVKodu.Visible = true;
            this.colOTVKodu.VisibleIndex = 71;
            // 
            // rpsOtvKodu
            // 
            this.rpsOtvKodu.AutoHeight = false;
            editorButtonImageOptions13.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions13.Image")));
            this.rpsOtvKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsOtvKodu.Name = "rpsOtvKodu";
            this.rpsOtvKodu.ReadOnly = true;
            // 
            // OTVAciklama
            // 
            this.OTVAciklama.Caption = "OTVAciklama";
            this.OTVAciklama.FieldName = "OTVAciklama";
            this.OTVAciklama.Name = "OTVAciklama";
            this.OTVAciklama.OptionsColumn.AllowEdit = false;
            this.OTVAciklama.Visible = true;
            this.OTVAciklama.VisibleIndex = 66;
            // 
            // colOtvliBirimFiyat
            // 
            this.colOtvliBirimFiyat.Caption = "Otv\'li Birim Fiyat";
            this.colOtvliBirimFiyat.ColumnEdit = this.rpsTutar;
            this.colOtvliBirimFiyat.FieldName = "OtvliBirimFiyat";
            this.colOtvliBirimFiyat.Name = "colOtvliBirimFiyat";
            this.colOtvliBirimFiyat.OptionsColumn.AllowEdit = false;
            this.colOtvliBirimFiyat.Visible = true;
            this.colOtvliBirimFiyat.VisibleIndex = 31;
            // 
            // colOtvliTutar
            // 
            this.colOtvliTutar.Caption = "Otv\'li Tutar";
            this.colOtvliTutar.ColumnEdit = this.rpsTutar;
            this.colOtvliTutar.FieldName = "OtvliTutar";
            this.colOtvliTutar.Name = "colOtvliTutar";
            this.colOtvliTutar.OptionsColumn.AllowEdit = false;
            this.colOtvliTutar.Visible = true;
            this.colOtvliTutar.VisibleIndex = 32;
            // 
            // colOtvTutari
            // 
            this.colOtvTutari.Caption = "Otv Tutarı";
            this.colOtvTutari.ColumnEdit = this.rpsTutar;
            this.colOtvTutari.FieldName = "OtvTutari";
            this.colOtvTutari.Name = "colOtvTutari";
            this.colOtvTutari.OptionsColumn.AllowEdit = false;
            this.colOtvTutari.Visible = true;
            this.colOtvTutari.VisibleIndex = 33;
            // 
            // colCariSonFiyat
            // 
            this.colCariSonFiyat.Caption = "CSF";
            this.colCariSonFiyat.FieldName = "CariSonFiyat";
            this.colCariSonFiyat.Name = "colCariSonFiyat";
            this.colCariSonFiyat.OptionsColumn.AllowEdit = false;
            this.colCariSonFiyat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCariSonFiyat.Width = 64;
            // 
            // colStokSeriListesi
            // 
            this.colStokSeriListesi.Caption = "StokSerisi";
            this.colStokSeriListesi.FieldName = "StokSerisi";
            this.colStokSeriListesi.Name = "colStokSeriListesi";
            this.colStokSeriListesi.Visible = true;
            this.colStokSeriListesi.VisibleIndex = 69;
            // 
            // colOiv
            // 
            this.colOiv.Caption = "ÖİV";
            this.colOiv.FieldName = "Oiv";
            this.colOiv.Name = "colOiv";
            this.colOiv.Visible = true;
            this.colOiv.VisibleIndex = 70;
            // 
            // colOIVKodu
            // 
            this.colOIVKodu.Caption = "ÖİV Kodu";
            this.colOIVKodu.ColumnEdit = this.rpsOivKodu;
            this.colOIVKodu.FieldName = "OIVKodu";
            this.colOIVKodu.Name = "colOIVKodu";
            this.colOIVKodu.Visible = true;
            this.colOIVKodu.VisibleIndex = 73;
            // 
            // rpsOivKodu
            // 
            this.rpsOivKodu.AutoHeight = false;
            editorButtonImageOptions14.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions14.Image")));
            this.rpsOivKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsOivKodu.Name = "rpsOivKodu";
            this.rpsOivKodu.ReadOnly = true;
            // 
            // colOIVAciklama
            // 
            this.colOIVAciklama.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colOIVAciklama.AppearanceHeader.Options.UseFont = true;
            this.colOIVAciklama.Caption = "ÖİV Açıklama";
            this.colOIVAciklama.FieldName = "OIVAciklama";
            this.colOIVAciklama.Name = "colOIVAciklama";
            this.colOIVAciklama.OptionsColumn.AllowEdit = false;
            this.colOIVAciklama.Visible = true;
            this.colOIVAciklama.VisibleIndex = 74;
            // 
            // colOivTutari
            // 
            this.colOivTutari.Caption = "ÖİV Tutarı";
            this.colOivTutari.FieldName = "OivTutari";
            this.colOivTutari.Name = "colOivTutari";
            this.colOivTutari.Visible = true;
            this.colOivTutari.VisibleIndex = 72;
            // 
            // colOivliBirimFiyat
            // 
            this.colOivliBirimFiyat.Caption = "Oiv\'li Birim Fiyat";
            this.colOivliBirimFiyat.FieldName = "OivliBirimFiyat";
            this.colOivliBirimFiyat.Name = "colOivliBirimFiyat";
            this.colOivliBirimFiyat.Visible = true;
            this.colOivliBirimFiyat.VisibleIndex = 75;
            // 
            // colOivliTutar
            // 
            this.colOivliTutar.Caption = "Oiv\'li Tutar";
            this.colOivliTutar.FieldName = "OivliTutar";
            this.colOivliTutar.Name = "colOivliTutar";
            this.colOivliTutar.Visible = true;
            this.colOivliTutar.VisibleIndex = 76;
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "Detay";
            this.gridColumn114.ColumnEdit = this.rpsDetayBilgisi;
            this.gridColumn114.FieldName = "DetayID";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 77;
            // 
            // rpsDetayBilgisi
            // 
            this.rpsDetayBilgisi.AutoHeight = false;
            this.rpsDetayBilgisi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpsDetayBilgisi.Name = "rpsDetayBilgisi";
            this.rpsDetayBilgisi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colTeslimAdres
            // 
            this.colTeslimAdres.Caption = "Teslim Adres";
            this.colTeslimAdres.FieldName = "TeslimAdres";
            this.colTeslimAdres.Name = "colTeslimAdres";
            this.colTeslimAdres.Visible = true;
            this.colTeslimAdres.VisibleIndex = 78;
            // 
            // colTeslimUlke
            // 
            this.colTeslimUlke.Caption = "Teslim Ulke";
            this.colTeslimUlke.FieldName = "TeslimUlke";
            this.colTeslimUlke.Name = "colTeslimUlke";
            this.colTeslimUlke.Visible = true;
            this.colTeslimUlke.VisibleIndex = 79;
            // 
            // TeslimIl
            // 
            this.TeslimIl.Caption = "Teslim İl";
            this.TeslimIl.FieldName = "TeslimIl";
            this.TeslimIl.Name = "TeslimIl";
            this.TeslimIl.Visible = true;
            this.TeslimIl.VisibleIndex = 80;
            // 
            // colTeslimSarti
            // 
            this.colTeslimSarti.Caption = "Teslim Şartı";
            this.colTeslimSarti.ColumnEdit = this.rpsTeslimSarti;
            this.colTeslimSarti.FieldName = "TeslimSarti";
            this.colTeslimSarti.Name = "colTeslimSarti";
            this.colTeslimSarti.Visible = true;
            this.colTeslimSarti.VisibleIndex = 81;
            // 
            // rpsTeslimSarti
            // 
            this.rpsTeslimSarti.AutoHeight = false;
            editorButtonImageOptions15.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions15.Image")));
            this.rpsTeslimSarti.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rpsTeslimSarti.Name = "rpsTeslimSarti";
            this.rpsTeslimSarti.ReadOnly = true;
            // 
            // colTasimaSekli
            // 
            this.colTasimaSekli.Caption = "Taşıma Şekli";
            this.colTasimaSekli.ColumnEdit = this.rpsHizmet;
            this.colTasimaSekli.FieldName = "TasimaSekli";
            this.colTasimaSekli.Name = "colTasimaSekli";
            this.colTasimaSekli.Visible = true;
            this.colTasimaSekli.VisibleIndex = 82;
            // 
            // colKapCinsi
            // 
            this.colKapCinsi.Caption = "Kap Cinsi";
            this.colKapCinsi.ColumnEdit = this.rpsStok;
            this.colKapCinsi.FieldName = "KapCinsi";
            this.colKapCinsi.Name = "colKapCinsi";
            this.colKapCinsi.Visible = true;
            this.colKapCinsi.VisibleIndex = 83;
            // 
            // colKoliAdeti
            // 
            this.colKoliAdeti.Caption = "Koli Adeti";
            this.colKoliAdeti.FieldName = "KoliAdeti";
            this.colKoliAdeti.Name = "colKoliAdeti";
            this.colKoliAdeti.Visible = true;
            this.colKoliAdeti.VisibleIndex = 84;
            // 
            // colGtipNo
            // 
            this.colGtipNo.Caption = "GTİP No";
            this.colGtipNo.FieldName = "GtipNo";
            this.colGtipNo.Name = "colGtipNo";
            this.colGtipNo.Visible = true;
            this.colGtipNo.VisibleIndex = 85;
            // 
            // colOzgulKutle
            // 
            this.colOzgulKutle.Caption = "Özgül Kütle";
            this.colOzgulKutle.ColumnEdit = this.rpsMiktar;
            this.colOzgulKutle.FieldName = "OzgulKutle";
            this.colOzgulKutle.Name = "colOzgulKutle";
            // 
            // colGrupKoduID1
            // 
            this.colGrupKoduID1.Caption = "Grup Kodu 1 ID";
            this.colGrupKoduID1.FieldName = "GrupKodu1ID";
            this.colGrupKoduID1.Name = "colGrupKoduID1";
            this.colGrupKoduID1.Visible = true;
            this.colGrupKoduID1.VisibleIndex = 86;
            // 
            // colStokIsimDefault
            // 
            this.colStokIsimDefault.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colStokIsimDefault.AppearanceHeader.Options.UseFont = true;
            this.colStokIsimDefault.Caption = "Stok İsim Default";
            this.colStokIsimDefault.FieldName = "StokIsim";
            this.colStokIsimDefault.Name = "colStokIsimDefault";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "E-Fatura İçe Aktar";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1339, 33);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 673);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1339, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1339, 33);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 640);
            // 
            // rpsStokSecim
            // 
            this.rpsStokSecim.AutoHeight = false;
            this.rpsStokSecim.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsStokSecim.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.rpsStokSecim.DisplayMember = "StokIsim";
            this.rpsStokSecim.Name = "rpsStokSecim";
            this.rpsStokSecim.NullText = "Seçiniz";
            this.rpsStokSecim.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.rpsStokSecim.ValueMember = "StokID";
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn69,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn95,
            this.gridColumn83});
            this.repositoryItemSearchLookUpEdit1View.DetailHeight = 349;
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "StokID";
            this.gridColumn69.FieldName = "StokID";
            this.gridColumn69.Name = "gridColumn69";
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "Stok Kod";
            this.gridColumn81.FieldName = "StokKod";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 0;
            this.gridColumn81.Width = 226;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "Stok Isim";
            this.gridColumn82.FieldName = "StokIsim";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 1;
            this.gridColumn82.Width = 885;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "Bakiye";
            this.gridColumn95.FieldName = "Bakiye";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 2;
            this.gridColumn95.Width = 259;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "Barkod";
            this.gridColumn83.FieldName = "Barkod";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 3;
            this.gridColumn83.Width = 244;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.webPdf);
            this.layoutControl1.Controls.Add(this.txtBelgeTarihi);
            this.layoutControl1.Controls.Add(this.grKalemler);
            this.layoutControl1.Controls.Add(this.btnBelgeOlustur);
            this.layoutControl1.Controls.Add(this.txtHesaplananKdv);
            this.layoutControl1.Controls.Add(this.txtToplam);
            this.layoutControl1.Controls.Add(this.txtToplamIskonto);
            this.layoutControl1.Controls.Add(this.txtBelgeNo);
            this.layoutControl1.Controls.Add(this.txtVergiNo);
            this.layoutControl1.Controls.Add(this.txtTevkifatTutari);
            this.layoutControl1.Controls.Add(this.txtOTVTutari);
            this.layoutControl1.Controls.Add(this.txtOIVTutari);
            this.layoutControl1.Controls.Add(this.txtGenelToplam);
            this.layoutControl1.Controls.Add(this.txtParaBirimi);
            this.layoutControl1.Controls.Add(this.txtBelgeTipi);
            this.layoutControl1.Controls.Add(this.txtCariIsim);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 33);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(736, 361, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1339, 640);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.HideCustomization += new System.EventHandler(this.layoutControl1_HideCustomization);
            // 
            // webPdf
            // 
            this.webPdf.Location = new System.Drawing.Point(835, 27);
            this.webPdf.MenuManager = this.barManager1;
            this.webPdf.Name = "webPdf";
            this.webPdf.NavigationPaneInitialVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Hidden;
            this.webPdf.Size = new System.Drawing.Size(497, 606);
            this.webPdf.TabIndex = 83;
            this.webPdf.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.PageLevel;
            // 
            // txtBelgeTarihi
            // 
            this.txtBelgeTarihi.EditValue = null;
            this.txtBelgeTarihi.Location = new System.Drawing.Point(549, 29);
            this.txtBelgeTarihi.Name = "txtBelgeTarihi";
            this.txtBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelgeTarihi.Properties.EditFormat.FormatString = "d";
            this.txtBelgeTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtBelgeTarihi.Properties.MaskSettings.Set("mask", "d");
            this.txtBelgeTarihi.Properties.ReadOnly = true;
            this.txtBelgeTarihi.Properties.UseReadOnlyAppearance = false;
            this.txtBelgeTarihi.Size = new System.Drawing.Size(117, 22);
            this.txtBelgeTarihi.StyleController = this.layoutControl1;
            this.txtBelgeTarihi.TabIndex = 21;
            // 
            // btnBelgeOlustur
            // 
            this.btnBelgeOlustur.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBelgeOlustur.Appearance.Options.UseFont = true;
            this.btnBelgeOlustur.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBelgeOlustur.ImageOptions.SvgImage")));
            this.btnBelgeOlustur.Location = new System.Drawing.Point(672, 35);
            this.btnBelgeOlustur.Name = "btnBelgeOlustur";
            this.btnBelgeOlustur.Size = new System.Drawing.Size(135, 36);
            this.btnBelgeOlustur.StyleController = this.layoutControl1;
            this.btnBelgeOlustur.TabIndex = 18;
            this.btnBelgeOlustur.Text = "Belge Oluştur";
            this.btnBelgeOlustur.Click += new System.EventHandler(this.btnBelgeOlustur_Click);
            // 
            // txtHesaplananKdv
            // 
            this.txtHesaplananKdv.Location = new System.Drawing.Point(502, 583);
            this.txtHesaplananKdv.MenuManager = this.barManager1;
            this.txtHesaplananKdv.Name = "txtHesaplananKdv";
            this.txtHesaplananKdv.Properties.ReadOnly = true;
            this.txtHesaplananKdv.Properties.UseReadOnlyAppearance = false;
            this.txtHesaplananKdv.Size = new System.Drawing.Size(93, 22);
            this.txtHesaplananKdv.StyleController = this.layoutControl1;
            this.txtHesaplananKdv.TabIndex = 11;
            // 
            // txtToplam
            // 
            this.txtToplam.Location = new System.Drawing.Point(111, 583);
            this.txtToplam.MenuManager = this.barManager1;
            this.txtToplam.Name = "txtToplam";
            this.txtToplam.Properties.ReadOnly = true;
            this.txtToplam.Properties.UseReadOnlyAppearance = false;
            this.txtToplam.Size = new System.Drawing.Size(90, 22);
            this.txtToplam.StyleController = this.layoutControl1;
            this.txtToplam.TabIndex = 10;
            // 
            // txtToplamIskonto
            // 
            this.txtToplamIskonto.Location = new System.Drawing.Point(307, 583);
            this.txtToplamIskonto.MenuManager = this.barManager1;
            this.txtToplamIskonto.Name = "txtToplamIskonto";
            this.txtToplamIskonto.Properties.ReadOnly = true;
            this.txtToplamIskonto.Properties.UseReadOnlyAppearance = false;
            this.txtToplamIskonto.Size = new System.Drawing.Size(89, 22);
            this.txtToplamIskonto.StyleController = this.layoutControl1;
            this.txtToplamIskonto.TabIndex = 8;
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(325, 55);
            this.txtBelgeNo.MenuManager = this.barManager1;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBelgeNo.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeNo.Properties.ReadOnly = true;
            this.txtBelgeNo.Properties.UseReadOnlyAppearance = false;
            this.txtBelgeNo.Size = new System.Drawing.Size(118, 22);
            this.txtBelgeNo.StyleController = this.layoutControl1;
            this.txtBelgeNo.TabIndex = 7;
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new System.Drawing.Point(111, 55);
            this.txtVergiNo.MenuManager = this.barManager1;
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Properties.ReadOnly = true;
            this.txtVergiNo.Properties.UseReadOnlyAppearance = false;
            this.txtVergiNo.Size = new System.Drawing.Size(108, 22);
            this.txtVergiNo.StyleController = this.layoutControl1;
            this.txtVergiNo.TabIndex = 5;
            // 
            // txtTevkifatTutari
            // 
            this.txtTevkifatTutari.Location = new System.Drawing.Point(111, 609);
            this.txtTevkifatTutari.MenuManager = this.barManager1;
            this.txtTevkifatTutari.Name = "txtTevkifatTutari";
            this.txtTevkifatTutari.Properties.ReadOnly = true;
            this.txtTevkifatTutari.Properties.UseReadOnlyAppearance = false;
            this.txtTevkifatTutari.Size = new System.Drawing.Size(90, 22);
            this.txtTevkifatTutari.StyleController = this.layoutControl1;
            this.txtTevkifatTutari.TabIndex = 12;
            // 
            // txtOTVTutari
            // 
            this.txtOTVTutari.Location = new System.Drawing.Point(307, 609);
            this.txtOTVTutari.MenuManager = this.barManager1;
            this.txtOTVTutari.Name = "txtOTVTutari";
            this.txtOTVTutari.Properties.ReadOnly = true;
            this.txtOTVTutari.Properties.UseReadOnlyAppearance = false;
            this.txtOTVTutari.Size = new System.Drawing.Size(89, 22);
            this.txtOTVTutari.StyleController = this.layoutControl1;
            this.txtOTVTutari.TabIndex = 13;
            // 
            // txtOIVTutari
            // 
            this.txtOIVTutari.Location = new System.Drawing.Point(502, 609);
            this.txtOIVTutari.MenuManager = this.barManager1;
            this.txtOIVTutari.Name = "txtOIVTutari";
            this.txtOIVTutari.Properties.ReadOnly = true;
            this.txtOIVTutari.Properties.UseReadOnlyAppearance = false;
            this.txtOIVTutari.Size = new System.Drawing.Size(93, 22);
            this.txtOIVTutari.StyleController = this.layoutControl1;
            this.txtOIVTutari.TabIndex = 14;
            // 
            // txtGenelToplam
            // 
            this.txtGenelToplam.Location = new System.Drawing.Point(599, 583);
            this.txtGenelToplam.MenuManager = this.barManager1;
            this.txtGenelToplam.Name = "txtGenelToplam";
            this.txtGenelToplam.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtGenelToplam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F, System.Drawing.FontStyle.Bold);
            this.txtGenelToplam.Properties.Appearance.Options.UseBackColor = true;
            this.txtGenelToplam.Properties.Appearance.Options.UseFont = true;
            this.txtGenelToplam.Size = new System.Drawing.Size(142, 46);
            this.txtGenelToplam.StyleController = this.layoutControl1;
            this.txtGenelToplam.TabIndex = 15;
            // 
            // txtParaBirimi
            // 
            this.txtParaBirimi.Location = new System.Drawing.Point(745, 583);
            this.txtParaBirimi.MenuManager = this.barManager1;
            this.txtParaBirimi.Name = "txtParaBirimi";
            this.txtParaBirimi.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtParaBirimi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F, System.Drawing.FontStyle.Bold);
            this.txtParaBirimi.Properties.Appearance.Options.UseBackColor = true;
            this.txtParaBirimi.Properties.Appearance.Options.UseFont = true;
            this.txtParaBirimi.Size = new System.Drawing.Size(78, 46);
            this.txtParaBirimi.StyleController = this.layoutControl1;
            this.txtParaBirimi.TabIndex = 16;
            // 
            // txtBelgeTipi
            // 
            this.txtBelgeTipi.Location = new System.Drawing.Point(549, 55);
            this.txtBelgeTipi.MenuManager = this.barManager1;
            this.txtBelgeTipi.Name = "txtBelgeTipi";
            this.txtBelgeTipi.Properties.ReadOnly = true;
            this.txtBelgeTipi.Properties.UseReadOnlyAppearance = false;
            this.txtBelgeTipi.Size = new System.Drawing.Size(117, 22);
            this.txtBelgeTipi.StyleController = this.layoutControl1;
            this.txtBelgeTipi.TabIndex = 17;
            // 
            // txtCariIsim
            // 
            this.txtCariIsim.Location = new System.Drawing.Point(111, 29);
            this.txtCariIsim.MenuManager = this.barManager1;
            this.txtCariIsim.Name = "txtCariIsim";
            editorButtonImageOptions16.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions16.Image")));
            this.txtCariIsim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariIsim.Properties.ReadOnly = true;
            this.txtCariIsim.Properties.UseReadOnlyAppearance = false;
            this.txtCariIsim.Size = new System.Drawing.Size(332, 22);
            this.txtCariIsim.StyleController = this.layoutControl1;
            this.txtCariIsim.TabIndex = 4;
            this.txtCariIsim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariIsim_ButtonClick);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyFaturaBilgileri,
            this.lyAltToplamlar,
            this.layoutControlItem3,
            this.lyPdf});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1339, 640);
            this.Root.TextVisible = false;
            // 
            // lyFaturaBilgileri
            // 
            this.lyFaturaBilgileri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyVergiNo,
            this.lyBelgeNo,
            this.emptySpaceItem1,
            this.lyCariIsim,
            this.lyBelgeTarihi,
            this.lyBelgeTipi,
            this.layoutControlItem2,
            this.lyAciklama});
            this.lyFaturaBilgileri.Location = new System.Drawing.Point(0, 0);
            this.lyFaturaBilgileri.Name = "lyFaturaBilgileri";
            this.lyFaturaBilgileri.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lyFaturaBilgileri.Size = new System.Drawing.Size(828, 99);
            this.lyFaturaBilgileri.Text = "Fatura Bilgileri";
            // 
            // lyVergiNo
            // 
            this.lyVergiNo.Control = this.txtVergiNo;
            this.lyVergiNo.CustomizationFormText = "Vergi No";
            this.lyVergiNo.Location = new System.Drawing.Point(0, 26);
            this.lyVergiNo.Name = "lyVergiNo";
            this.lyVergiNo.Size = new System.Drawing.Size(214, 26);
            this.lyVergiNo.Text = "Vergi No";
            this.lyVergiNo.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyBelgeNo
            // 
            this.lyBelgeNo.Control = this.txtBelgeNo;
            this.lyBelgeNo.Location = new System.Drawing.Point(214, 26);
            this.lyBelgeNo.Name = "lyBelgeNo";
            this.lyBelgeNo.Size = new System.Drawing.Size(224, 26);
            this.lyBelgeNo.Text = "Belge No";
            this.lyBelgeNo.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(804, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyCariIsim
            // 
            this.lyCariIsim.Control = this.txtCariIsim;
            this.lyCariIsim.Location = new System.Drawing.Point(0, 0);
            this.lyCariIsim.Name = "lyCariIsim";
            this.lyCariIsim.Size = new System.Drawing.Size(438, 26);
            this.lyCariIsim.Text = "Cari İsim";
            this.lyCariIsim.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyBelgeTarihi
            // 
            this.lyBelgeTarihi.Control = this.txtBelgeTarihi;
            this.lyBelgeTarihi.Location = new System.Drawing.Point(438, 0);
            this.lyBelgeTarihi.Name = "lyBelgeTarihi";
            this.lyBelgeTarihi.Size = new System.Drawing.Size(223, 26);
            this.lyBelgeTarihi.Text = "Belge Tarihi";
            this.lyBelgeTarihi.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyBelgeTipi
            // 
            this.lyBelgeTipi.Control = this.txtBelgeTipi;
            this.lyBelgeTipi.Location = new System.Drawing.Point(438, 26);
            this.lyBelgeTipi.Name = "lyBelgeTipi";
            this.lyBelgeTipi.Size = new System.Drawing.Size(223, 26);
            this.lyBelgeTipi.Text = "Belge Tipi";
            this.lyBelgeTipi.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.btnBelgeOlustur;
            this.layoutControlItem2.Location = new System.Drawing.Point(661, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(143, 52);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lyAciklama
            // 
            this.lyAciklama.AllowHotTrack = false;
            this.lyAciklama.AppearanceItemCaption.ForeColor = System.Drawing.Color.IndianRed;
            this.lyAciklama.AppearanceItemCaption.Options.UseForeColor = true;
            this.lyAciklama.CustomizationFormText = "Not : ERP\'de Cari Kayıt Bulunamadı. Yeni Cari Kayıt Yapılacaktır.";
            this.lyAciklama.Location = new System.Drawing.Point(0, 52);
            this.lyAciklama.Name = "lyAciklama";
            this.lyAciklama.Size = new System.Drawing.Size(818, 17);
            this.lyAciklama.Text = "Not : ERP\'de Cari Kayıt Bulunamadı ! Yeni Cari Kartı Açılacaktır.";
            this.lyAciklama.TextSize = new System.Drawing.Size(90, 0);
            this.lyAciklama.TextVisible = true;
            this.lyAciklama.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyAltToplamlar
            // 
            this.lyAltToplamlar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGenelToplam,
            this.lyParaBirimi,
            this.lyToplamIskonto,
            this.lyHesaplananKdv,
            this.lyToplam,
            this.lyTevkifatTutari,
            this.lyOTVTutari,
            this.lyOIVTutari});
            this.lyAltToplamlar.Location = new System.Drawing.Point(0, 574);
            this.lyAltToplamlar.Name = "lyAltToplamlar";
            this.lyAltToplamlar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lyAltToplamlar.Size = new System.Drawing.Size(828, 62);
            this.lyAltToplamlar.Text = "Alt Toplamlar";
            this.lyAltToplamlar.TextVisible = false;
            // 
            // lyGenelToplam
            // 
            this.lyGenelToplam.Control = this.txtGenelToplam;
            this.lyGenelToplam.Location = new System.Drawing.Point(590, 0);
            this.lyGenelToplam.Name = "lyGenelToplam";
            this.lyGenelToplam.Size = new System.Drawing.Size(146, 52);
            this.lyGenelToplam.Text = "Genel Toplam";
            this.lyGenelToplam.TextSize = new System.Drawing.Size(0, 0);
            this.lyGenelToplam.TextVisible = false;
            // 
            // lyParaBirimi
            // 
            this.lyParaBirimi.Control = this.txtParaBirimi;
            this.lyParaBirimi.Location = new System.Drawing.Point(736, 0);
            this.lyParaBirimi.Name = "lyParaBirimi";
            this.lyParaBirimi.Size = new System.Drawing.Size(82, 52);
            this.lyParaBirimi.Text = "Para Birimi";
            this.lyParaBirimi.TextSize = new System.Drawing.Size(0, 0);
            this.lyParaBirimi.TextVisible = false;
            // 
            // lyToplamIskonto
            // 
            this.lyToplamIskonto.Control = this.txtToplamIskonto;
            this.lyToplamIskonto.Location = new System.Drawing.Point(196, 0);
            this.lyToplamIskonto.Name = "lyToplamIskonto";
            this.lyToplamIskonto.Size = new System.Drawing.Size(195, 26);
            this.lyToplamIskonto.Text = "Toplam İskonto";
            this.lyToplamIskonto.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyHesaplananKdv
            // 
            this.lyHesaplananKdv.Control = this.txtHesaplananKdv;
            this.lyHesaplananKdv.Location = new System.Drawing.Point(391, 0);
            this.lyHesaplananKdv.Name = "lyHesaplananKdv";
            this.lyHesaplananKdv.Size = new System.Drawing.Size(199, 26);
            this.lyHesaplananKdv.Text = "Hesaplanan Kdv";
            this.lyHesaplananKdv.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyToplam
            // 
            this.lyToplam.Control = this.txtToplam;
            this.lyToplam.Location = new System.Drawing.Point(0, 0);
            this.lyToplam.Name = "lyToplam";
            this.lyToplam.Size = new System.Drawing.Size(196, 26);
            this.lyToplam.Text = "Toplam";
            this.lyToplam.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyTevkifatTutari
            // 
            this.lyTevkifatTutari.Control = this.txtTevkifatTutari;
            this.lyTevkifatTutari.Location = new System.Drawing.Point(0, 26);
            this.lyTevkifatTutari.Name = "lyTevkifatTutari";
            this.lyTevkifatTutari.Size = new System.Drawing.Size(196, 26);
            this.lyTevkifatTutari.Text = "Tevkifat Tutarı";
            this.lyTevkifatTutari.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyOTVTutari
            // 
            this.lyOTVTutari.Control = this.txtOTVTutari;
            this.lyOTVTutari.Location = new System.Drawing.Point(196, 26);
            this.lyOTVTutari.Name = "lyOTVTutari";
            this.lyOTVTutari.Size = new System.Drawing.Size(195, 26);
            this.lyOTVTutari.Text = "OTV Tutarı";
            this.lyOTVTutari.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyOIVTutari
            // 
            this.lyOIVTutari.Control = this.txtOIVTutari;
            this.lyOIVTutari.Location = new System.Drawing.Point(391, 26);
            this.lyOIVTutari.Name = "lyOIVTutari";
            this.lyOIVTutari.Size = new System.Drawing.Size(199, 26);
            this.lyOIVTutari.Text = "OİV Tutarı";
            this.lyOIVTutari.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grKalemler;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(828, 475);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyPdf
            // 
            this.lyPdf.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lyPdf.Location = new System.Drawing.Point(828, 0);
            this.lyPdf.Name = "lyPdf";
            this.lyPdf.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyPdf.Size = new System.Drawing.Size(507, 636);
            this.lyPdf.Text = "E-Fatura Önizleme";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.webPdf;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(501, 610);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // EFaturaIceAktar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EFaturaIceAktar";
            this.Size = new System.Drawing.Size(1339, 673);
            this.Load += new System.EventHandler(this.EFaturaIceAktar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rpsMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKdv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKdvDahil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDoviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKalemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKalemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsHizmet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsIstisnaKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTevkifatKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsOtvKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsOivKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDetayBilgisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsTeslimSarti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStokSecim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananKdv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamIskonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTevkifatTutari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOTVTutari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOIVTutari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenelToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParaBirimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariIsim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFaturaBilgileri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVergiNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCariIsim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAltToplamlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGenelToplam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyParaBirimi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyToplamIskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyHesaplananKdv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyToplam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTevkifatTutari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyOTVTutari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyOIVTutari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
