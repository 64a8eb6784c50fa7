namespace BrideBex.Views
{
    partial class Ayarlar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAselsan = new DevExpress.XtraEditors.CheckEdit();
            this.txtBelgeGrubu1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtBelgeGrubu2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtDigitalPlanet = new System.Windows.Forms.RadioButton();
            this.txtEDM = new System.Windows.Forms.RadioButton();
            this.grFaturaSayaci = new DevExpress.XtraGrid.GridControl();
            this.gvFaturaSayaci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn212 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn213 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn214 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn356 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn215 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn217 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn218 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn366 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtEFaturaSeri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEArsivSeri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSayacTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtYil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSeri = new DevExpress.XtraEditors.TextEdit();
            this.txtFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.txtXSLTAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSayacKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSayacSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnSayacTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.txtApiKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtApiSifre = new DevExpress.XtraEditors.TextEdit();
            this.txtPortalKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtPortalSifre = new DevExpress.XtraEditors.TextEdit();
            this.txtIrsaliyeBilgileriniGonderme = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarkodEkle = new DevExpress.XtraEditors.CheckEdit();
            this.txtStokKodEkle = new DevExpress.XtraEditors.CheckEdit();
            this.txtStokAciklamaEkle = new DevExpress.XtraEditors.CheckEdit();
            this.txtCariBakiyeEkle = new DevExpress.XtraEditors.CheckEdit();
            this.txtSeriNoEkle = new DevExpress.XtraEditors.CheckEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.txtEIrsaliyeSeri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFirmaKodu = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyVarsayilanSeri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyEFaturaSeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyEArsivSeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyEIrsaliyeSeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTaslakListesiFiltreleme = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyBelgeGrubu2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBelgeGrubu1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKullaniciBilgileri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyEntegrator = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyApi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyApiKullaniciAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyApiSifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFirmaKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPortal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyPortalKullaniciAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPortalSifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGibFaturaSayaci = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lySayacTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyYil = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFaturaNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyXslt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.loadInvoiceModelResponseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtFaturaVadeTarihiEkle = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAselsan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeGrubu1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeGrubu2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grFaturaSayaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaturaSayaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEFaturaSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEArsivSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayacTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSLTAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortalKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortalSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeBilgileriniGonderme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAciklamaEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariBakiyeEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNoEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEIrsaliyeSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVarsayilanSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEFaturaSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEArsivSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEIrsaliyeSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTaslakListesiFiltreleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeGrubu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeGrubu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyKullaniciBilgileri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEntegrator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyApiKullaniciAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyApiSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFirmaKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPortal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPortalKullaniciAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPortalSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGibFaturaSayaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySayacTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyYil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFaturaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyXslt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadInvoiceModelResponseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVadeTarihiEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtAselsan);
            this.layoutControl1.Controls.Add(this.txtBelgeGrubu1);
            this.layoutControl1.Controls.Add(this.txtBelgeGrubu2);
            this.layoutControl1.Controls.Add(this.txtDigitalPlanet);
            this.layoutControl1.Controls.Add(this.txtEDM);
            this.layoutControl1.Controls.Add(this.grFaturaSayaci);
            this.layoutControl1.Controls.Add(this.txtEFaturaSeri);
            this.layoutControl1.Controls.Add(this.txtEArsivSeri);
            this.layoutControl1.Controls.Add(this.txtSayacTipi);
            this.layoutControl1.Controls.Add(this.txtYil);
            this.layoutControl1.Controls.Add(this.txtSeri);
            this.layoutControl1.Controls.Add(this.txtFaturaNo);
            this.layoutControl1.Controls.Add(this.txtXSLTAdi);
            this.layoutControl1.Controls.Add(this.btnSayacKaydet);
            this.layoutControl1.Controls.Add(this.btnSayacSil);
            this.layoutControl1.Controls.Add(this.btnSayacTemizle);
            this.layoutControl1.Controls.Add(this.txtApiKullaniciAdi);
            this.layoutControl1.Controls.Add(this.txtApiSifre);
            this.layoutControl1.Controls.Add(this.txtPortalKullaniciAdi);
            this.layoutControl1.Controls.Add(this.txtPortalSifre);
            this.layoutControl1.Controls.Add(this.txtIrsaliyeBilgileriniGonderme);
            this.layoutControl1.Controls.Add(this.txtBarkodEkle);
            this.layoutControl1.Controls.Add(this.txtStokKodEkle);
            this.layoutControl1.Controls.Add(this.txtStokAciklamaEkle);
            this.layoutControl1.Controls.Add(this.txtCariBakiyeEkle);
            this.layoutControl1.Controls.Add(this.txtSeriNoEkle);
            this.layoutControl1.Controls.Add(this.btnKaydet);
            this.layoutControl1.Controls.Add(this.txtEIrsaliyeSeri);
            this.layoutControl1.Controls.Add(this.txtFirmaKodu);
            this.layoutControl1.Controls.Add(this.txtFaturaVadeTarihiEkle);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1080, 339, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1033, 631);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtAselsan
            // 
            this.txtAselsan.Location = new System.Drawing.Point(461, 467);
            this.txtAselsan.Name = "txtAselsan";
            this.txtAselsan.Properties.Caption = "Aselsan Fatura Kes";
            this.txtAselsan.Size = new System.Drawing.Size(536, 20);
            this.txtAselsan.StyleController = this.layoutControl1;
            this.txtAselsan.TabIndex = 83;
            // 
            // txtBelgeGrubu1
            // 
            this.txtBelgeGrubu1.Location = new System.Drawing.Point(546, 265);
            this.txtBelgeGrubu1.Name = "txtBelgeGrubu1";
            this.txtBelgeGrubu1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBelgeGrubu1.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeGrubu1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelgeGrubu1.Properties.DisplayMember = "GrupIsim";
            this.txtBelgeGrubu1.Properties.ValueMember = "GrupKodID";
            this.txtBelgeGrubu1.Size = new System.Drawing.Size(181, 20);
            this.txtBelgeGrubu1.StyleController = this.layoutControl1;
            this.txtBelgeGrubu1.TabIndex = 81;
            this.txtBelgeGrubu1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtBelgeGrubu1_QueryPopUp);
            // 
            // txtBelgeGrubu2
            // 
            this.txtBelgeGrubu2.Location = new System.Drawing.Point(805, 265);
            this.txtBelgeGrubu2.Name = "txtBelgeGrubu2";
            this.txtBelgeGrubu2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBelgeGrubu2.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeGrubu2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelgeGrubu2.Properties.DisplayMember = "GrupIsim";
            this.txtBelgeGrubu2.Properties.ValueMember = "GrupKodID";
            this.txtBelgeGrubu2.Size = new System.Drawing.Size(183, 20);
            this.txtBelgeGrubu2.StyleController = this.layoutControl1;
            this.txtBelgeGrubu2.TabIndex = 79;
            this.txtBelgeGrubu2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtBelgeGrubu2_QueryPopUp);
            // 
            // txtDigitalPlanet
            // 
            this.txtDigitalPlanet.Location = new System.Drawing.Point(652, 72);
            this.txtDigitalPlanet.Name = "txtDigitalPlanet";
            this.txtDigitalPlanet.Size = new System.Drawing.Size(170, 25);
            this.txtDigitalPlanet.TabIndex = 20;
            this.txtDigitalPlanet.TabStop = true;
            this.txtDigitalPlanet.Text = "Digital Planet";
            this.txtDigitalPlanet.UseVisualStyleBackColor = true;
            this.txtDigitalPlanet.CheckedChanged += new System.EventHandler(this.txtDigitalPlanet_CheckedChanged);
            // 
            // txtEDM
            // 
            this.txtEDM.Location = new System.Drawing.Point(479, 72);
            this.txtEDM.Name = "txtEDM";
            this.txtEDM.Size = new System.Drawing.Size(171, 25);
            this.txtEDM.TabIndex = 19;
            this.txtEDM.TabStop = true;
            this.txtEDM.Text = "EDM Bilişim";
            this.txtEDM.UseVisualStyleBackColor = true;
            this.txtEDM.CheckedChanged += new System.EventHandler(this.txtEDM_CheckedChanged);
            // 
            // grFaturaSayaci
            // 
            this.grFaturaSayaci.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grFaturaSayaci.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grFaturaSayaci.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grFaturaSayaci.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grFaturaSayaci.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grFaturaSayaci.EmbeddedNavigator.TextStringFormat = "Toplam Satır Sayısı : {1}, Şu anda bulunduğunuz satır : {0}";
            this.grFaturaSayaci.Location = new System.Drawing.Point(17, 258);
            this.grFaturaSayaci.MainView = this.gvFaturaSayaci;
            this.grFaturaSayaci.Name = "grFaturaSayaci";
            this.grFaturaSayaci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit6,
            this.repositoryItemTextEdit6});
            this.grFaturaSayaci.Size = new System.Drawing.Size(423, 327);
            this.grFaturaSayaci.TabIndex = 14;
            this.grFaturaSayaci.UseEmbeddedNavigator = true;
            this.grFaturaSayaci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaturaSayaci});
            // 
            // gvFaturaSayaci
            // 
            this.gvFaturaSayaci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn212,
            this.gridColumn213,
            this.gridColumn214,
            this.gridColumn356,
            this.gridColumn215,
            this.gridColumn217,
            this.gridColumn218,
            this.gridColumn366});
            this.gvFaturaSayaci.GridControl = this.grFaturaSayaci;
            this.gvFaturaSayaci.Name = "gvFaturaSayaci";
            this.gvFaturaSayaci.OptionsBehavior.Editable = false;
            this.gvFaturaSayaci.OptionsSelection.MultiSelect = true;
            this.gvFaturaSayaci.OptionsView.ShowGroupPanel = false;
            this.gvFaturaSayaci.DoubleClick += new System.EventHandler(this.gvFaturaSayaci_DoubleClick);
            // 
            // gridColumn212
            // 
            this.gridColumn212.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn212.AppearanceHeader.Options.UseFont = true;
            this.gridColumn212.Caption = "ID";
            this.gridColumn212.FieldName = "ID";
            this.gridColumn212.Name = "gridColumn212";
            // 
            // gridColumn213
            // 
            this.gridColumn213.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn213.AppearanceHeader.Options.UseFont = true;
            this.gridColumn213.Caption = "Seri";
            this.gridColumn213.FieldName = "Seri";
            this.gridColumn213.Name = "gridColumn213";
            this.gridColumn213.Visible = true;
            this.gridColumn213.VisibleIndex = 1;
            this.gridColumn213.Width = 44;
            // 
            // gridColumn214
            // 
            this.gridColumn214.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn214.AppearanceHeader.Options.UseFont = true;
            this.gridColumn214.Caption = "Fatura No";
            this.gridColumn214.FieldName = "FaturaNo";
            this.gridColumn214.Name = "gridColumn214";
            this.gridColumn214.Visible = true;
            this.gridColumn214.VisibleIndex = 2;
            // 
            // gridColumn356
            // 
            this.gridColumn356.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn356.AppearanceHeader.Options.UseFont = true;
            this.gridColumn356.Caption = "Yıl";
            this.gridColumn356.FieldName = "Yil";
            this.gridColumn356.Name = "gridColumn356";
            this.gridColumn356.Visible = true;
            this.gridColumn356.VisibleIndex = 3;
            this.gridColumn356.Width = 59;
            // 
            // gridColumn215
            // 
            this.gridColumn215.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn215.AppearanceHeader.Options.UseFont = true;
            this.gridColumn215.Caption = "Sayac Tipi";
            this.gridColumn215.FieldName = "SayacTipi";
            this.gridColumn215.Name = "gridColumn215";
            this.gridColumn215.Visible = true;
            this.gridColumn215.VisibleIndex = 0;
            this.gridColumn215.Width = 72;
            // 
            // gridColumn217
            // 
            this.gridColumn217.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn217.AppearanceHeader.Options.UseFont = true;
            this.gridColumn217.Caption = "XSLT Adı";
            this.gridColumn217.FieldName = "XSLTDosyaAdi";
            this.gridColumn217.Name = "gridColumn217";
            this.gridColumn217.Visible = true;
            this.gridColumn217.VisibleIndex = 4;
            this.gridColumn217.Width = 68;
            // 
            // gridColumn218
            // 
            this.gridColumn218.Caption = "XSLT";
            this.gridColumn218.FieldName = "XSLT";
            this.gridColumn218.Name = "gridColumn218";
            // 
            // gridColumn366
            // 
            this.gridColumn366.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn366.AppearanceHeader.Options.UseFont = true;
            this.gridColumn366.Caption = "Fatura Tarihi";
            this.gridColumn366.FieldName = "SonFaturaTarihi";
            this.gridColumn366.Name = "gridColumn366";
            this.gridColumn366.Visible = true;
            this.gridColumn366.VisibleIndex = 5;
            this.gridColumn366.Width = 67;
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Mask.EditMask = "{0:c2}";
            this.repositoryItemCalcEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Custom;
            this.repositoryItemCalcEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit6.Mask.EditMask = "c2";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // txtEFaturaSeri
            // 
            this.txtEFaturaSeri.Location = new System.Drawing.Point(93, 41);
            this.txtEFaturaSeri.Name = "txtEFaturaSeri";
            this.txtEFaturaSeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEFaturaSeri.Size = new System.Drawing.Size(347, 20);
            this.txtEFaturaSeri.StyleController = this.layoutControl1;
            this.txtEFaturaSeri.TabIndex = 4;
            this.txtEFaturaSeri.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtEFaturaSeri_QueryPopUp);
            // 
            // txtEArsivSeri
            // 
            this.txtEArsivSeri.Location = new System.Drawing.Point(93, 65);
            this.txtEArsivSeri.Name = "txtEArsivSeri";
            this.txtEArsivSeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEArsivSeri.Size = new System.Drawing.Size(347, 20);
            this.txtEArsivSeri.StyleController = this.layoutControl1;
            this.txtEArsivSeri.TabIndex = 5;
            this.txtEArsivSeri.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtEArsivSeri_QueryPopUp);
            // 
            // txtSayacTipi
            // 
            this.txtSayacTipi.Location = new System.Drawing.Point(93, 154);
            this.txtSayacTipi.Name = "txtSayacTipi";
            this.txtSayacTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSayacTipi.Properties.Items.AddRange(new object[] {
            "E-FATURA",
            "E-ARŞİV",
            "E-İRSALİYE"});
            this.txtSayacTipi.Size = new System.Drawing.Size(129, 20);
            this.txtSayacTipi.StyleController = this.layoutControl1;
            this.txtSayacTipi.TabIndex = 6;
            // 
            // txtYil
            // 
            this.txtYil.Location = new System.Drawing.Point(300, 154);
            this.txtYil.Name = "txtYil";
            this.txtYil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtYil.Size = new System.Drawing.Size(140, 20);
            this.txtYil.StyleController = this.layoutControl1;
            this.txtYil.TabIndex = 7;
            // 
            // txtSeri
            // 
            this.txtSeri.Location = new System.Drawing.Point(93, 178);
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.Size = new System.Drawing.Size(129, 20);
            this.txtSeri.StyleController = this.layoutControl1;
            this.txtSeri.TabIndex = 8;
            // 
            // txtFaturaNo
            // 
            this.txtFaturaNo.Location = new System.Drawing.Point(300, 178);
            this.txtFaturaNo.Name = "txtFaturaNo";
            this.txtFaturaNo.Size = new System.Drawing.Size(140, 20);
            this.txtFaturaNo.StyleController = this.layoutControl1;
            this.txtFaturaNo.TabIndex = 9;
            // 
            // txtXSLTAdi
            // 
            this.txtXSLTAdi.Location = new System.Drawing.Point(93, 202);
            this.txtXSLTAdi.Name = "txtXSLTAdi";
            this.txtXSLTAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtXSLTAdi.Size = new System.Drawing.Size(347, 20);
            this.txtXSLTAdi.StyleController = this.layoutControl1;
            this.txtXSLTAdi.TabIndex = 10;
            this.txtXSLTAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtXSLTAdi_ButtonClick);
            // 
            // btnSayacKaydet
            // 
            this.btnSayacKaydet.Location = new System.Drawing.Point(292, 229);
            this.btnSayacKaydet.Name = "btnSayacKaydet";
            this.btnSayacKaydet.Size = new System.Drawing.Size(146, 22);
            this.btnSayacKaydet.StyleController = this.layoutControl1;
            this.btnSayacKaydet.TabIndex = 11;
            this.btnSayacKaydet.Text = "Kaydet";
            this.btnSayacKaydet.Click += new System.EventHandler(this.btnSayacKaydet_Click);
            // 
            // btnSayacSil
            // 
            this.btnSayacSil.Location = new System.Drawing.Point(157, 229);
            this.btnSayacSil.Name = "btnSayacSil";
            this.btnSayacSil.Size = new System.Drawing.Size(133, 22);
            this.btnSayacSil.StyleController = this.layoutControl1;
            this.btnSayacSil.TabIndex = 12;
            this.btnSayacSil.Text = "Sil";
            this.btnSayacSil.Click += new System.EventHandler(this.btnSayacSil_Click);
            // 
            // btnSayacTemizle
            // 
            this.btnSayacTemizle.Location = new System.Drawing.Point(19, 229);
            this.btnSayacTemizle.Name = "btnSayacTemizle";
            this.btnSayacTemizle.Size = new System.Drawing.Size(136, 22);
            this.btnSayacTemizle.StyleController = this.layoutControl1;
            this.btnSayacTemizle.TabIndex = 13;
            this.btnSayacTemizle.Text = "Temizle";
            this.btnSayacTemizle.Click += new System.EventHandler(this.btnSayacTemizle_Click);
            // 
            // txtApiKullaniciAdi
            // 
            this.txtApiKullaniciAdi.Location = new System.Drawing.Point(555, 166);
            this.txtApiKullaniciAdi.Name = "txtApiKullaniciAdi";
            this.txtApiKullaniciAdi.Size = new System.Drawing.Size(172, 20);
            this.txtApiKullaniciAdi.StyleController = this.layoutControl1;
            this.txtApiKullaniciAdi.TabIndex = 21;
            // 
            // txtApiSifre
            // 
            this.txtApiSifre.Location = new System.Drawing.Point(555, 190);
            this.txtApiSifre.Name = "txtApiSifre";
            this.txtApiSifre.Size = new System.Drawing.Size(172, 20);
            this.txtApiSifre.StyleController = this.layoutControl1;
            this.txtApiSifre.TabIndex = 22;
            // 
            // txtPortalKullaniciAdi
            // 
            this.txtPortalKullaniciAdi.Location = new System.Drawing.Point(823, 142);
            this.txtPortalKullaniciAdi.Name = "txtPortalKullaniciAdi";
            this.txtPortalKullaniciAdi.Size = new System.Drawing.Size(156, 20);
            this.txtPortalKullaniciAdi.StyleController = this.layoutControl1;
            this.txtPortalKullaniciAdi.TabIndex = 23;
            // 
            // txtPortalSifre
            // 
            this.txtPortalSifre.Location = new System.Drawing.Point(823, 166);
            this.txtPortalSifre.Name = "txtPortalSifre";
            this.txtPortalSifre.Size = new System.Drawing.Size(156, 20);
            this.txtPortalSifre.StyleController = this.layoutControl1;
            this.txtPortalSifre.TabIndex = 24;
            // 
            // txtIrsaliyeBilgileriniGonderme
            // 
            this.txtIrsaliyeBilgileriniGonderme.Location = new System.Drawing.Point(461, 299);
            this.txtIrsaliyeBilgileriniGonderme.Name = "txtIrsaliyeBilgileriniGonderme";
            this.txtIrsaliyeBilgileriniGonderme.Properties.Caption = "İrsaliye Bilgilerini E-Fatura da Gönderme";
            this.txtIrsaliyeBilgileriniGonderme.Size = new System.Drawing.Size(536, 20);
            this.txtIrsaliyeBilgileriniGonderme.StyleController = this.layoutControl1;
            this.txtIrsaliyeBilgileriniGonderme.TabIndex = 25;
            // 
            // txtBarkodEkle
            // 
            this.txtBarkodEkle.Location = new System.Drawing.Point(461, 395);
            this.txtBarkodEkle.Name = "txtBarkodEkle";
            this.txtBarkodEkle.Properties.Caption = "Barkod Ekle";
            this.txtBarkodEkle.Size = new System.Drawing.Size(536, 20);
            this.txtBarkodEkle.StyleController = this.layoutControl1;
            this.txtBarkodEkle.TabIndex = 26;
            // 
            // txtStokKodEkle
            // 
            this.txtStokKodEkle.Location = new System.Drawing.Point(461, 371);
            this.txtStokKodEkle.Name = "txtStokKodEkle";
            this.txtStokKodEkle.Properties.Caption = "Stok Kod Ekle";
            this.txtStokKodEkle.Size = new System.Drawing.Size(536, 20);
            this.txtStokKodEkle.StyleController = this.layoutControl1;
            this.txtStokKodEkle.TabIndex = 27;
            // 
            // txtStokAciklamaEkle
            // 
            this.txtStokAciklamaEkle.Location = new System.Drawing.Point(461, 347);
            this.txtStokAciklamaEkle.Name = "txtStokAciklamaEkle";
            this.txtStokAciklamaEkle.Properties.Caption = "Stok Açıklama Ekle";
            this.txtStokAciklamaEkle.Size = new System.Drawing.Size(536, 20);
            this.txtStokAciklamaEkle.StyleController = this.layoutControl1;
            this.txtStokAciklamaEkle.TabIndex = 28;
            // 
            // txtCariBakiyeEkle
            // 
            this.txtCariBakiyeEkle.Location = new System.Drawing.Point(461, 323);
            this.txtCariBakiyeEkle.Name = "txtCariBakiyeEkle";
            this.txtCariBakiyeEkle.Properties.Caption = "Not Alanına Cari Bakiye Ekle (Önceki Bakiye,Son Bakiye)";
            this.txtCariBakiyeEkle.Size = new System.Drawing.Size(536, 20);
            this.txtCariBakiyeEkle.StyleController = this.layoutControl1;
            this.txtCariBakiyeEkle.TabIndex = 29;
            // 
            // txtSeriNoEkle
            // 
            this.txtSeriNoEkle.Location = new System.Drawing.Point(461, 419);
            this.txtSeriNoEkle.Name = "txtSeriNoEkle";
            this.txtSeriNoEkle.Properties.Caption = "Seri No Ekle";
            this.txtSeriNoEkle.Size = new System.Drawing.Size(536, 20);
            this.txtSeriNoEkle.StyleController = this.layoutControl1;
            this.txtSeriNoEkle.TabIndex = 30;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(909, 599);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(116, 22);
            this.btnKaydet.StyleController = this.layoutControl1;
            this.btnKaydet.TabIndex = 33;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtEIrsaliyeSeri
            // 
            this.txtEIrsaliyeSeri.Location = new System.Drawing.Point(93, 89);
            this.txtEIrsaliyeSeri.Name = "txtEIrsaliyeSeri";
            this.txtEIrsaliyeSeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEIrsaliyeSeri.Size = new System.Drawing.Size(347, 20);
            this.txtEIrsaliyeSeri.StyleController = this.layoutControl1;
            this.txtEIrsaliyeSeri.TabIndex = 34;
            this.txtEIrsaliyeSeri.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtEIrsaliyeSeri_QueryPopUp);
            // 
            // txtFirmaKodu
            // 
            this.txtFirmaKodu.Location = new System.Drawing.Point(555, 142);
            this.txtFirmaKodu.Name = "txtFirmaKodu";
            this.txtFirmaKodu.Size = new System.Drawing.Size(172, 20);
            this.txtFirmaKodu.StyleController = this.layoutControl1;
            this.txtFirmaKodu.TabIndex = 82;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyVarsayilanSeri,
            this.lyTaslakListesiFiltreleme,
            this.lyKullaniciBilgileri,
            this.lyGibFaturaSayaci,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.emptySpaceItem5,
            this.layoutControlItem15,
            this.emptySpaceItem7,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1033, 631);
            this.Root.TextVisible = false;
            // 
            // lyVarsayilanSeri
            // 
            this.lyVarsayilanSeri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyEFaturaSeri,
            this.lyEArsivSeri,
            this.lyEIrsaliyeSeri});
            this.lyVarsayilanSeri.Location = new System.Drawing.Point(0, 0);
            this.lyVarsayilanSeri.Name = "lyVarsayilanSeri";
            this.lyVarsayilanSeri.Size = new System.Drawing.Size(443, 113);
            this.lyVarsayilanSeri.Text = "Varsayilan Seri";
            // 
            // lyEFaturaSeri
            // 
            this.lyEFaturaSeri.Control = this.txtEFaturaSeri;
            this.lyEFaturaSeri.Location = new System.Drawing.Point(0, 0);
            this.lyEFaturaSeri.Name = "lyEFaturaSeri";
            this.lyEFaturaSeri.Size = new System.Drawing.Size(425, 24);
            this.lyEFaturaSeri.Text = "E-Fatura";
            this.lyEFaturaSeri.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyEArsivSeri
            // 
            this.lyEArsivSeri.Control = this.txtEArsivSeri;
            this.lyEArsivSeri.Location = new System.Drawing.Point(0, 24);
            this.lyEArsivSeri.Name = "lyEArsivSeri";
            this.lyEArsivSeri.Size = new System.Drawing.Size(425, 24);
            this.lyEArsivSeri.Text = "E-Arşiv";
            this.lyEArsivSeri.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyEIrsaliyeSeri
            // 
            this.lyEIrsaliyeSeri.Control = this.txtEIrsaliyeSeri;
            this.lyEIrsaliyeSeri.Location = new System.Drawing.Point(0, 48);
            this.lyEIrsaliyeSeri.Name = "lyEIrsaliyeSeri";
            this.lyEIrsaliyeSeri.Size = new System.Drawing.Size(425, 24);
            this.lyEIrsaliyeSeri.Text = "E-Irsaliye";
            this.lyEIrsaliyeSeri.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyTaslakListesiFiltreleme
            // 
            this.lyTaslakListesiFiltreleme.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyBelgeGrubu2,
            this.lyBelgeGrubu1});
            this.lyTaslakListesiFiltreleme.Location = new System.Drawing.Point(453, 224);
            this.lyTaslakListesiFiltreleme.Name = "lyTaslakListesiFiltreleme";
            this.lyTaslakListesiFiltreleme.Size = new System.Drawing.Size(538, 65);
            this.lyTaslakListesiFiltreleme.Text = "Taslak Listesi Filtreleme";
            // 
            // lyBelgeGrubu2
            // 
            this.lyBelgeGrubu2.Control = this.txtBelgeGrubu2;
            this.lyBelgeGrubu2.Location = new System.Drawing.Point(259, 0);
            this.lyBelgeGrubu2.Name = "lyBelgeGrubu2";
            this.lyBelgeGrubu2.Size = new System.Drawing.Size(261, 24);
            this.lyBelgeGrubu2.Text = "Belge Grubu 2";
            this.lyBelgeGrubu2.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyBelgeGrubu1
            // 
            this.lyBelgeGrubu1.Control = this.txtBelgeGrubu1;
            this.lyBelgeGrubu1.Location = new System.Drawing.Point(0, 0);
            this.lyBelgeGrubu1.Name = "lyBelgeGrubu1";
            this.lyBelgeGrubu1.Size = new System.Drawing.Size(259, 24);
            this.lyBelgeGrubu1.Text = "Belge Grubu 1";
            this.lyBelgeGrubu1.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyKullaniciBilgileri
            // 
            this.lyKullaniciBilgileri.AppearanceGroup.Options.UseTextOptions = true;
            this.lyKullaniciBilgileri.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyKullaniciBilgileri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyEntegrator,
            this.lyApi,
            this.lyPortal});
            this.lyKullaniciBilgileri.Location = new System.Drawing.Point(453, 0);
            this.lyKullaniciBilgileri.Name = "lyKullaniciBilgileri";
            this.lyKullaniciBilgileri.Size = new System.Drawing.Size(538, 224);
            this.lyKullaniciBilgileri.Text = "Kullanici Bilgileri";
            // 
            // lyEntegrator
            // 
            this.lyEntegrator.AppearanceGroup.Options.UseTextOptions = true;
            this.lyEntegrator.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lyEntegrator.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem4});
            this.lyEntegrator.Location = new System.Drawing.Point(0, 0);
            this.lyEntegrator.Name = "lyEntegrator";
            this.lyEntegrator.Size = new System.Drawing.Size(520, 70);
            this.lyEntegrator.Text = "Entegratör";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtEDM;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(173, 29);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtDigitalPlanet;
            this.layoutControlItem8.Location = new System.Drawing.Point(173, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(172, 29);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(345, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(157, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyApi
            // 
            this.lyApi.AppearanceGroup.Options.UseTextOptions = true;
            this.lyApi.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lyApi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyApiKullaniciAdi,
            this.lyApiSifre,
            this.lyFirmaKodu});
            this.lyApi.Location = new System.Drawing.Point(0, 70);
            this.lyApi.Name = "lyApi";
            this.lyApi.Size = new System.Drawing.Size(268, 113);
            this.lyApi.Text = "Api";
            // 
            // lyApiKullaniciAdi
            // 
            this.lyApiKullaniciAdi.Control = this.txtApiKullaniciAdi;
            this.lyApiKullaniciAdi.Location = new System.Drawing.Point(0, 24);
            this.lyApiKullaniciAdi.Name = "lyApiKullaniciAdi";
            this.lyApiKullaniciAdi.Size = new System.Drawing.Size(250, 24);
            this.lyApiKullaniciAdi.Text = "Kullanıcı Adı";
            this.lyApiKullaniciAdi.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyApiSifre
            // 
            this.lyApiSifre.Control = this.txtApiSifre;
            this.lyApiSifre.Location = new System.Drawing.Point(0, 48);
            this.lyApiSifre.Name = "lyApiSifre";
            this.lyApiSifre.Size = new System.Drawing.Size(250, 24);
            this.lyApiSifre.Text = "Şifre";
            this.lyApiSifre.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyFirmaKodu
            // 
            this.lyFirmaKodu.Control = this.txtFirmaKodu;
            this.lyFirmaKodu.Location = new System.Drawing.Point(0, 0);
            this.lyFirmaKodu.Name = "lyFirmaKodu";
            this.lyFirmaKodu.Size = new System.Drawing.Size(250, 24);
            this.lyFirmaKodu.Text = "Firma Kodu";
            this.lyFirmaKodu.TextSize = new System.Drawing.Size(67, 13);
            this.lyFirmaKodu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyPortal
            // 
            this.lyPortal.AppearanceGroup.Options.UseTextOptions = true;
            this.lyPortal.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lyPortal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyPortalKullaniciAdi,
            this.lyPortalSifre});
            this.lyPortal.Location = new System.Drawing.Point(268, 70);
            this.lyPortal.Name = "lyPortal";
            this.lyPortal.Size = new System.Drawing.Size(252, 113);
            this.lyPortal.Text = "Portal";
            // 
            // lyPortalKullaniciAdi
            // 
            this.lyPortalKullaniciAdi.Control = this.txtPortalKullaniciAdi;
            this.lyPortalKullaniciAdi.Location = new System.Drawing.Point(0, 0);
            this.lyPortalKullaniciAdi.Name = "lyPortalKullaniciAdi";
            this.lyPortalKullaniciAdi.Size = new System.Drawing.Size(234, 24);
            this.lyPortalKullaniciAdi.Text = "Kullanıcı Adı";
            this.lyPortalKullaniciAdi.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyPortalSifre
            // 
            this.lyPortalSifre.Control = this.txtPortalSifre;
            this.lyPortalSifre.Location = new System.Drawing.Point(0, 24);
            this.lyPortalSifre.Name = "lyPortalSifre";
            this.lyPortalSifre.Size = new System.Drawing.Size(234, 48);
            this.lyPortalSifre.Text = "Şifre";
            this.lyPortalSifre.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyGibFaturaSayaci
            // 
            this.lyGibFaturaSayaci.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lySayacTipi,
            this.lySeri,
            this.lyYil,
            this.lyFaturaNo,
            this.lyXslt,
            this.layoutControlGroup1,
            this.layoutControlItem4});
            this.lyGibFaturaSayaci.Location = new System.Drawing.Point(0, 113);
            this.lyGibFaturaSayaci.Name = "lyGibFaturaSayaci";
            this.lyGibFaturaSayaci.Size = new System.Drawing.Size(443, 476);
            this.lyGibFaturaSayaci.Text = "Gib Fatura Sayacı";
            // 
            // lySayacTipi
            // 
            this.lySayacTipi.Control = this.txtSayacTipi;
            this.lySayacTipi.Location = new System.Drawing.Point(0, 0);
            this.lySayacTipi.Name = "lySayacTipi";
            this.lySayacTipi.Size = new System.Drawing.Size(207, 24);
            this.lySayacTipi.Text = "Sayaç Tipi";
            this.lySayacTipi.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lySeri
            // 
            this.lySeri.Control = this.txtSeri;
            this.lySeri.Location = new System.Drawing.Point(0, 24);
            this.lySeri.Name = "lySeri";
            this.lySeri.Size = new System.Drawing.Size(207, 24);
            this.lySeri.Text = "Seri";
            this.lySeri.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyYil
            // 
            this.lyYil.Control = this.txtYil;
            this.lyYil.Location = new System.Drawing.Point(207, 0);
            this.lyYil.Name = "lyYil";
            this.lyYil.Size = new System.Drawing.Size(218, 24);
            this.lyYil.Text = "Yıl";
            this.lyYil.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyFaturaNo
            // 
            this.lyFaturaNo.Control = this.txtFaturaNo;
            this.lyFaturaNo.Location = new System.Drawing.Point(207, 24);
            this.lyFaturaNo.Name = "lyFaturaNo";
            this.lyFaturaNo.Size = new System.Drawing.Size(218, 24);
            this.lyFaturaNo.Text = "Fatura No";
            this.lyFaturaNo.TextSize = new System.Drawing.Size(67, 13);
            // 
            // lyXslt
            // 
            this.lyXslt.Control = this.txtXSLTAdi;
            this.lyXslt.Location = new System.Drawing.Point(0, 48);
            this.lyXslt.Name = "lyXslt";
            this.lyXslt.Size = new System.Drawing.Size(425, 24);
            this.lyXslt.Text = "Xslt";
            this.lyXslt.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(425, 32);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSayacKaydet;
            this.layoutControlItem1.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSayacSil;
            this.layoutControlItem2.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSayacTemizle;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.grFaturaSayaci;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(425, 331);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtBarkodEkle;
            this.layoutControlItem6.Location = new System.Drawing.Point(453, 385);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtStokKodEkle;
            this.layoutControlItem9.Location = new System.Drawing.Point(453, 361);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtStokAciklamaEkle;
            this.layoutControlItem10.Location = new System.Drawing.Point(453, 337);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCariBakiyeEkle;
            this.layoutControlItem11.Location = new System.Drawing.Point(453, 313);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtIrsaliyeBilgileriniGonderme;
            this.layoutControlItem5.Location = new System.Drawing.Point(453, 289);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtSeriNoEkle;
            this.layoutControlItem12.Location = new System.Drawing.Point(453, 409);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 589);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(901, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnKaydet;
            this.layoutControlItem15.Location = new System.Drawing.Point(901, 589);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(991, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(28, 589);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(443, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 589);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(453, 481);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(538, 108);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtAselsan;
            this.layoutControlItem13.Location = new System.Drawing.Point(453, 457);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // loadInvoiceModelResponseBindingSource
            // 
            this.loadInvoiceModelResponseBindingSource.DataSource = typeof(BrideBex.EFaturaEDM.LoadInvoiceModelResponse);
            // 
            // txtFaturaVadeTarihiEkle
            // 
            this.txtFaturaVadeTarihiEkle.Location = new System.Drawing.Point(461, 443);
            this.txtFaturaVadeTarihiEkle.Name = "txtFaturaVadeTarihiEkle";
            this.txtFaturaVadeTarihiEkle.Properties.Caption = "Fatura Vade Tarihi Ekle";
            this.txtFaturaVadeTarihiEkle.Size = new System.Drawing.Size(536, 20);
            this.txtFaturaVadeTarihiEkle.StyleController = this.layoutControl1;
            this.txtFaturaVadeTarihiEkle.TabIndex = 84;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtFaturaVadeTarihiEkle;
            this.layoutControlItem14.Location = new System.Drawing.Point(453, 433);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // Ayarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Ayarlar";
            this.Size = new System.Drawing.Size(1033, 631);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAselsan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeGrubu1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeGrubu2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grFaturaSayaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaturaSayaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEFaturaSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEArsivSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayacTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSLTAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortalKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortalSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeBilgileriniGonderme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAciklamaEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariBakiyeEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNoEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEIrsaliyeSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVarsayilanSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEFaturaSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEArsivSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEIrsaliyeSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTaslakListesiFiltreleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeGrubu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBelgeGrubu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyKullaniciBilgileri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEntegrator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyApiKullaniciAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyApiSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFirmaKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPortal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPortalKullaniciAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPortalSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGibFaturaSayaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySayacTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyYil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFaturaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyXslt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadInvoiceModelResponseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaVadeTarihiEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit txtEFaturaSeri;
        private DevExpress.XtraEditors.ComboBoxEdit txtEArsivSeri;
        private DevExpress.XtraEditors.ComboBoxEdit txtSayacTipi;
        private DevExpress.XtraEditors.ComboBoxEdit txtYil;
        private DevExpress.XtraEditors.TextEdit txtSeri;
        private DevExpress.XtraEditors.TextEdit txtFaturaNo;
        private DevExpress.XtraEditors.ButtonEdit txtXSLTAdi;
        private DevExpress.XtraEditors.SimpleButton btnSayacKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSayacSil;
        private DevExpress.XtraEditors.SimpleButton btnSayacTemizle;
        private DevExpress.XtraLayout.LayoutControlGroup lyVarsayilanSeri;
        private DevExpress.XtraLayout.LayoutControlItem lyEFaturaSeri;
        private DevExpress.XtraLayout.LayoutControlItem lyEArsivSeri;
        private DevExpress.XtraLayout.LayoutControlGroup lyGibFaturaSayaci;
        private DevExpress.XtraLayout.LayoutControlItem lySayacTipi;
        private DevExpress.XtraLayout.LayoutControlItem lySeri;
        private DevExpress.XtraLayout.LayoutControlItem lyYil;
        private DevExpress.XtraLayout.LayoutControlItem lyFaturaNo;
        private DevExpress.XtraLayout.LayoutControlItem lyXslt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.RadioButton txtDigitalPlanet;
        private System.Windows.Forms.RadioButton txtEDM;
        public DevExpress.XtraGrid.GridControl grFaturaSayaci;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaturaSayaci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn212;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn213;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn214;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn356;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn215;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn217;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn218;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn366;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.TextEdit txtApiKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtApiSifre;
        private DevExpress.XtraEditors.TextEdit txtPortalKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtPortalSifre;
        private DevExpress.XtraEditors.CheckEdit txtIrsaliyeBilgileriniGonderme;
        private DevExpress.XtraEditors.CheckEdit txtBarkodEkle;
        private DevExpress.XtraEditors.CheckEdit txtStokKodEkle;
        private DevExpress.XtraEditors.CheckEdit txtStokAciklamaEkle;
        private DevExpress.XtraEditors.CheckEdit txtCariBakiyeEkle;
        private DevExpress.XtraEditors.CheckEdit txtSeriNoEkle;
        private DevExpress.XtraLayout.LayoutControlGroup lyTaslakListesiFiltreleme;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup lyKullaniciBilgileri;
        private DevExpress.XtraLayout.LayoutControlGroup lyEntegrator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lyApi;
        private DevExpress.XtraLayout.LayoutControlItem lyApiKullaniciAdi;
        private DevExpress.XtraLayout.LayoutControlItem lyApiSifre;
        private DevExpress.XtraLayout.LayoutControlGroup lyPortal;
        private DevExpress.XtraLayout.LayoutControlItem lyPortalKullaniciAdi;
        private DevExpress.XtraLayout.LayoutControlItem lyPortalSifre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtEIrsaliyeSeri;
        private DevExpress.XtraLayout.LayoutControlItem lyEIrsaliyeSeri;
        private System.Windows.Forms.BindingSource loadInvoiceModelResponseBindingSource;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtBelgeGrubu2;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeGrubu2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtBelgeGrubu1;
        private DevExpress.XtraLayout.LayoutControlItem lyBelgeGrubu1;
        private DevExpress.XtraEditors.TextEdit txtFirmaKodu;
        private DevExpress.XtraLayout.LayoutControlItem lyFirmaKodu;
        private DevExpress.XtraEditors.CheckEdit txtAselsan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit txtFaturaVadeTarihiEkle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}
