namespace BrideBex.Views
{
    partial class FirmaBilgileri
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyFirmaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVergiNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFirmaAdi = new DevExpress.XtraEditors.MemoEdit();
            this.txtVergiNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.lyVergiDairesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtMersisNo = new DevExpress.XtraEditors.TextEdit();
            this.lyMersisNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTicaretSicilNo = new DevExpress.XtraEditors.TextEdit();
            this.lyTicaretSicilNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyMailKutusu = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lyTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAdres = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtWebSitesi = new DevExpress.XtraEditors.TextEdit();
            this.lyWebSitesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyIl = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtIlce = new DevExpress.XtraEditors.TextEdit();
            this.lyIlce = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUlke = new DevExpress.XtraEditors.TextEdit();
            this.lyUlke = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUlkeKod = new DevExpress.XtraEditors.TextEdit();
            this.lyUlkeKod = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtIl = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAdres = new DevExpress.XtraEditors.MemoEdit();
            this.txtMailKutusu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFirmaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVergiNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVergiDairesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMersisNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMersisNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicaretSicilNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTicaretSicilNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMailKutusu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSitesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyWebSitesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyIl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyIlce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyUlke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlkeKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyUlkeKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailKutusu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnKaydet);
            this.layoutControl1.Controls.Add(this.txtUlkeKod);
            this.layoutControl1.Controls.Add(this.txtUlke);
            this.layoutControl1.Controls.Add(this.txtIlce);
            this.layoutControl1.Controls.Add(this.txtWebSitesi);
            this.layoutControl1.Controls.Add(this.txtTelefon);
            this.layoutControl1.Controls.Add(this.txtTicaretSicilNo);
            this.layoutControl1.Controls.Add(this.txtMersisNo);
            this.layoutControl1.Controls.Add(this.txtVergiDairesi);
            this.layoutControl1.Controls.Add(this.txtFirmaAdi);
            this.layoutControl1.Controls.Add(this.txtVergiNo);
            this.layoutControl1.Controls.Add(this.txtIl);
            this.layoutControl1.Controls.Add(this.txtAdres);
            this.layoutControl1.Controls.Add(this.txtMailKutusu);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(767, 549);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.lyVergiDairesi,
            this.lyMersisNo,
            this.lyTicaretSicilNo,
            this.lyTelefon,
            this.lyAdres,
            this.lyFirmaAdi,
            this.emptySpaceItem3,
            this.lyVergiNo,
            this.emptySpaceItem4,
            this.lyMailKutusu,
            this.lyWebSitesi,
            this.emptySpaceItem6,
            this.lyIl,
            this.lyUlkeKod,
            this.lyIlce,
            this.lyUlke,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(767, 549);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(331, 160);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(332, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(663, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(84, 529);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyFirmaAdi
            // 
            this.lyFirmaAdi.Control = this.txtFirmaAdi;
            this.lyFirmaAdi.Location = new System.Drawing.Point(0, 0);
            this.lyFirmaAdi.Name = "lyFirmaAdi";
            this.lyFirmaAdi.Size = new System.Drawing.Size(321, 40);
            this.lyFirmaAdi.Text = "Firma Adı";
            this.lyFirmaAdi.TextSize = new System.Drawing.Size(82, 13);
            // 
            // lyVergiNo
            // 
            this.lyVergiNo.Control = this.txtVergiNo;
            this.lyVergiNo.Location = new System.Drawing.Point(0, 40);
            this.lyVergiNo.Name = "lyVergiNo";
            this.lyVergiNo.Size = new System.Drawing.Size(321, 24);
            this.lyVergiNo.Text = "Vergi No";
            this.lyVergiNo.TextSize = new System.Drawing.Size(82, 13);
            // 
            // txtFirmaAdi
            // 
            this.txtFirmaAdi.Location = new System.Drawing.Point(106, 12);
            this.txtFirmaAdi.Name = "txtFirmaAdi";
            this.txtFirmaAdi.Size = new System.Drawing.Size(223, 36);
            this.txtFirmaAdi.StyleController = this.layoutControl1;
            this.txtFirmaAdi.TabIndex = 4;
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new System.Drawing.Point(106, 52);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVergiNo.Properties.MaxLength = 11;
            this.txtVergiNo.Size = new System.Drawing.Size(223, 20);
            this.txtVergiNo.StyleController = this.layoutControl1;
            this.txtVergiNo.TabIndex = 5;
            this.txtVergiNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVergiNo_ButtonClick);
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new System.Drawing.Point(106, 76);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Size = new System.Drawing.Size(223, 20);
            this.txtVergiDairesi.StyleController = this.layoutControl1;
            this.txtVergiDairesi.TabIndex = 6;
            // 
            // lyVergiDairesi
            // 
            this.lyVergiDairesi.Control = this.txtVergiDairesi;
            this.lyVergiDairesi.Location = new System.Drawing.Point(0, 64);
            this.lyVergiDairesi.Name = "lyVergiDairesi";
            this.lyVergiDairesi.Size = new System.Drawing.Size(321, 24);
            this.lyVergiDairesi.Text = "Vergi Dairesi";
            this.lyVergiDairesi.TextSize = new System.Drawing.Size(82, 13);
            // 
            // txtMersisNo
            // 
            this.txtMersisNo.Location = new System.Drawing.Point(106, 100);
            this.txtMersisNo.Name = "txtMersisNo";
            this.txtMersisNo.Size = new System.Drawing.Size(223, 20);
            this.txtMersisNo.StyleController = this.layoutControl1;
            this.txtMersisNo.TabIndex = 7;
            // 
            // lyMersisNo
            // 
            this.lyMersisNo.Control = this.txtMersisNo;
            this.lyMersisNo.Location = new System.Drawing.Point(0, 88);
            this.lyMersisNo.Name = "lyMersisNo";
            this.lyMersisNo.Size = new System.Drawing.Size(321, 24);
            this.lyMersisNo.Text = "Mersis No";
            this.lyMersisNo.TextSize = new System.Drawing.Size(82, 13);
            // 
            // txtTicaretSicilNo
            // 
            this.txtTicaretSicilNo.Location = new System.Drawing.Point(106, 124);
            this.txtTicaretSicilNo.Name = "txtTicaretSicilNo";
            this.txtTicaretSicilNo.Size = new System.Drawing.Size(223, 20);
            this.txtTicaretSicilNo.StyleController = this.layoutControl1;
            this.txtTicaretSicilNo.TabIndex = 8;
            // 
            // lyTicaretSicilNo
            // 
            this.lyTicaretSicilNo.Control = this.txtTicaretSicilNo;
            this.lyTicaretSicilNo.Location = new System.Drawing.Point(0, 112);
            this.lyTicaretSicilNo.Name = "lyTicaretSicilNo";
            this.lyTicaretSicilNo.Size = new System.Drawing.Size(321, 24);
            this.lyTicaretSicilNo.Text = "Ticaret Sicil No";
            this.lyTicaretSicilNo.TextSize = new System.Drawing.Size(82, 13);
            // 
            // lyMailKutusu
            // 
            this.lyMailKutusu.Control = this.txtMailKutusu;
            this.lyMailKutusu.Location = new System.Drawing.Point(0, 136);
            this.lyMailKutusu.Name = "lyMailKutusu";
            this.lyMailKutusu.Size = new System.Drawing.Size(321, 24);
            this.lyMailKutusu.Text = "Mail Kutusu";
            this.lyMailKutusu.TextSize = new System.Drawing.Size(82, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(321, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 529);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(413, 12);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(258, 20);
            this.txtTelefon.StyleController = this.layoutControl1;
            this.txtTelefon.TabIndex = 10;
            // 
            // lyTelefon
            // 
            this.lyTelefon.Control = this.txtTelefon;
            this.lyTelefon.Location = new System.Drawing.Point(331, 0);
            this.lyTelefon.Name = "lyTelefon";
            this.lyTelefon.Size = new System.Drawing.Size(332, 24);
            this.lyTelefon.Text = "Telefon";
            this.lyTelefon.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyTelefon.TextSize = new System.Drawing.Size(65, 20);
            this.lyTelefon.TextToControlDistance = 5;
            // 
            // lyAdres
            // 
            this.lyAdres.Control = this.txtAdres;
            this.lyAdres.Location = new System.Drawing.Point(331, 48);
            this.lyAdres.Name = "lyAdres";
            this.lyAdres.Size = new System.Drawing.Size(332, 64);
            this.lyAdres.Text = "Adres";
            this.lyAdres.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyAdres.TextSize = new System.Drawing.Size(65, 20);
            this.lyAdres.TextToControlDistance = 5;
            // 
            // txtWebSitesi
            // 
            this.txtWebSitesi.Location = new System.Drawing.Point(413, 36);
            this.txtWebSitesi.Name = "txtWebSitesi";
            this.txtWebSitesi.Size = new System.Drawing.Size(258, 20);
            this.txtWebSitesi.StyleController = this.layoutControl1;
            this.txtWebSitesi.TabIndex = 12;
            // 
            // lyWebSitesi
            // 
            this.lyWebSitesi.Control = this.txtWebSitesi;
            this.lyWebSitesi.Location = new System.Drawing.Point(331, 24);
            this.lyWebSitesi.Name = "lyWebSitesi";
            this.lyWebSitesi.Size = new System.Drawing.Size(332, 24);
            this.lyWebSitesi.Text = "Web Sitesi";
            this.lyWebSitesi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyWebSitesi.TextSize = new System.Drawing.Size(65, 20);
            this.lyWebSitesi.TextToControlDistance = 5;
            // 
            // lyIl
            // 
            this.lyIl.Control = this.txtIl;
            this.lyIl.Location = new System.Drawing.Point(331, 112);
            this.lyIl.Name = "lyIl";
            this.lyIl.Size = new System.Drawing.Size(180, 24);
            this.lyIl.Text = "İl";
            this.lyIl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyIl.TextSize = new System.Drawing.Size(65, 20);
            this.lyIl.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(321, 369);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtIlce
            // 
            this.txtIlce.Location = new System.Drawing.Point(581, 124);
            this.txtIlce.Name = "txtIlce";
            this.txtIlce.Properties.UseReadOnlyAppearance = false;
            this.txtIlce.Size = new System.Drawing.Size(90, 20);
            this.txtIlce.StyleController = this.layoutControl1;
            this.txtIlce.TabIndex = 14;
            // 
            // lyIlce
            // 
            this.lyIlce.Control = this.txtIlce;
            this.lyIlce.Location = new System.Drawing.Point(511, 112);
            this.lyIlce.Name = "lyIlce";
            this.lyIlce.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyIlce.Size = new System.Drawing.Size(152, 24);
            this.lyIlce.Text = "İlçe";
            this.lyIlce.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyIlce.TextSize = new System.Drawing.Size(50, 20);
            this.lyIlce.TextToControlDistance = 5;
            // 
            // txtUlke
            // 
            this.txtUlke.Location = new System.Drawing.Point(413, 148);
            this.txtUlke.Name = "txtUlke";
            this.txtUlke.Size = new System.Drawing.Size(106, 20);
            this.txtUlke.StyleController = this.layoutControl1;
            this.txtUlke.TabIndex = 15;
            // 
            // lyUlke
            // 
            this.lyUlke.Control = this.txtUlke;
            this.lyUlke.Location = new System.Drawing.Point(331, 136);
            this.lyUlke.Name = "lyUlke";
            this.lyUlke.Size = new System.Drawing.Size(180, 24);
            this.lyUlke.Text = "Ülke";
            this.lyUlke.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyUlke.TextSize = new System.Drawing.Size(65, 20);
            this.lyUlke.TextToControlDistance = 5;
            // 
            // txtUlkeKod
            // 
            this.txtUlkeKod.Location = new System.Drawing.Point(581, 148);
            this.txtUlkeKod.Name = "txtUlkeKod";
            this.txtUlkeKod.Size = new System.Drawing.Size(90, 20);
            this.txtUlkeKod.StyleController = this.layoutControl1;
            this.txtUlkeKod.TabIndex = 16;
            // 
            // lyUlkeKod
            // 
            this.lyUlkeKod.Control = this.txtUlkeKod;
            this.lyUlkeKod.Location = new System.Drawing.Point(511, 136);
            this.lyUlkeKod.Name = "lyUlkeKod";
            this.lyUlkeKod.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyUlkeKod.Size = new System.Drawing.Size(152, 24);
            this.lyUlkeKod.Text = "Ülke Kod";
            this.lyUlkeKod.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyUlkeKod.TextSize = new System.Drawing.Size(50, 20);
            this.lyUlkeKod.TextToControlDistance = 5;
            // 
            // txtIl
            // 
            this.txtIl.Location = new System.Drawing.Point(413, 124);
            this.txtIl.Name = "txtIl";
            this.txtIl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIl.Size = new System.Drawing.Size(106, 20);
            this.txtIl.StyleController = this.layoutControl1;
            this.txtIl.TabIndex = 13;
            this.txtIl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIl_ButtonClick);
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(413, 60);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(258, 60);
            this.txtAdres.StyleController = this.layoutControl1;
            this.txtAdres.TabIndex = 11;
            // 
            // txtMailKutusu
            // 
            this.txtMailKutusu.Location = new System.Drawing.Point(106, 148);
            this.txtMailKutusu.Name = "txtMailKutusu";
            this.txtMailKutusu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMailKutusu.Size = new System.Drawing.Size(223, 20);
            this.txtMailKutusu.StyleController = this.layoutControl1;
            this.txtMailKutusu.TabIndex = 9;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(509, 182);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(162, 22);
            this.btnKaydet.StyleController = this.layoutControl1;
            this.btnKaydet.TabIndex = 17;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnKaydet;
            this.layoutControlItem1.Location = new System.Drawing.Point(497, 170);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(166, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(331, 170);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(166, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(331, 196);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(332, 333);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FirmaBilgileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FirmaBilgileri";
            this.Size = new System.Drawing.Size(767, 549);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFirmaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVergiNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVergiDairesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMersisNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMersisNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicaretSicilNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTicaretSicilNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMailKutusu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSitesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyWebSitesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyIl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyIlce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyUlke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlkeKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyUlkeKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailKutusu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.TextEdit txtUlkeKod;
        private DevExpress.XtraEditors.TextEdit txtUlke;
        private DevExpress.XtraEditors.TextEdit txtIlce;
        private DevExpress.XtraEditors.TextEdit txtWebSitesi;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.TextEdit txtTicaretSicilNo;
        private DevExpress.XtraEditors.TextEdit txtMersisNo;
        private DevExpress.XtraEditors.TextEdit txtVergiDairesi;
        private DevExpress.XtraEditors.MemoEdit txtFirmaAdi;
        private DevExpress.XtraEditors.ButtonEdit txtVergiNo;
        private DevExpress.XtraEditors.ButtonEdit txtIl;
        private DevExpress.XtraEditors.MemoEdit txtAdres;
        private DevExpress.XtraEditors.ComboBoxEdit txtMailKutusu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lyVergiDairesi;
        private DevExpress.XtraLayout.LayoutControlItem lyMersisNo;
        private DevExpress.XtraLayout.LayoutControlItem lyTicaretSicilNo;
        private DevExpress.XtraLayout.LayoutControlItem lyTelefon;
        private DevExpress.XtraLayout.LayoutControlItem lyAdres;
        private DevExpress.XtraLayout.LayoutControlItem lyFirmaAdi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lyVergiNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lyMailKutusu;
        private DevExpress.XtraLayout.LayoutControlItem lyWebSitesi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lyIl;
        private DevExpress.XtraLayout.LayoutControlItem lyUlkeKod;
        private DevExpress.XtraLayout.LayoutControlItem lyIlce;
        private DevExpress.XtraLayout.LayoutControlItem lyUlke;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
