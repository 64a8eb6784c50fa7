using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace BrideBex.Modules
{
    partial class Fatura
    {
        /// <summary>
        /// Builds the controls the Fatura files use: the filters, the document grid (gvFatura) and the draft grid (gvTaslak),
        /// the action buttons, the bar items and the PDF preview, and wires every handler of the Fatura files.
        /// The layout items that ViewLayout only ever shows start hidden (Never).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new LayoutControl();
            Root = new LayoutControlGroup();
            lyFaturaGrup = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            grFatura = new GridControl();
            gvFatura = new GridView();
            grTaslak = new GridControl();
            gvTaslak = new GridView();
            rpsGibFaturaSeri = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            barManager1 = new BarManager(components);
            var init = new System.ComponentModel.ISupportInitialize[] { layoutControl1, grFatura, gvFatura, grTaslak, gvTaslak, rpsGibFaturaSeri, barManager1 };
            foreach (var i in init) i.BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();

            // Filters and buttons
            txtBaslangicTarihi = new DateTimeOffsetEdit { Name = "txtBaslangicTarihi" };
            txtBitisTarihi = new DateTimeOffsetEdit { Name = "txtBitisTarihi" };
            txtVergiNo = new TextEdit { Name = "txtVergiNo" };
            txtFaturaNo = new TextEdit { Name = "txtFaturaNo" };
            txtFaturaTuru = new ComboBoxEdit { Name = "txtFaturaTuru" };
            txtFaturaTuru.Properties.Items.AddRange(new object[] { "Tümü", "E-FATURA", "E-ARŞİV", "İNTERNET SATIŞ", "E-ADİSYON" });
            txtFaturaTuru.EditValue = "Tümü";
            txtFaturaDurumu = new ComboBoxEdit { Name = "txtFaturaDurumu" };
            txtFaturaDurumu.Properties.Items.AddRange(new object[] { "Yanıt Bekleyen", "Kabul", "Red", "İade", "Hatalı" });
            txtGrupKodu1 = new CheckedComboBoxEdit { Name = "txtGrupKodu1" };
            txtGrupKodu1.Properties.DisplayMember = "GrupIsim";
            txtGrupKodu1.Properties.ValueMember = "GrupKodID";
            txtGrupKodu2 = new CheckedComboBoxEdit { Name = "txtGrupKodu2" };
            txtGrupKodu2.Properties.DisplayMember = "GrupIsim";
            txtGrupKodu2.Properties.ValueMember = "GrupKodID";
            SimpleButton Dugme(string name, string text, System.EventHandler click)
            {
                var b = new SimpleButton { Name = name, Text = text };
                if (click != null) b.Click += click;
                return b;
            }
            btnSorgula = Dugme("btnSorgula", "Sorgula", btnSorgula_Click);
            btnGonder = Dugme("btnGonder", "Gönder", btnGonder_Click);
            btnKontrolEt = Dugme("btnKontrolEt", "Kontrol Et", null);
            btnKabul = Dugme("btnKabul", "Kabul", btnKabul_Click);
            btnRed = Dugme("btnRed", "Red", btnRed_Click);
            btnArsivle = Dugme("btnArsivle", "Arşivle", btnArsivle_Click);
            btnArsivdenAl = Dugme("btnArsivdenAl", "Arşivden Al", btnArsivdenAl_Click);
            btnIptal = Dugme("btnIptal", "İptal Et", btnIptal_Click);
            btnSenkronizeEt = Dugme("btnSenkronizeEt", "Senkronize Et", btnSenkronizeEt_Click);
            btnIceAktar = Dugme("btnIceAktar", "İçe Aktar", btnIceAktar_Click);
            lblFaturaNo = new LabelControl { Name = "lblFaturaNo" };
            pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer { Name = "pdfViewer" };

            // Grids: columns carry the FieldNames of the tables the code binds.
            GridColumn Kolon(string name, string field, string caption, int index)
            {
                var c = new GridColumn { Name = name, FieldName = field, Caption = caption, Visible = true, VisibleIndex = index, Width = 120 };
                c.OptionsColumn.AllowEdit = false;
                return c;
            }
            colFaturaNo = Kolon("colFaturaNo", "FaturaNo", "Fatura No", 0);
            colTarih = Kolon("colTarih", "Tarih", "Tarih", 1);
            colUnvan = Kolon("colUnvan", "Unvan", "Unvan", 2);
            colVergiNo = Kolon("colVergiNo", "VergiNo", "Vergi No", 3);
            colTutar = Kolon("colTutar", "Tutar", "Tutar", 4);
            colDurum = Kolon("colDurum", "Durum", "Durum", 5);
            colDurumAciklama = Kolon("colDurumAciklama", "DurumAciklama", "Durum Açıklama", 6);
            colStatus = Kolon("colStatus", "Status", "Statü", 7);
            colGibStatuKodu = Kolon("colGibStatuKodu", "GibStatuKodu", "GİB Statü Kodu", 8);
            colFaturaTipi = Kolon("colFaturaTipi", "FaturaTipi", "Fatura Tipi", 9);
            colFaturaTuru = Kolon("colFaturaTuru", "FaturaTuru", "Fatura Türü", 10);
            colGonderimTuru = Kolon("colGonderimTuru", "GonderimTuru", "Gönderim Türü", 11);
            colMail = Kolon("colMail", "Mail", "Posta Kutusu", 12);
            colKayitTarihi = Kolon("colKayitTarihi", "KayitTarihi", "Kayıt Tarihi", 13);
            colETTN = Kolon("colETTN", "ETTN", "ETTN", 14);
            colErpDurumu = Kolon("colErpDurumu", "ErpDurumu", "ERP Durumu", 15);
            colErpDurumu.Visible = false;
            gvFatura.Columns.AddRange(new[] { colFaturaNo, colTarih, colUnvan, colVergiNo, colTutar, colDurum, colDurumAciklama, colStatus,
                colGibStatuKodu, colFaturaTipi, colFaturaTuru, colGonderimTuru, colMail, colKayitTarihi, colETTN, colErpDurumu });
            gvFatura.Name = "gvFatura";
            gvFatura.GridControl = grFatura;
            gvFatura.OptionsBehavior.Editable = false;
            gvFatura.OptionsSelection.MultiSelect = true;
            gvFatura.OptionsView.ColumnAutoWidth = false;
            gvFatura.OptionsView.ShowGroupPanel = false;
            gvFatura.RowClick += gvFatura_RowClick;
            gvFatura.CustomDrawCell += gvFatura_CustomDrawCell;
            grFatura.Name = "grFatura";
            grFatura.MainView = gvFatura;
            grFatura.MenuManager = barManager1;
            grFatura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFatura });

            gridColumn166 = Kolon("gridColumn166", "FaturaID", "Fatura ID", 0);
            gridColumn167 = Kolon("gridColumn167", "FaturaNo", "Fatura No", 1);
            gridColumn168 = Kolon("gridColumn168", "FaturaTarihi", "Fatura Tarihi", 2);
            gridColumn169 = Kolon("gridColumn169", "GibBelgeTipi", "Belge Tipi", 3);
            gridColumn170 = Kolon("gridColumn170", "GibFaturaSeri", "GİB Seri", 4);
            gridColumn170.ColumnEdit = rpsGibFaturaSeri;
            gridColumn170.OptionsColumn.AllowEdit = true;
            gridColumn171 = Kolon("gridColumn171", "GibFaturaNo", "GİB Fatura No", 5);
            gridColumn172 = Kolon("gridColumn172", "CariIsim", "Cari İsim", 6);
            gridColumn173 = Kolon("gridColumn173", "VergiNo", "Vergi No", 7);
            gridColumn174 = Kolon("gridColumn174", "GenelToplam", "Genel Toplam", 8);
            rpsGibFaturaSeri.Name = "rpsGibFaturaSeri";
            gvTaslak.Columns.AddRange(new[] { gridColumn166, gridColumn167, gridColumn168, gridColumn169, gridColumn170, gridColumn171,
                gridColumn172, gridColumn173, gridColumn174 });
            gvTaslak.Name = "gvTaslak";
            gvTaslak.GridControl = grTaslak;
            gvTaslak.OptionsBehavior.Editable = true;
            gvTaslak.OptionsSelection.MultiSelect = true;
            gvTaslak.OptionsView.ColumnAutoWidth = false;
            gvTaslak.OptionsView.ShowGroupPanel = false;
            gvTaslak.RowClick += gvTaslak_RowClick;
            gvTaslak.SelectionChanged += gvTaslak_SelectionChanged;
            grTaslak.Name = "grTaslak";
            grTaslak.MainView = gvTaslak;
            grTaslak.MenuManager = barManager1;
            grTaslak.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rpsGibFaturaSeri });
            grTaslak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTaslak });

            // Layout: the list group (filters, buttons, one of the two grids) and the preview group.
            LayoutControlItem Oge(string name, System.Windows.Forms.Control control, string text, int x, int y, int w, int h, bool gizli = false)
            {
                var item = new LayoutControlItem { Name = name, Control = control, Location = new Point(x, y), Size = new Size(w, h) };
                if (text == null) item.TextVisible = false; else item.Text = text;
                if (gizli) item.Visibility = LayoutVisibility.Never;
                layoutControl1.Controls.Add(control);
                return item;
            }
            // Filters: two rows of four. Buttons: one row; buttons that never show together share a place.
            layoutControlItem5 = Oge("layoutControlItem5", txtBaslangicTarihi, "Başlangıç Tarihi", 0, 0, 212, 24);
            layoutControlItem6 = Oge("layoutControlItem6", txtBitisTarihi, "Bitiş Tarihi", 212, 0, 212, 24);
            lyVergiNo = Oge("lyVergiNo", txtVergiNo, "Vergi No", 424, 0, 212, 24);
            lyFaturaNo = Oge("lyFaturaNo", txtFaturaNo, "Fatura No", 636, 0, 212, 24);
            lyFaturaTuru = Oge("lyFaturaTuru", txtFaturaTuru, "Fatura Türü", 0, 24, 212, 24);
            lyFaturaDurumu = Oge("lyFaturaDurumu", txtFaturaDurumu, "Fatura Durumu", 212, 24, 212, 24);
            lyBelgeGrubu1 = Oge("lyBelgeGrubu1", txtGrupKodu1, "Belge Grubu 1", 424, 24, 212, 24, true);
            lyBelgeGrubu2 = Oge("lyBelgeGrubu2", txtGrupKodu2, "Belge Grubu 2", 636, 24, 212, 24, true);
            layoutControlItem7 = Oge("layoutControlItem7", btnSorgula, null, 0, 48, 100, 28);
            lyGonder = Oge("lyGonder", btnGonder, null, 100, 48, 100, 28, true);
            lyKabul = Oge("lyKabul", btnKabul, null, 100, 48, 100, 28, true);
            lyArsivdenAl = Oge("lyArsivdenAl", btnArsivdenAl, null, 100, 48, 100, 28, true);
            lyIptalEt = Oge("lyIptalEt", btnIptal, null, 100, 48, 100, 28, true);
            lyKontrolEt = Oge("lyKontrolEt", btnKontrolEt, null, 200, 48, 100, 28, true);
            lyRed = Oge("lyRed", btnRed, null, 200, 48, 100, 28, true);
            lySenkronizeEt = Oge("lySenkronizeEt", btnSenkronizeEt, null, 200, 48, 100, 28, true);
            lyArsivle = Oge("lyArsivle", btnArsivle, null, 300, 48, 100, 28, true);
            lyIceAktar = Oge("lyIceAktar", btnIceAktar, null, 400, 48, 100, 28, true);
            lyFaturaListesi = Oge("lyFaturaListesi", grFatura, null, 0, 76, 848, 560, true);
            lyTaslakListesi = Oge("lyTaslakListesi", grTaslak, null, 0, 76, 848, 560, true);
            ItemForTitleLabel = Oge("ItemForTitleLabel", lblFaturaNo, null, 0, 0, 424, 20);
            layoutControlItem4 = Oge("layoutControlItem4", pdfViewer, null, 0, 20, 424, 616);
            lyFaturaGrup.Name = "lyFaturaGrup";
            lyFaturaGrup.Text = "Fatura";
            lyFaturaGrup.Location = new Point(0, 0);
            lyFaturaGrup.Size = new Size(860, 666);
            lyFaturaGrup.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5, layoutControlItem6, lyVergiNo, lyFaturaNo, lyFaturaTuru,
                lyFaturaDurumu, lyBelgeGrubu1, lyBelgeGrubu2, layoutControlItem7, lyGonder, lyKabul, lyArsivdenAl, lyIptalEt,
                lyKontrolEt, lyRed, lySenkronizeEt, lyArsivle, lyIceAktar, lyFaturaListesi, lyTaslakListesi });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Text = "Önizleme";
            layoutControlGroup2.Location = new Point(860, 0);
            layoutControlGroup2.Size = new Size(436, 666);
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { ItemForTitleLabel, layoutControlItem4 });
            Root.Name = "Root";
            Root.GroupBordersVisible = false;
            Root.TextVisible = false;
            Root.Size = new Size(1300, 670);
            Root.Items.AddRange(new BaseLayoutItem[] { lyFaturaGrup, layoutControlGroup2 });
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.HideCustomization += layoutControl1_HideCustomization;

            // Bar: save as PDF / XML, print the preview, reset the saved layout.
            BarButtonItem Cubuk(string name, string caption, int id, ItemClickEventHandler click)
            {
                var b = new BarButtonItem { Name = name, Caption = caption, Id = id };
                b.ItemClick += click;
                return b;
            }
            btnPdf = Cubuk("btnPdf", "PDF Kaydet", 0, btnPdf_ItemClick);
            btnXmlKaydet = Cubuk("btnXmlKaydet", "XML Kaydet", 1, btnXmlKaydet_ItemClick);
            btnYazdir = Cubuk("btnYazdir", "Yazdır", 2, btnYazdir_ItemClick);
            deleteBBI = Cubuk("deleteBBI", "Tasarımı Sıfırla", 3, deleteBBI_ItemClick);
            bar1 = new Bar { BarName = "Tools", Text = "Tools", DockCol = 0, DockRow = 0, DockStyle = BarDockStyle.Top };
            bar1.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(btnPdf), new LinkPersistInfo(btnXmlKaydet), new LinkPersistInfo(btnYazdir),
                new LinkPersistInfo(deleteBBI, true) });
            barManager1.Bars.AddRange(new[] { bar1 });
            barManager1.Items.AddRange(new BarItem[] { btnPdf, btnXmlKaydet, btnYazdir, deleteBBI });
            barManager1.MaxItemId = 4;
            barManager1.Form = this;
            barDockControlTop = new BarDockControl { Manager = barManager1, Dock = System.Windows.Forms.DockStyle.Top, CausesValidation = false };
            barDockControlBottom = new BarDockControl { Manager = barManager1, Dock = System.Windows.Forms.DockStyle.Bottom, CausesValidation = false };
            barDockControlLeft = new BarDockControl { Manager = barManager1, Dock = System.Windows.Forms.DockStyle.Left, CausesValidation = false };
            barDockControlRight = new BarDockControl { Manager = barManager1, Dock = System.Windows.Forms.DockStyle.Right, CausesValidation = false };
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);

            // Fatura
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Fatura";
            Size = new Size(1300, 700);
            Load += Fatura_Load;
            foreach (var i in init) i.EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
