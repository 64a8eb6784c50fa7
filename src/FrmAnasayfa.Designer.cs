namespace BrideBex
{
    partial class FrmAnasayfa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnasayfa));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnAdisyonTaslak = new DevExpress.XtraBars.BarButtonItem();
            this.menuAdisyonListesi = new DevExpress.XtraBars.BarSubItem();
            this.btnGidenAdisyon = new DevExpress.XtraBars.BarButtonItem();
            this.btnGidenAdisyonIptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaTaslak = new DevExpress.XtraBars.BarButtonItem();
            this.menuGelenFatura = new DevExpress.XtraBars.BarSubItem();
            this.btnGelenFatura = new DevExpress.XtraBars.BarButtonItem();
            this.btnGelenArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnGelenIptaller = new DevExpress.XtraBars.BarButtonItem();
            this.menuGidenFatura = new DevExpress.XtraBars.BarSubItem();
            this.btnGidenFatura = new DevExpress.XtraBars.BarButtonItem();
            this.btnGidenArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnGidenIptaller = new DevExpress.XtraBars.BarButtonItem();
            this.btnIrsaliyeTaslak = new DevExpress.XtraBars.BarButtonItem();
            this.menuGelenIrsaliye = new DevExpress.XtraBars.BarSubItem();
            this.btnGelenIrsaliye = new DevExpress.XtraBars.BarButtonItem();
            this.btnGelenIrsaliyeArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnGelenIrsaliyeIptaller = new DevExpress.XtraBars.BarButtonItem();
            this.menuGidenIrsaliye = new DevExpress.XtraBars.BarSubItem();
            this.btnGidenIrsaliye = new DevExpress.XtraBars.BarButtonItem();
            this.btnGidenIrsaliyeArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnGidenIrsaliyeIptaller = new DevExpress.XtraBars.BarButtonItem();
            this.btnEFaturaAktarim = new DevExpress.XtraBars.BarSubItem();
            this.btnEFaturaEslestirme = new DevExpress.XtraBars.BarButtonItem();
            this.menuSorgulama = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.btnWebPortal = new DevExpress.XtraBars.BarButtonItem();
            this.menuAyarlar = new DevExpress.XtraBars.BarSubItem();
            this.btnFirmaBilgileri = new DevExpress.XtraBars.BarButtonItem();
            this.btnAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.lblKullaniciAdi = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.lblBakiye = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.lblBakiye,
            this.barStaticItem2,
            this.lblKullaniciAdi,
            this.barStaticItem3,
            this.menuAyarlar,
            this.btnFaturaTaslak,
            this.barButtonItem3,
            this.menuGidenFatura,
            this.btnIrsaliyeTaslak,
            this.menuGelenIrsaliye,
            this.menuGidenIrsaliye,
            this.btnWebPortal,
            this.btnFirmaBilgileri,
            this.btnAyarlar,
            this.btnGidenFatura,
            this.btnGidenArsiv,
            this.btnGidenIptaller,
            this.btnGelenIrsaliye,
            this.btnGelenIrsaliyeArsiv,
            this.btnGelenIrsaliyeIptaller,
            this.btnGidenIrsaliye,
            this.btnGidenIrsaliyeArsiv,
            this.btnGidenIrsaliyeIptaller,
            this.menuGelenFatura,
            this.btnGelenFatura,
            this.btnGelenArsiv,
            this.btnGelenIptaller,
            this.menuSorgulama,
            this.barButtonItem19,
            this.barButtonItem20,
            this.btnEFaturaAktarim,
            this.btnEFaturaEslestirme,
            this.btnAdisyonTaslak,
            this.barButtonItem1,
            this.menuAdisyonListesi,
            this.btnGidenAdisyon,
            this.btnGidenAdisyonIptal});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 46;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdisyonTaslak),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuAdisyonListesi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFaturaTaslak, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuGelenFatura),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuGidenFatura),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIrsaliyeTaslak, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuGelenIrsaliye),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuGidenIrsaliye),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEFaturaAktarim, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSorgulama),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWebPortal),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuAyarlar, true)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "E-DÖNÜŞÜM";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnAdisyonTaslak
            // 
            this.btnAdisyonTaslak.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnAdisyonTaslak.Caption = "Adisyon Taslak";
            this.btnAdisyonTaslak.Id = 41;
            this.btnAdisyonTaslak.ImageOptions.Image = global::BrideBex.Properties.Resources.newtask_32x32;
            this.btnAdisyonTaslak.Name = "btnAdisyonTaslak";
            this.btnAdisyonTaslak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAdisyonTaslak.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAdisyonTaslak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuAdisyonListesi
            // 
            this.menuAdisyonListesi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuAdisyonListesi.Caption = "Giden Adisyon";
            this.menuAdisyonListesi.Id = 43;
            this.menuAdisyonListesi.ImageOptions.Image = global::BrideBex.Properties.Resources.outbox_32x32;
            this.menuAdisyonListesi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenAdisyon),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenAdisyonIptal)});
            this.menuAdisyonListesi.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.menuAdisyonListesi.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.menuAdisyonListesi.Name = "menuAdisyonListesi";
            this.menuAdisyonListesi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menuAdisyonListesi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnGidenAdisyon
            // 
            this.btnGidenAdisyon.Caption = "Adisyon";
            this.btnGidenAdisyon.Id = 44;
            this.btnGidenAdisyon.Name = "btnGidenAdisyon";
            this.btnGidenAdisyon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGidenAdisyonIptal
            // 
            this.btnGidenAdisyonIptal.Caption = "İptaller";
            this.btnGidenAdisyonIptal.Id = 45;
            this.btnGidenAdisyonIptal.Name = "btnGidenAdisyonIptal";
            this.btnGidenAdisyonIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnFaturaTaslak
            // 
            this.btnFaturaTaslak.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnFaturaTaslak.Caption = "Fatura Taslak";
            this.btnFaturaTaslak.Id = 12;
            this.btnFaturaTaslak.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturaTaslak.ImageOptions.Image")));
            this.btnFaturaTaslak.Name = "btnFaturaTaslak";
            this.btnFaturaTaslak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnFaturaTaslak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuGelenFatura
            // 
            this.menuGelenFatura.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuGelenFatura.Caption = "Gelen Fatura";
            this.menuGelenFatura.Id = 31;
            this.menuGelenFatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuGelenFatura.ImageOptions.Image")));
            this.menuGelenFatura.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGelenFatura),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGelenArsiv),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGelenIptaller)});
            this.menuGelenFatura.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.menuGelenFatura.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.menuGelenFatura.Name = "menuGelenFatura";
            this.menuGelenFatura.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnGelenFatura
            // 
            this.btnGelenFatura.Caption = "Fatura";
            this.btnGelenFatura.Id = 32;
            this.btnGelenFatura.Name = "btnGelenFatura";
            this.btnGelenFatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGelenArsiv
            // 
            this.btnGelenArsiv.Caption = "Arşiv";
            this.btnGelenArsiv.Id = 33;
            this.btnGelenArsiv.Name = "btnGelenArsiv";
            this.btnGelenArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGelenIptaller
            // 
            this.btnGelenIptaller.Caption = "İptaller";
            this.btnGelenIptaller.Id = 34;
            this.btnGelenIptaller.Name = "btnGelenIptaller";
            this.btnGelenIptaller.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuGidenFatura
            // 
            this.menuGidenFatura.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuGidenFatura.Caption = "Giden Fatura";
            this.menuGidenFatura.Id = 15;
            this.menuGidenFatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuGidenFatura.ImageOptions.Image")));
            this.menuGidenFatura.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenFatura),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenArsiv),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenIptaller)});
            this.menuGidenFatura.Name = "menuGidenFatura";
            this.menuGidenFatura.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnGidenFatura
            // 
            this.btnGidenFatura.Caption = "Fatura";
            this.btnGidenFatura.Id = 22;
            this.btnGidenFatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGidenFatura.ImageOptions.Image")));
            this.btnGidenFatura.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenFatura.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGidenFatura.Name = "btnGidenFatura";
            this.btnGidenFatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGidenArsiv
            // 
            this.btnGidenArsiv.Caption = "Arşiv";
            this.btnGidenArsiv.Id = 23;
            this.btnGidenArsiv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGidenArsiv.ImageOptions.Image")));
            this.btnGidenArsiv.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenArsiv.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGidenArsiv.Name = "btnGidenArsiv";
            this.btnGidenArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGidenIptaller
            // 
            this.btnGidenIptaller.Caption = "İptaller";
            this.btnGidenIptaller.Id = 24;
            this.btnGidenIptaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGidenIptaller.ImageOptions.Image")));
            this.btnGidenIptaller.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenIptaller.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGidenIptaller.Name = "btnGidenIptaller";
            this.btnGidenIptaller.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnIrsaliyeTaslak
            // 
            this.btnIrsaliyeTaslak.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnIrsaliyeTaslak.Caption = "İrsaliye Taslak";
            this.btnIrsaliyeTaslak.Id = 16;
            this.btnIrsaliyeTaslak.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIrsaliyeTaslak.ImageOptions.Image")));
            this.btnIrsaliyeTaslak.Name = "btnIrsaliyeTaslak";
            this.btnIrsaliyeTaslak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnIrsaliyeTaslak.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnIrsaliyeTaslak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuGelenIrsaliye
            // 
            this.menuGelenIrsaliye.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuGelenIrsaliye.Caption = "Gelen İrsaliye";
            this.menuGelenIrsaliye.Id = 17;
            this.menuGelenIrsaliye.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuGelenIrsaliye.ImageOptions.Image")));
            this.menuGelenIrsaliye.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGelenIrsaliye),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGelenIrsaliyeArsiv),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGelenIrsaliyeIptaller)});
            this.menuGelenIrsaliye.Name = "menuGelenIrsaliye";
            this.menuGelenIrsaliye.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menuGelenIrsaliye.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnGelenIrsaliye
            // 
            this.btnGelenIrsaliye.Caption = "İrsaliye";
            this.btnGelenIrsaliye.Id = 25;
            this.btnGelenIrsaliye.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGelenIrsaliye.ImageOptions.Image")));
            this.btnGelenIrsaliye.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenIrsaliye.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGelenIrsaliye.Name = "btnGelenIrsaliye";
            this.btnGelenIrsaliye.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGelenIrsaliyeArsiv
            // 
            this.btnGelenIrsaliyeArsiv.Caption = "Arşiv";
            this.btnGelenIrsaliyeArsiv.Id = 26;
            this.btnGelenIrsaliyeArsiv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGelenIrsaliyeArsiv.ImageOptions.Image")));
            this.btnGelenIrsaliyeArsiv.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenIrsaliyeArsiv.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGelenIrsaliyeArsiv.Name = "btnGelenIrsaliyeArsiv";
            this.btnGelenIrsaliyeArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGelenIrsaliyeIptaller
            // 
            this.btnGelenIrsaliyeIptaller.Caption = "İptaller";
            this.btnGelenIrsaliyeIptaller.Id = 27;
            this.btnGelenIrsaliyeIptaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGelenIrsaliyeIptaller.ImageOptions.Image")));
            this.btnGelenIrsaliyeIptaller.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenIrsaliyeIptaller.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGelenIrsaliyeIptaller.Name = "btnGelenIrsaliyeIptaller";
            this.btnGelenIrsaliyeIptaller.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuGidenIrsaliye
            // 
            this.menuGidenIrsaliye.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuGidenIrsaliye.Caption = "Giden İrsaliye";
            this.menuGidenIrsaliye.Id = 18;
            this.menuGidenIrsaliye.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuGidenIrsaliye.ImageOptions.Image")));
            this.menuGidenIrsaliye.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenIrsaliye),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenIrsaliyeArsiv),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGidenIrsaliyeIptaller)});
            this.menuGidenIrsaliye.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.menuGidenIrsaliye.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.menuGidenIrsaliye.Name = "menuGidenIrsaliye";
            this.menuGidenIrsaliye.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menuGidenIrsaliye.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnGidenIrsaliye
            // 
            this.btnGidenIrsaliye.Caption = "İrsaliye";
            this.btnGidenIrsaliye.Id = 28;
            this.btnGidenIrsaliye.Name = "btnGidenIrsaliye";
            this.btnGidenIrsaliye.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGidenIrsaliyeArsiv
            // 
            this.btnGidenIrsaliyeArsiv.Caption = "Arşiv";
            this.btnGidenIrsaliyeArsiv.Id = 29;
            this.btnGidenIrsaliyeArsiv.Name = "btnGidenIrsaliyeArsiv";
            this.btnGidenIrsaliyeArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnGidenIrsaliyeIptaller
            // 
            this.btnGidenIrsaliyeIptaller.Caption = "İptaller";
            this.btnGidenIrsaliyeIptaller.Id = 30;
            this.btnGidenIrsaliyeIptaller.Name = "btnGidenIrsaliyeIptaller";
            this.btnGidenIrsaliyeIptaller.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnEFaturaAktarim
            // 
            this.btnEFaturaAktarim.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnEFaturaAktarim.Caption = "E-Fatura Aktarım";
            this.btnEFaturaAktarim.Id = 39;
            this.btnEFaturaAktarim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEFaturaAktarim.ImageOptions.Image")));
            this.btnEFaturaAktarim.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEFaturaEslestirme)});
            this.btnEFaturaAktarim.Name = "btnEFaturaAktarim";
            this.btnEFaturaAktarim.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnEFaturaEslestirme
            // 
            this.btnEFaturaEslestirme.Caption = "E-Fatura Eşleştirme";
            this.btnEFaturaEslestirme.Id = 40;
            this.btnEFaturaEslestirme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEFaturaEslestirme.ImageOptions.Image")));
            this.btnEFaturaEslestirme.Name = "btnEFaturaEslestirme";
            this.btnEFaturaEslestirme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuSorgulama
            // 
            this.menuSorgulama.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuSorgulama.Caption = "Sorgulama";
            this.menuSorgulama.Id = 35;
            this.menuSorgulama.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20)});
            this.menuSorgulama.Name = "menuSorgulama";
            this.menuSorgulama.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Mükellef";
            this.barButtonItem19.Id = 36;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Fatura";
            this.barButtonItem20.Id = 37;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // btnWebPortal
            // 
            this.btnWebPortal.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnWebPortal.Caption = "Web Portal";
            this.btnWebPortal.Id = 19;
            this.btnWebPortal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWebPortal.ImageOptions.Image")));
            this.btnWebPortal.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnWebPortal.Name = "btnWebPortal";
            this.btnWebPortal.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnWebPortal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // menuAyarlar
            // 
            this.menuAyarlar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.menuAyarlar.Caption = "Ayarlar";
            this.menuAyarlar.Id = 11;
            this.menuAyarlar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuAyarlar.ImageOptions.SvgImage")));
            this.menuAyarlar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.menuAyarlar.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.menuAyarlar.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.menuAyarlar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirmaBilgileri),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAyarlar)});
            this.menuAyarlar.Name = "menuAyarlar";
            this.menuAyarlar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnFirmaBilgileri
            // 
            this.btnFirmaBilgileri.Caption = "Firma Bilgileri";
            this.btnFirmaBilgileri.Id = 20;
            this.btnFirmaBilgileri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFirmaBilgileri.ImageOptions.Image")));
            this.btnFirmaBilgileri.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnFirmaBilgileri.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFirmaBilgileri.ItemAppearance.Normal.Options.UseFont = true;
            this.btnFirmaBilgileri.Name = "btnFirmaBilgileri";
            this.btnFirmaBilgileri.Size = new System.Drawing.Size(32, 32);
            this.btnFirmaBilgileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Caption = "Genel Ayarlar";
            this.btnAyarlar.Id = 21;
            this.btnAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAyarlar.ImageOptions.Image")));
            this.btnAyarlar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnAyarlar.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAyarlar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddDocument);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblKullaniciAdi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblBakiye)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.Caption = "Kullanıcı Adı :";
            this.barStaticItem3.Id = 9;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblKullaniciAdi.Caption = "User";
            this.lblKullaniciAdi.Id = 8;
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem2.Caption = "Bakiye :";
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // lblBakiye
            // 
            this.lblBakiye.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblBakiye.Caption = "0 Kontör";
            this.lblBakiye.Id = 6;
            this.lblBakiye.Name = "lblBakiye";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1751, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 815);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1751, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 765);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1751, 50);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 765);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem3.Caption = "Gelen Fatura";
            this.barButtonItem3.Id = 13;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Giden Adisyon";
            this.barButtonItem1.Id = 42;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.MenuManager = this.barManager1;
            this.documentManager1.View = this.tabbedView;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // FrmAnasayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1751, 842);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmAnasayfa";
            this.Text = "E-Dönüşüm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAnasayfa_FormClosing);
            this.Load += new System.EventHandler(this.FrmAnasayfa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarItem barItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem lblKullaniciAdi;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem lblBakiye;
        private DevExpress.XtraBars.BarButtonItem btnFaturaTaslak;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem menuGidenFatura;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeTaslak;
        private DevExpress.XtraBars.BarSubItem menuGelenIrsaliye;
        private DevExpress.XtraBars.BarSubItem menuGidenIrsaliye;
        private DevExpress.XtraBars.BarButtonItem btnWebPortal;
        private DevExpress.XtraBars.BarSubItem menuAyarlar;
        private DevExpress.XtraBars.BarButtonItem btnFirmaBilgileri;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private DevExpress.XtraBars.BarButtonItem btnGidenFatura;
        private DevExpress.XtraBars.BarButtonItem btnGidenArsiv;
        private DevExpress.XtraBars.BarButtonItem btnGidenIptaller;
        private DevExpress.XtraBars.BarButtonItem btnGelenIrsaliye;
        private DevExpress.XtraBars.BarButtonItem btnGelenIrsaliyeArsiv;
        private DevExpress.XtraBars.BarButtonItem btnGelenIrsaliyeIptaller;
        private DevExpress.XtraBars.BarButtonItem btnGidenIrsaliye;
        private DevExpress.XtraBars.BarButtonItem btnGidenIrsaliyeArsiv;
        private DevExpress.XtraBars.BarButtonItem btnGidenIrsaliyeIptaller;
        private DevExpress.XtraBars.BarSubItem menuGelenFatura;
        private DevExpress.XtraBars.BarButtonItem btnGelenFatura;
        private DevExpress.XtraBars.BarButtonItem btnGelenArsiv;
        private DevExpress.XtraBars.BarButtonItem btnGelenIptaller;
        private DevExpress.XtraBars.BarSubItem menuSorgulama;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarSubItem btnEFaturaAktarim;
        private DevExpress.XtraBars.BarButtonItem btnEFaturaEslestirme;
        public DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.BarButtonItem btnAdisyonTaslak;
        private DevExpress.XtraBars.BarSubItem menuAdisyonListesi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnGidenAdisyon;
        private DevExpress.XtraBars.BarButtonItem btnGidenAdisyonIptal;
    }
}
