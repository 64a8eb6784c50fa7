/*
 * This part of the Fatura control handles actions on single documents. It updates the Fatura
 * table's send and rejection flags for selected rows, turns UBL XML into output text with an XSLT
 * embedded in the document, and saves PDF or XML content fetched from the invoice or despatch
 * service. It also sends selected drafts (invoices, waybills, bills) and records their results
 * through stored procedures, and opens a received invoice in an import tab. All SQL goes through
 * the one shared Sorgu command, so each use first clears its parameters and sets its command type.
 * faturaTur decides which service and which branch apply: gvFatura lists sent or received
 * documents, and gvTaslak lists drafts. gvTaslak's GibFaturaSeri cell is filled by SetFaturaSeri
 * as the selection changes and is read back by btnGonder_Click, and both the sync and the send end
 * by calling btnSorgula_Click to reload the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using BrideBex.Entities;
using BrideBex.Enums;
using BrideBex.Models;
using BrideBex.Services;
using hm.common.Ubltr.CreditNote21;
using hm.common.Ubltr.DespatchAdvice21;
using hm.common.Ubltr.Invoice21;
using IDUtils;
using IDUtils.Genel;
using IDUtils.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace BrideBex.Modules
{
    public partial class Fatura : UserControl
    {
        /// <summary>
        /// Handles each selected gvFatura row according to its Status and ErpDurumu text; a row
        /// that matches neither case is left untouched. The grid's FaturaNo column is matched
        /// against the table's GibBelgeNo together with the ETTN, and only rows with Silindi=0 are
        /// updated.
        /// </summary>
        private void btnSenkronizeEt_Click(object sender, EventArgs e)
        {
            if (gvFatura.SelectedRowsCount > 0)
            {
                foreach (int i in gvFatura.GetSelectedRows())
                {
                    var Faturakodu = Convert.ToString(gvFatura.GetRowCellValue(i, "FaturaNo"));
                    var ettn = Convert.ToString(gvFatura.GetRowCellValue(i, "ETTN"));
                    // A failed send that has not yet been synchronised gets GibGonderimDurumu
                    // reset to 0 and GibFaturaDurumu set to 1. Convert.ToString turns a null cell
                    // into "", so an empty cell simply fails the comparison.
                    if (Convert.ToString(gvFatura.GetRowCellValue(i, "Status")) == "SEND - FAILED" && Convert.ToString(gvFatura.GetRowCellValue(i, "ErpDurumu")) == "SENKRONİZE EDİLMEDİ")
                    {
                        // Sorgu is shared with every other method here, so its old parameters must
                        // be cleared and its type set back to Text. btnGonder_Click leaves it set
                        // to StoredProcedure, and running this text with that type would fail.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "update Fatura set GibGonderimDurumu = 0,GibFaturaDurumu = 1,DuzenlemeTarihi=GETDATE(),DuzenlemeYapanKullanici=@Kullanici where Silindi=0 and GibBelgeNo=@GibBelgeNo and ETTN=@ETTN";
                        Sorgu.Parameters.AddWithValue("@GibBelgeNo", Faturakodu);
                        Sorgu.Parameters.AddWithValue("@ETTN", ettn);
                        Sorgu.Parameters.AddWithValue("@Kullanici", Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                    }
                    else if (Convert.ToString(gvFatura.GetRowCellValue(i, "Status")) == "REJECTED - SUCCEED" || gvFatura.GetRowCellValue(i, colStatus).ToString() == "CANCELLED - SUCCEED")
                    {
                        FaturaIptal(Faturakodu, ettn);
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "update Fatura set GibRedDurumu=1,DuzenlemeTarihi=GETDATE(),DuzenlemeYapanKullanici=@Kullanici where Silindi=0 and GibBelgeNo=@GibBelgeNo and ETTN=@ETTN";
                        Sorgu.Parameters.AddWithValue("@GibBelgeNo", Faturakodu);
                        Sorgu.Parameters.AddWithValue("@ETTN", ettn);
                        Sorgu.Parameters.AddWithValue("@Kullanici", Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                    }
                }
                // The confirmation appears after the loop whether or not any row matched a case,
                // and the reload then runs so the grid shows the new flags.
                new FrmTamam("Erp İle Faturalar Senkronize Edildi...").ShowDialog();
                btnSorgula_Click(null, null);
            }
            else
            {
                new FrmTamam("Senkronize Etmek İstediğiniz Faturayı Seçiniz...").ShowDialog();
            }
        }

        /// <summary>
        /// Returns the XSLT output as a string. On any exception it returns "" and puts the
        /// exception message in ErrorMessage, so it does not throw for errors raised inside the
        /// try. An empty result on its own does not mean failure; callers check whether
        /// ErrorMessage is "".
        /// </summary>
        private string Transform(string XMLPage, string XSLStylesheet, out string ErrorMessage)
        {
            var result = "";
            ErrorMessage = "";
            try
            {
                var xPage = new StringReader(XMLPage);
                var xrPage = new XmlTextReader(xPage);
                // With DTD processing prohibited, input that contains a DOCTYPE makes the reader
                // throw, so the method ends in the catch with that message. The stylesheet reader
                // below is set up the same way.
                xrPage.DtdProcessing = DtdProcessing.Prohibit;

                // The input is loaded into a read-only XPathDocument, which is the form the
                // compiled transform reads from.
                var xpdPage = new XPathDocument(xrPage);


                var xSheet = new StringReader(XSLStylesheet);
                var xrSheet = new XmlTextReader(xSheet);
                xrSheet.DtdProcessing = DtdProcessing.Prohibit;

                var xslTran = new XslCompiledTransform();
                xslTran.Load(xrSheet);

                var sb = new StringBuilder();
                var sw = new StringWriter(sb);

                // Passing null for the argument list means the stylesheet runs with no external
                // parameters. The output collects in sb through the StringWriter.
                xslTran.Transform(xpdPage, null, sw);
                result = sb.ToString();

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// The passed XSLT is replaced by the stylesheet embedded in the document; when none is
        /// found the passed one is used.
        /// </summary>
        private string Pdf(string BelgeTipi, string XSLT, string XML)
        {
            // sonuc stays "" unless the transform succeeds, so every failure path returns an empty
            // string after showing a message box.
            var sonuc = "";
            var strHata = "";
            DespatchAdviceType tr;
            InvoiceType fatura;
            try
            {
                strHata = "";
                // For a waybill, the stylesheet is read from the first AdditionalDocumentReference
                // if it has an attachment, and from the second otherwise, without checking
                // DocumentType. A document with too few references throws, and that lands in the
                // catch below.
                if (BelgeTipi == "IRSALIYE")
                {
                    tr = DespatchAdviceType.DeserializeF(XML);
                    XSLT = Encoding.UTF8.GetString(tr.AdditionalDocumentReference[0].Attachment != null ? tr.AdditionalDocumentReference[0].Attachment.EmbeddedDocumentBinaryObject.Value : tr.AdditionalDocumentReference[1].Attachment.EmbeddedDocumentBinaryObject.Value);
                }
                else
                {
                    // For any other type, the document is read as an invoice and every reference
                    // is scanned. When several are typed "XSLT", the last one wins; when none is,
                    // the XSLT passed in is kept.
                    fatura = InvoiceType.DeserializeF(XML);
                    for (int i = 0; i < fatura.AdditionalDocumentReference.Count(); i++)
                    {
                        // The decoded bytes are trimmed so that leading whitespace cannot come
                        // before an XML declaration, which the parser would reject.
                        if (fatura.AdditionalDocumentReference?[i].DocumentType?.Value == "XSLT") XSLT = System.Text.Encoding.UTF8.GetString(fatura.AdditionalDocumentReference[i].Attachment.EmbeddedDocumentBinaryObject.Value).Trim();
                    }
                }

                // A transform error is shown to the user but not thrown, and sonuc then stays "".
                // Deserialization errors are handled by the catch, which shows the message and
                // stack trace instead.
                sonuc = Transform(XML, XSLT, out strHata);
                if (strHata != "") MessageBox.Show(strHata);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata mesajı: " + ex.Message + Environment.NewLine + "Detay:" + ex.StackTrace); ;
            }
            return sonuc;
        }


        /// <summary>
        /// Prints whatever pdfViewer currently holds; no row or document check is made here.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            pdfViewer.Print();
        }

        /// <summary>
        /// Saves the focused gvFatura row's document as a PDF. The order is: pick a folder, check
        /// for a focused row, read its ETTN, fetch the content from the service chosen by
        /// faturaTur, then write the file. Errors during the fetch or write are shown in a message
        /// box, while errors outside that inner block are logged through YKHata.Kaydet.
        /// </summary>
        private void btnPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var folderDialog = new FolderBrowserDialog())
                {
                    folderDialog.Description = "Lütfen dosyanın kaydedileceği dizini seçiniz.";
                    folderDialog.RootFolder = Environment.SpecialFolder.Desktop;

                    // Cancelling the dialog skips everything, and only the finally block runs.
                    if (folderDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Fatura seçili mi kontrol et
                        if (gvFatura.FocusedRowHandle < 0)
                        {
                            MessageBox.Show("Lütfen bir fatura seçiniz.", "⚠️ Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // ETTN değeri al
                        var ETTN = gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colETTN)?.ToString();

                        try
                        {
                            // The wait form is opened only after the checks pass. The inner catch
                            // and the finally block both leave it closed.
                            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Dosya Kayıt Ediliyor...");

                            ContentResult fileResult = null;

                            // Invoices come from the invoice service and waybills from the despatch
                            // service; types not listed leave fileResult null and end at the empty
                            // content message.
                            switch (faturaTur)
                            {
                                case FaturaTur.GelenFatura:
                                case FaturaTur.GelenArsiv:
                                case FaturaTur.GelenIptaller:
                                case FaturaTur.GidenFatura:
                                case FaturaTur.GidenArsiv:
                                case FaturaTur.GidenIptaller:
                                    fileResult = service.GetInvoiceWithContent(ETTN, ContentType.PDF);
                                    break;
                                case FaturaTur.GidenIrsaliyeIptaller:
                                case FaturaTur.GelenIrsaliye:
                                case FaturaTur.GelenIrsaliyeArsiv:
                                case FaturaTur.GidenIrsaliye:
                                case FaturaTur.GidenIrsaliyeArsiv:
                                    fileResult = EdmEIrsaliye.GetDespatchWithContent(ETTN, ContentType.PDF);
                                    break;
                            }

                            // Dosya kaydet
                            if (fileResult != null && fileResult.Content != null)
                            {
                                // GetFileName keeps only the last part of the name the service
                                // returns, so any folder in it is dropped; for example,
                                // "a/b/x.pdf" becomes "x.pdf". A null or empty name falls back to
                                // the ETTN, so "abc" becomes "abc.pdf".
                                string fileName = System.IO.Path.GetFileName(fileResult.FileName);
                                if (string.IsNullOrEmpty(fileName)) fileName = ETTN + ".pdf";
                                string fullPath = System.IO.Path.Combine(folderDialog.SelectedPath, fileName);

                                // WriteAllBytes overwrites any existing file of the same name in
                                // the chosen folder without asking.
                                System.IO.File.WriteAllBytes(fullPath, fileResult.Content);
                                new FrmTamam("💾 Dosya başarıyla kayıt edildi.").ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show("❌ İçerik boş geldi, kayıt yapılamadı.",
                                    "Hata",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("💥 Kayıt sırasında hata oluştu: " + ex.Message,
                                "Kritik Hata",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Passes the shared command to the error log, along with the time, this control,
                // the method name, the product version, the message and the full exception text.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
            finally
            {
                // Passing false means the call does not throw when no wait form is open, as on the
                // cancelled dialog, the missing-row return or after the inner catch.
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Keeps each draft row's series cell in step with the selection. A change tied to one
        /// valid row handle recomputes just that row; any other change recomputes every data row.
        /// </summary>
        private void gvTaslak_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null) return;

                if (view.IsValidRowHandle(e.ControllerRow))
                    SetFaturaSeri(view, e.ControllerRow);
                else
                {
                    // Handles 0 to DataRowCount-1 are the data rows, so this visits each of them
                    // once.
                    for (int i = 0; i < view.DataRowCount; i++)
                    {
                        SetFaturaSeri(view, i);
                    }
                }
            }
            catch (Exception err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
        }

        /// <summary>
        /// Writes a series into the row's GibFaturaSeri cell when the row is selected, and writes
        /// null when it is not, so deselecting a row clears its series. btnGonder_Click reads this
        /// cell to decide whether a row can be sent.
        /// </summary>
        void SetFaturaSeri(GridView view, int rowHandle)
        {
            // The selection is read again on each call, so during the full recompute each row is
            // checked against the current selection.
            int[] selectedRows = view.GetSelectedRows();
            string seri = null;
            if (selectedRows.Contains(rowHandle))
            {
                // A row that already has a GIB number takes the first three characters of that
                // number as its series; for "ABC2024000000042" that gives "ABC". Otherwise the
                // document type picks one of the user's configured series.
                if (view.GetRowCellValue(rowHandle, "GibFaturaNo").ToString() != "")
                {
                    seri = view.GetRowCellValue(rowHandle, "GibFaturaNo").ToString().Substring(0, 3);
                }
                else if (!string.IsNullOrEmpty(view.GetRowCellValue(rowHandle, "GibBelgeTipi").ToString()))
                {
                    // The type is compared in upper case. A type other than the three listed
                    // leaves seri null, so the row gets no series.
                    switch (view.GetRowCellValue(rowHandle, "GibBelgeTipi").ToString().ToUpper())
                    {
                        case "E-FATURA":
                            seri = UserInformation.EFaturaSeri;
                            break;
                        case "E-ARŞİV":
                            seri = UserInformation.EArsivSeri;
                            break;
                        case "TEMELIRSALIYE":
                            seri = UserInformation.EIrsaliyeSeri;
                            break;
                    }
                }
            }
            view.SetRowCellValue(rowHandle, "GibFaturaSeri", seri);
        }

        /// <summary>
        /// Sends each selected draft through the service that matches faturaTur and records
        /// successful sends in the database. It collects a per-row report in a RichTextBox that is
        /// used only as a text buffer, counts successes and failures, and shows the summary form.
        /// Only the bill send is awaited, and its exceptions, like the others, reach the catch
        /// below and are logged.
        /// </summary>
        private async void btnGonder_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox richText = new RichTextBox();
                int Basarili = 0;
                int Basarisiz = 0;
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Fatura Gönderiliyor...");


                foreach (var i in gvTaslak.GetSelectedRows())
                {
                    Models.Fatura invoice;
                    Irsaliye despatch;
                    Adisyon bill;
                    // response starts as a new FormParameters and is replaced by the service's
                    // answer. An invoice that fails validation gets its failure text set here, so
                    // it still goes through the reporting block.
                    FormParameters response = new FormParameters();
                    var FaturaKontrol = "";
                    var Seri = gvTaslak.GetRowCellValue(i, "GibFaturaSeri").ToString();
                    var GibBelgeNo = gvTaslak.GetRowCellValue(i, "GibFaturaNo").ToString();
                    // A row needs either a series or an existing GIB number; otherwise it is
                    // reported as a missing document number and counted as a failure.
                    if (Seri != "" || GibBelgeNo != "")
                    {
                        var FaturaNo = gvTaslak.GetRowCellValue(i, "FaturaNo").ToString();
                        var FaturaID = Convert.ToInt32(gvTaslak.GetRowCellValue(i, "FaturaID"));
                        // Only invoices are validated before sending. An empty FaturaKontrol means
                        // the check passed, and for waybills and bills it stays "", since they are
                        // never checked.
                        if (faturaTur == FaturaTur.FaturaTaslak)
                        {
                            invoice = Controllers.HelperTools.CreateInvoice(Sorgu, FaturaID, Seri);
                            FaturaKontrol = Controllers.HelperTools.FaturaKontrol(invoice, Sorgu);
                            if (FaturaKontrol == "")
                            {
                                InvoiceType invoiceUBL = Controllers.HelperTools.CreateInvoiceUBL(invoice);
                                response = service.InvoiceSend(invoiceUBL, invoice.Gonderici.Mail, invoice.Alici.Mail);
                            }
                            else response.sendInvoiceEnter = "Belge Kontrol Başarısız";
                        }
                        else if (faturaTur == FaturaTur.İrsaliyeTaslak)
                        {
                            despatch = Controllers.HelperTools.CreateDespatch(Sorgu, FaturaID, Seri);
                            DespatchAdviceType despatchUBL = Controllers.HelperTools.CreateDespatchUBL(despatch);
                            response = EdmEIrsaliye.DespatchSend(despatchUBL, despatch.Gonderici.Mail, despatch.Zarf.Mail);
                        }
                        else if (faturaTur == FaturaTur.AdisyonTaslak)
                        {
                            bill = Controllers.HelperTools.CreateBill(Sorgu, FaturaID, Seri);
                            CreditNoteType billUBL = Controllers.HelperTools.CreateCreditNoteUBL(bill);
                            response = await _eAdisyonEDMService.AdisyonSendAsync(billUBL, bill.Fatura);
                        }
                        // A response with an empty sendInvoiceEnter produces no report entry and
                        // is counted as neither success nor failure.
                        if (response.sendInvoiceEnter != "")
                        {
                            // The database is updated only when the service reports one of the two
                            // success texts and validation passed.
                            if (FaturaKontrol == "" && (response.sendInvoiceEnter == "Fatura Gönderildi" || response.sendInvoiceEnter == "İrsaliye Gönderildi"))
                            {
                                if (faturaTur == FaturaTur.AdisyonTaslak)
                                {
                                    // A bill's procedure receives both its e-Adisyon number and
                                    // ETTN and the invoice number and ETTN from the same response.
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_EAdisyon_GonderimDurumu_Guncelle"; ;
                                    Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                                    Sorgu.Parameters.AddWithValue("@EAdisyonBelgeNo", response.EAdisyonBelgeNo);
                                    Sorgu.Parameters.AddWithValue("@EAdisyonETTN", response.EAdisyonETTN);
                                    Sorgu.Parameters.AddWithValue("@GibBelgeNo", response.BelgeNo);
                                    Sorgu.Parameters.AddWithValue("@ETTN", response.ETTN);
                                    // Inside this branch the status text is always one of the
                                    // success texts, so @Durum is always true here; for example,
                                    // "Fatura Gönderildi" maps to 1, and 1 != 0 gives true.
                                    Sorgu.Parameters.AddWithValue("@Durum", (response.sendInvoiceEnter == "Fatura Gönderildi" ? 1 : response.sendInvoiceEnter == "İrsaliye Gönderildi" ? 1 : 0) != 0);
                                    Sorgu.ExecuteNonQuery();
                                }
                                else
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_EFatura_GonderimDurumu_Guncelle"; ;
                                    Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                                    Sorgu.Parameters.AddWithValue("@GibBelgeNo", response.BelgeNo);
                                    Sorgu.Parameters.AddWithValue("@ETTN", response.ETTN);
                                    Sorgu.Parameters.AddWithValue("@Durum", (response.sendInvoiceEnter == "Fatura Gönderildi" ? 1 : response.sendInvoiceEnter == "İrsaliye Gönderildi" ? 1 : 0) != 0);
                                    Sorgu.ExecuteNonQuery();
                                }
                                // The series counter is advanced only when the draft had no GIB
                                // number beforehand, that is, when its number came from the
                                // series. The counter is stored with the document date and its
                                // year.
                                if (GibBelgeNo == "")
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_GibFaturaSayaciGuncelle";
                                    Sorgu.Parameters.AddWithValue("@Seri", Seri);
                                    // The new counter value is read from the document's own number
                                    // (for a bill its e-Adisyon number, not the invoice made from it),
                                    // characters 7 to 15 plus one; for a number whose last nine
                                    // characters are 000000042 the counter becomes 43.
                                    Sorgu.Parameters.AddWithValue("@Deger", Convert.ToString(Convert.ToInt32((faturaTur == FaturaTur.AdisyonTaslak ? response.EAdisyonBelgeNo : response.BelgeNo).Substring(7, 9)) + 1));
                                    Sorgu.Parameters.AddWithValue("@IslemTarihi", response.BelgeTarihi);
                                    Sorgu.Parameters.AddWithValue("@Yil", response.BelgeTarihi.Year.ToString());
                                    Sorgu.ExecuteNonQuery();
                                }
                            }
                            // Every response that reaches here gets a report entry, including a
                            // failed validation, which was given its status text above.
                            richText.BulletIndent = 0;
                            richText.AppendText("Fatura No: " + FaturaNo);
                            // For bills the Durum line shows the error code instead of the status
                            // text, and that branch adds no trailing newline.
                            richText.AppendText("\nDurum: " + (faturaTur.ToString() == FaturaTur.AdisyonTaslak.ToString() ? response.ifHaveErrorCode : response.sendInvoiceEnter + "\n"));
                            // Rows are classified in this order: a service error counts as a
                            // failure first, then a failed validation, and anything else counts as
                            // a success. A row with a service error is still counted as failed
                            // even if a success text caused the database updates above.
                            if (response.ifHaveError != null)
                            {
                                Basarisiz++;
                                if (response.ifHaveErrorCode != "") richText.AppendText("Hata Kodu: " + response.ifHaveErrorCode);
                                richText.AppendText("\n\t\t\t\t\t\t\t\t***Hata Detay***\n" + response.ifHaveError.Message);
                                richText.AppendText("\n-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n\n");
                            }
                            else if (FaturaKontrol != "")
                            {
                                Basarisiz++;
                                richText.AppendText("\n\t\t\t\t\t\t\t\t***Belge Kontrol Sonucu***" + FaturaKontrol);
                                richText.AppendText("\n-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n\n");
                            }
                            else
                            {
                                Basarili++;
                                richText.AppendText("\n-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n\n");
                            }
                        }
                    }
                    else
                    {
                        richText.BulletIndent = 0;
                        richText.AppendText("Fatura No: " + gvTaslak.GetRowCellValue(i, "FaturaNo").ToString());
                        richText.AppendText("\nDurum: XML Şema Hatalı\n");
                        richText.AppendText("Hata Açıklama: Belge Numarası Bulunamadı!\n");
                        // The text describes the expected 16-character number: three alphanumeric
                        // series characters, four year digits, then the sequence number.
                        richText.AppendText("\n\t\t\t\t\t\t\t\t***Belge Kontrol Sonucu***\n 16 karakter ilk üç karakteri alfa numerik, sonraki 4 karakteri yıl, sonraki karakteri ardışık sıra numarası olan belge no, Zorunlu alandır.");
                        richText.AppendText("\n-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n\n");
                        Basarisiz++;
                    }
                }
                // The summary form opens without blocking, and only when at least one entry was
                // written. Its total is successes plus failures, so rows with an empty status are
                // not included.
                if (richText.Text != "")
                {
                    FrmDurumMesaj frm = new FrmDurumMesaj();
                    frm.lblIslemSayisi.Text = (Basarili + Basarisiz).ToString();
                    frm.lblBasarili.Text = Basarili.ToString();
                    frm.lblBasarisiz.Text = Basarisiz.ToString();
                    frm.txtDurum.Text = richText.Text;
                    frm.Show();
                }
                // Refresh runs after every send, so rows just marked sent leave the draft list. The
                // wait form is closed first, as the refresh opens its own.
                SplashScreenManager.CloseForm(false);
                btnSorgula_Click(null, null);
            }
            catch (Exception err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
            finally
            {
                // This second close, after the one before the reload, does not throw because false
                // allows an already closed wait form.
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Works like the PDF save but asks for XML content, and uses the ETTN with ".xml" when the
        /// service gives no file name. Draft types, which are not in the switch, end at the empty
        /// content message.
        /// </summary>
        private void btnXmlKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var folderDialog = new FolderBrowserDialog())
                {
                    folderDialog.Description = "Lütfen dosyanın kaydedileceği dizini seçiniz.";
                    folderDialog.RootFolder = Environment.SpecialFolder.Desktop;

                    if (folderDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Fatura seçili mi kontrol et
                        if (gvFatura.FocusedRowHandle < 0)
                        {
                            MessageBox.Show("Lütfen bir fatura seçiniz.", "⚠️ Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // ETTN değeri al
                        var ETTN = gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colETTN)?.ToString();

                        try
                        {
                            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Dosya Kayıt Ediliyor...");

                            ContentResult fileResult = null;

                            // The same split as the PDF save applies: invoice types use the
                            // invoice service, and waybill types use the despatch service.
                            switch (faturaTur)
                            {
                                case FaturaTur.GelenFatura:
                                case FaturaTur.GelenArsiv:
                                case FaturaTur.GelenIptaller:
                                case FaturaTur.GidenFatura:
                                case FaturaTur.GidenArsiv:
                                case FaturaTur.GidenIptaller:
                                    fileResult = service.GetInvoiceWithContent(ETTN, ContentType.XML);
                                    break;
                                case FaturaTur.GidenIrsaliyeIptaller:
                                case FaturaTur.GelenIrsaliye:
                                case FaturaTur.GelenIrsaliyeArsiv:
                                case FaturaTur.GidenIrsaliye:
                                case FaturaTur.GidenIrsaliyeArsiv:
                                    fileResult = EdmEIrsaliye.GetDespatchWithContent(ETTN, ContentType.XML);
                                    break;
                            }

                            // Dosya kaydet
                            if (fileResult != null && fileResult.Content != null)
                            {
                                // As with the PDF, only the last part of the returned name is kept
                                // before it is joined to the chosen folder.
                                string fileName = System.IO.Path.GetFileName(fileResult.FileName);
                                if (string.IsNullOrEmpty(fileName)) fileName = ETTN + ".xml";
                                string fullPath = System.IO.Path.Combine(folderDialog.SelectedPath, fileName);

                                System.IO.File.WriteAllBytes(fullPath, fileResult.Content);
                                new FrmTamam("💾 Dosya başarıyla kayıt edildi.").ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show("❌ İçerik boş geldi, kayıt yapılamadı.",
                                    "Hata",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("💥 Kayıt sırasında hata oluştu: " + ex.Message,
                                "Kritik Hata",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Opens the focused row's XML in an import view, and refuses to do so when ErpDurumu is
        /// already "AKTARILDI".
        /// </summary>
        private void btnIceAktar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colErpDurumu).ToString() == "AKTARILDI")
                {
                    new FrmTamam("ERP'ye Aktarım Yapılmış.\nTekrar Aktarım Yapamazsınız!!!").ShowDialog();
                    return;
                }
                // The content is always fetched from the invoice service as XML, whatever
                // faturaTur is.
                ContentResult fileResult = service.GetInvoiceWithContent(gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colETTN).ToString(), ContentType.XML);
                if (fileResult != null)
                {
                    // The bytes are decoded as UTF-8 before being passed to the import view,
                    // together with the connection, the shared command, the company, the
                    // permissions and the row's mail cell.
                    var content = Encoding.UTF8.GetString(fileResult.Content);
                    Views.EFaturaIceAktar iceAktar = new Views.EFaturaIceAktar(Baglanti, Sorgu, Sirket, Yetki, content, gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colMail).ToString());
                    // The settings are attached to the view so that the tab opens with "E-Fatura
                    // İçe Aktar" as its caption.
                    DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings settings = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings();
                    settings.Caption = "E-Fatura İçe Aktar";
                    DevExpress.Utils.Base.BasePropertiesProvider.Attach(iceAktar, settings);
                    // The main form is looked up by name among the open forms, so this needs
                    // FrmAnasayfa to be open. The new document is added to its tabbed view and
                    // then activated.
                    FrmAnasayfa frmParent = ((FrmAnasayfa)Application.OpenForms["FrmAnasayfa"]);
                    frmParent.tabbedView.AddDocument(iceAktar);
                    frmParent.tabbedView.ActivateDocument(iceAktar);
                }
                else
                    new FrmTamam("XML Dosyası Bulunamadı !!!").ShowDialog();
            }
            catch (Exception err)
            {

                // Any error in the import path, including a failed fetch or decode, is logged
                // here, and nothing is shown to the user.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }

        }
    }
}
