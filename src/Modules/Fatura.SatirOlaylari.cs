/*
 * Shows a PDF preview in pdfViewer for the clicked grid row, and saves or resets the grid and
 * layout settings. For sent and received documents, the PDF bytes come from the integrator service
 * picked by UserInformation.Entegrator, keyed by the row's ETTN cell. For drafts, the PDF is built
 * locally: a model is made from the row, serialized to UBL XML in the shared xmlDosyasi field,
 * turned into an HTML template and converted with HtmlToPdfConverter. The faturaTur field decides
 * which grid (gvFatura or gvTaslak) is used and which branch runs. Settings are keyed by the
 * control, faturaTur, Sorgu and the user ID.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraSplashScreen;
using BrideBex.Controllers;
using BrideBex.Entities;
using BrideBex.Enums;
using BrideBex.Models;
using BrideBex.Services;
using IDRehber;
using IDUtils;
using IDUtils.Genel;
using NReco.PdfGenerator;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using UserControl = System.Windows.Forms.UserControl;

namespace BrideBex.Modules;

public partial class Fatura : UserControl
{
    private void gvFatura_RowClick(object sender, RowClickEventArgs e)
    {
        try
        {
            // The wait form opens before any service call, and the finally block closes it even
            // when a call throws.
            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "PDF Yükleniyor...");
            // This stays null when no branch matches, for example a draft type under the first
            // integrator, and that leads to the not-found dialog.
            byte[] pdfBase64Cozulmus = null;
            if (UserInformation.Entegrator == Entegrator.Edm)
            {
                switch (faturaTur)
                {
                    case FaturaTur.GelenFatura:
                    case FaturaTur.GelenArsiv:
                    case FaturaTur.GelenIptaller:
                    case FaturaTur.GidenFatura:
                    case FaturaTur.GidenArsiv:
                    case FaturaTur.GidenIptaller:
                        // The ETTN is read from the focused row; if that cell is null, ToString
                        // throws, and the catch below logs the error.
                        ContentResult invoice = service.GetInvoiceWithContent(gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colETTN).ToString(), ContentType.PDF);
                        if(invoice!=null)
                            pdfBase64Cozulmus = invoice.Content;

                        break;
                    case FaturaTur.GidenIrsaliyeIptaller:
                    case FaturaTur.GelenIrsaliye:
                    case FaturaTur.GelenIrsaliyeArsiv:
                    case FaturaTur.GidenIrsaliye:
                    case FaturaTur.GidenIrsaliyeArsiv:
                        // Despatch types go to a separate despatch service, but the request asks
                        // for the same PDF content type.
                        ContentResult irsaliye = EdmEIrsaliye.GetDespatchWithContent(gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colETTN).ToString(), ContentType.PDF);
                        if(irsaliye!=null)
                            pdfBase64Cozulmus = irsaliye.Content;

                        break;
                }
            }
            else if (UserInformation.Entegrator == Entegrator.DigitalPlanet)
            {
                // This integrator has no switch on faturaTur, so every document type uses the same
                // invoice PDF call.
                pdfBase64Cozulmus = DigitalPlanetEFatura.GetInvoicePDF(gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colETTN).ToString());
            }

            
            if (pdfBase64Cozulmus != null)
            {
                // The number label is only updated when PDF bytes arrived, so a failed lookup
                // leaves the previous number showing.
                lblFaturaNo.Text = gvFatura.GetRowCellValue(gvFatura.FocusedRowHandle, colFaturaNo).ToString();
                MemoryStream ms = new MemoryStream(pdfBase64Cozulmus);
                pdfViewer.LoadDocument(ms);
            }
            else
            {
                // This is also reached when a service returned no result, not only when the
                // content is empty.
                var tamam = new FrmTamam("Pdf dosyası bulunamadı!!!");
                tamam.ShowDialog();
            }
        }
        catch (Exception exception)
        {
            // Errors are logged with the method name and product version, not shown to the user;
            // only the wait form is closed afterwards.
            Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name,
                Application.ProductVersion,
                exception.Message, exception.ToString());
        }
        finally
        {
            SplashScreenManager.CloseForm(false);
        }
    }

    private void layoutControl1_HideCustomization(object sender, EventArgs e)
    {
        // Draft types show their rows in gvTaslak, so that view's column settings are saved; every
        // other type saves gvFatura.
        switch (faturaTur)
        {
            case FaturaTur.FaturaTaslak:
            case FaturaTur.İrsaliyeTaslak:
            case FaturaTur.AdisyonTaslak:
                GridAyari.GridAyarKaydet(gvTaslak, ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
                break;
            default:
                GridAyari.GridAyarKaydet(gvFatura, ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
                break;
        }

        // The layout itself is saved in both cases, after the grid settings.
        GridAyari.GridAyarKaydetLayout(layoutControl1, ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
    }

    private void deleteBBI_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only the saved layout is deleted; the grid column settings stored by the
        // hide-customization handler stay as they are.
        GridAyari.GridAyarSilLayout(layoutControl1, ToString(), faturaTur.ToString(), Sorgu, Sirket.KullaniciID);
        FrmTamam fTamam = new FrmTamam("Tasarım Sıfırlandı...");
        fTamam.ShowDialog();
    }


    private void gvTaslak_RowClick(object sender, RowClickEventArgs e)
    {
        try
        {
            // The series dropdown is refilled only when the clicked cell is GibFaturaSeri, so it
            // lists the counters for this row's document type and year.
            if (gvTaslak.FocusedColumn.FieldName == "GibFaturaSeri")
            {
                var yil = Convert.ToDateTime(gvTaslak.GetRowCellValue(gvTaslak.FocusedRowHandle, "FaturaTarihi"))
                    .Year.ToString();
                var belgeTipi = gvTaslak.GetRowCellValue(gvTaslak.FocusedRowHandle, "GibBelgeTipi").ToString();
                if (belgeTipi != "" && yil != "")
                {
                    rpsGibFaturaSeri.Items.Clear();
                    // The text is compared after ToUpper; for example, "internet satış" maps to
                    // EArsiv, and any unmatched type falls through to KağıtFatura.
                    SayacTipi sayacTipi = belgeTipi.ToUpper() == "E-FATURA" ? SayacTipi.EFatura :
                        belgeTipi.ToUpper() == "E-ARŞİV" || belgeTipi.ToUpper() == "İNTERNET SATIŞ"
                            ? SayacTipi.EArsiv
                            : belgeTipi.ToUpper() == "E-ADİSYON" ?  SayacTipi.eAdisyon
                            : belgeTipi.ToUpper() == "TEMELIRSALIYE" ? SayacTipi.Eİrsaliye : SayacTipi.KağıtFatura;
                    rpsGibFaturaSeri.Items.AddRange(HelperTools.SayacGetir(Sorgu, sayacTipi, yil));
                }
            }

            // A preview is built only once a series has been chosen; rows with an empty series
            // show nothing new.
            if (gvTaslak.GetRowCellValue(gvTaslak.FocusedRowHandle, "GibFaturaSeri").ToString() != "")
            {
                int faturaID = Convert.ToInt32(gvTaslak.GetRowCellValue(gvTaslak.FocusedRowHandle, "FaturaID"));
                string faturaSeri = gvTaslak.GetRowCellValue(gvTaslak.FocusedRowHandle, "GibFaturaSeri").ToString();
                // Each draft branch builds its model with the chosen series, serializes it to UBL
                // XML in xmlDosyasi for the template step, and shows the document number.
                if (faturaTur == FaturaTur.FaturaTaslak)
                {
                    BrideBex.Models.Fatura fatura = HelperTools.CreateInvoice(Sorgu, faturaID, faturaSeri);
                    xmlDosyasi = HelperTools.CreateInvoiceUBL(fatura).Serialize();
                    lblFaturaNo.Text = fatura.FaturaNo;
                }
                else if (faturaTur == FaturaTur.İrsaliyeTaslak)
                {
                    Irsaliye irsaliye = HelperTools.CreateDespatch(Sorgu, faturaID, faturaSeri);
                    xmlDosyasi = HelperTools.CreateDespatchUBL(irsaliye).Serialize();
                    lblFaturaNo.Text = irsaliye.BelgeNo;
                }
                else if (faturaTur == FaturaTur.AdisyonTaslak)
                {
                    BrideBex.Models.Adisyon adisyon =HelperTools.CreateBill(Sorgu, faturaID, faturaSeri);
                    xmlDosyasi = HelperTools.CreateCreditNoteUBL(adisyon).Serialize();
                    lblFaturaNo.Text = adisyon.FaturaNo;
                }
                
                // The template is picked by the row's GibBelgeTipi text and filled from the XML,
                // giving HTML.
                string sablon = HelperTools.Pdf(gvTaslak.GetRowCellValue(gvTaslak.FocusedRowHandle, "GibBelgeTipi").ToString(),xmlDosyasi);


                HtmlToPdfConverter htmlToPdf = new HtmlToPdfConverter();
                // The HTML is converted to PDF bytes in memory and loaded from a stream, with no
                // file written.
                var pdfBytes = htmlToPdf.GeneratePdf(sablon);
                MemoryStream ms = new MemoryStream(pdfBytes);

                pdfViewer.LoadDocument(ms);
            }
        }
        catch (Exception exception)
        {
            // Unlike the sent/received handler, errors here are shown to the user with the stack
            // trace instead of being logged.
            MessageBox.Show("Hata mesajı: " + exception.Message + Environment.NewLine + "Detay:" + exception.StackTrace);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose, and the base class then
        // finishes cleanup.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
