/*
 * Lists invoice, archive, despatch, draft and adisyon records for a chosen date range, and lets
 * the user answer, archive, unarchive or cancel the selected rows. btnSorgula_Click picks a source
 * from the faturaTur field and the configured integrator, then binds the result to grFatura. The
 * draft lists bind grTaslak instead. For several list kinds it also adds an ErpDurumu column,
 * filled by checking each row against the local database. The action handlers send one request per
 * selected row through the service object, then show a done dialog and call btnSorgula_Click again
 * to refresh. Every database call here reuses the shared Sorgu command, so each use first clears
 * its parameters and resets its type and text.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Layout;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using BrideBex.Entities;
using BrideBex.Enums;
using IDDAL;
using IDUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BrideBex.Modules
{
    public partial class Fatura : UserControl
    {

        
        /// <summary>
        /// Refreshes the list for the current faturaTur. It validates the range, shows a wait form,
        /// maps the status combo to a filter, and fetches a FormParameters result. It then either
        /// annotates and binds that result's table or handles its error. Being async void, it
        /// returns no task, so a caller such as btnKabul_Click gets control back at its first
        /// await. Only the GidenAdisyon branch reaches an await, so every other branch runs to the
        /// end before the call returns.
        /// </summary>
        public async void btnSorgula_Click(object sender, EventArgs e)

        {
            try
            {
                // The limit is three calendar months added to the start, compared with full date
                // and time. A start of 31 Jan 10:00 gives a limit of 30 Apr 10:00, because the day
                // is clamped to the month's end. An end of 30 Apr 09:00 therefore passes, and 1
                // May is refused.
                if (txtBitisTarihi.DateTimeOffset > txtBaslangicTarihi.DateTimeOffset.AddMonths(3))
                {
                    MessageBox.Show("Fatura tarih aralığı 3 aydan fazla olamaz.", "Geçersiz Tarih Aralığı",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here still runs the finally block, so CloseForm(false) is called
                    // with no wait form open; the false argument asks it not to throw in that
                    // case.
                    return;
                }
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Liste Sorgulanıyor...");
                FormParameters Result = new FormParameters();
                // The status filter ends up as a status string, as null for "Yanıt Bekleyen" and
                // "Hatalı", or as its initial value when the combo text matches no case. The
                // cancellation list types below ignore it and pass their own status.
                string FaturaDurumu = "";
                switch (txtFaturaDurumu.Text)
                {
                    case "Yanıt Bekleyen":
                        FaturaDurumu = null;
                        break;
                    case "Kabul":
                        FaturaDurumu = "ACCEPTED - SUCCEED";
                        break;
                    case "Red":
                        FaturaDurumu = "REJECT - SUCCEED";
                        break;
                    case "İade":
                        FaturaDurumu = "REJECT - SUCCEED";
                        break;
                    case "Hatalı":
                        FaturaDurumu = null;
                        break;
                }

                // Each case fills Result from one source, and the direction ("IN" or "OUT") and
                // the boolean argument separate list kinds that share a source. Result starts as a
                // fresh FormParameters object. A case that assigns nothing, such as GelenFatura
                // with an integrator other than Edm or DigitalPlanet, still reaches the checks
                // below with that default object.
                switch (faturaTur)
                {
                    case Enums.FaturaTur.FaturaTaslak:
                    case Enums.FaturaTur.AdisyonTaslak:
                        Result = TaslakListesi();
                        break;

                    case Enums.FaturaTur.GelenFatura:
                        // Only the Edm call passes the tax number, invoice number and status
                        // filter; the DigitalPlanet call receives just the list type and the two
                        // dates.
                        if (UserInformation.Entegrator == Enums.Entegrator.Edm)
                            Result = service.GetInvoiceListNew("IN", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, FaturaDurumu);
                        else if (UserInformation.Entegrator == Enums.Entegrator.DigitalPlanet)
                            Result = DigitalPlanetEFatura.GetInvoice(faturaTur, txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime);
                        break;

                    case Enums.FaturaTur.GelenArsiv:
                        Result = service.GetInvoiceListNew("IN", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, true, FaturaDurumu);
                        break;

                    // Cancellation lists pass a fixed status string instead of the combo-derived
                    // filter.
                    case Enums.FaturaTur.GelenIptaller:
                        Result = service.GetInvoiceListNew("IN", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, "CANCELLED - SUCCEED");
                        break;

                    case Enums.FaturaTur.GidenFatura:
                        if (UserInformation.Entegrator == Enums.Entegrator.Edm)
                            Result = service.GetInvoiceListNew("OUT", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, FaturaDurumu);
                        else if (UserInformation.Entegrator == Enums.Entegrator.DigitalPlanet)
                            Result = DigitalPlanetEFatura.GetInvoice(faturaTur, txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime);
                        break;

                    case Enums.FaturaTur.GidenArsiv:
                        Result = service.GetInvoiceListNew("OUT", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, true, FaturaDurumu);
                        break;

                    case Enums.FaturaTur.GidenIptaller:
                        Result = service.GetInvoiceListNew("OUT", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, "CANCELLED - SUCCEED");
                        break;

                    // Draft despatch rows come from the local database and are bound to grTaslak
                    // inside IrsaliyeTaslakListesi.
                    case Enums.FaturaTur.İrsaliyeTaslak:
                        Result = IrsaliyeTaslakListesi();
                        break;

                    case Enums.FaturaTur.GelenIrsaliye:
                        Result = EdmEIrsaliye.GetDespatchList("IN", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, FaturaDurumu);
                        break;

                    case Enums.FaturaTur.GelenIrsaliyeArsiv:
                        Result = EdmEIrsaliye.GetDespatchList("IN", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, true, FaturaDurumu);
                        break;

                    case Enums.FaturaTur.GidenIrsaliye:
                        Result = EdmEIrsaliye.GetDespatchList("OUT", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, FaturaDurumu);
                        break;

                    case Enums.FaturaTur.GidenIrsaliyeArsiv:
                        Result = EdmEIrsaliye.GetDespatchList("OUT", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, true, FaturaDurumu);
                        break;

                    case Enums.FaturaTur.GidenIrsaliyeIptaller:
                        Result = EdmEIrsaliye.GetDespatchList("OUT", txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, txtVergiNo.Text, txtFaturaNo.Text, false, "CANCELLED - SUCCEED");

                        break;

                    case Enums.FaturaTur.GidenAdisyon:
                        // Adisyon rows are bound directly as a BindingList of AdisyonDto,
                        // bypassing FormParameters. Result therefore keeps its default, and the
                        // return below skips all table handling.
                        BindingList<Models.AdisyonDto> dt = new BindingList<Models.AdisyonDto>(await _eAdisyonEDMService.GetAdisyonListAsyncNew(txtBaslangicTarihi.DateTimeOffset.DateTime, txtBitisTarihi.DateTimeOffset.DateTime, true, txtFaturaNo.Text));
                        grFatura.DataSource = dt;
                        break;
                }




                // GidenAdisyonIptaller has no case above, so for that type the grid keeps whatever
                // it showed before.
                if (faturaTur == Enums.FaturaTur.GidenAdisyon || faturaTur == Enums.FaturaTur.GidenAdisyonIptaller) return;
                // ifHaveError decides between binding the result and handling the error;
                // TaslakListesi and IrsaliyeTaslakListesi set it when their query throws.
                if (Result.ifHaveError == null)
                {

                    // Incoming invoice lists make ErpDurumu visible and move it to the first
                    // visible position.
                    if (faturaTur == Enums.FaturaTur.GelenFatura || faturaTur == Enums.FaturaTur.GelenArsiv)
                    {
                        colErpDurumu.Visible = true;
                        colErpDurumu.VisibleIndex = 0;
                        try
                        {


                            // The column is added to the result table before the loop so each row
                            // can be given a value. An exception in any row ends the loop, for
                            // example a DBNull result that Convert.ToBoolean cannot convert. Rows
                            // already marked keep their values, and the table is still bound
                            // further down.
                            if (Result.GetDataTable != null)
                            {
                                Result.GetDataTable?.Columns.Add("ErpDurumu");
                                foreach (DataRow row in Result.GetDataTable.Rows)
                                {
                                    // Two checks can run per row, each a separate round trip.
                                    // p_EDonusum_FaturaAktarimKontrol, matched by invoice number
                                    // and ETTN, marks the row AKTARILDI on true. Only on false
                                    // does p_EFaturaEslestirmeKontrol run with the row's VergiNo.
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_EDonusum_FaturaAktarimKontrol";
                                    Sorgu.Parameters.AddWithValue("@FaturaNo", row["FaturaNo"].ToString());
                                    Sorgu.Parameters.AddWithValue("@ETTN", row["ETTN"].ToString());


                                    // ExecuteScalar returns null when the procedure yields no
                                    // rows, and Convert.ToBoolean turns null into false, so a
                                    // missing result takes the else path.
                                    bool Kontrol = Convert.ToBoolean(Sorgu.ExecuteScalar());
                                    if (Kontrol) row["ErpDurumu"] = "AKTARILDI";
                                    else
                                    {


                                        // Parameters are cleared again because Sorgu still holds
                                        // @FaturaNo and @ETTN from the first check.
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_EFaturaEslestirmeKontrol";
                                        Sorgu.Parameters.AddWithValue("@VergiNo", row["VergiNo"].ToString());


                                        bool Durum = Convert.ToBoolean(Sorgu.ExecuteScalar());
                                        if (Durum) row["ErpDurumu"] = "SENKRONİZE EDİLDİ";
                                        else row["ErpDurumu"] = "SENKRONİZE EDİLMEDİ";
                                    }


                                }
                            }


                        }
                        catch (Exception) { }
                    }
                    // Outgoing lists and incoming cancellations also get ErpDurumu, filled only
                    // for rows whose Status matches one of the checks in the loop. Unlike the
                    // incoming branch above, this branch does not change the column's visibility.
                    switch (faturaTur)
                    {
                        case FaturaTur.GidenFatura:
                        case FaturaTur.GidenArsiv:
                        case FaturaTur.GidenIptaller:
                        case FaturaTur.GelenIptaller:
                            try
                            {


                                if (Result.GetDataTable != null)
                                {
                                    // Each matching row costs one query against Fatura by
                                    // GibBelgeNo. As above, an exception stops the loop, but the
                                    // table is still bound.
                                    Result.GetDataTable?.Columns.Add("ErpDurumu");
                                    foreach (DataRow row in Result.GetDataTable.Rows)
                                    {
                                        // Rejected and cancelled rows are compared against the reject
                                        // flag, which the sync sets for both. Rows
                                        // with any status other than those checked below keep an
                                        // empty ErpDurumu.
                                        if (row["Status"].ToString() == "REJECTED - SUCCEED" || row["Status"].ToString() == "CANCELLED - SUCCEED")
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandType = CommandType.Text;
                                            Sorgu.CommandText = "select GibRedDurumu from Fatura where GibBelgeNo=@BelgeNo";
                                            Sorgu.Parameters.AddWithValue("@BelgeNo", row["FaturaNo"].ToString());

                                            // When no Fatura row has that GibBelgeNo,
                                            // ExecuteScalar returns null, Convert.ToBoolean reads
                                            // it as false, and the row shows SENKRONİZE EDİLMEDİ.
                                            bool Durum = Convert.ToBoolean(Sorgu.ExecuteScalar());
                                            if (Durum) row["ErpDurumu"] = "SENKRONİZE EDİLDİ";
                                            else row["ErpDurumu"] = "SENKRONİZE EDİLMEDİ";
                                        }

                                        // Failed sends are compared against the
                                        // invoice status flag instead of the reject flag.
                                        if (row["Status"].ToString() == "SEND - FAILED")
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandType = CommandType.Text;
                                            Sorgu.CommandText = "select GibFaturaDurumu from Fatura where GibBelgeNo=@BelgeNo";
                                            Sorgu.Parameters.AddWithValue("@BelgeNo", row["FaturaNo"].ToString());

                                            bool Durum = Convert.ToBoolean(Sorgu.ExecuteScalar());
                                            if (Durum) row["ErpDurumu"] = "SENKRONİZE EDİLDİ";
                                            else row["ErpDurumu"] = "SENKRONİZE EDİLMEDİ";
                                        }

                                    }
                                }


                            }
                            catch (Exception) { }
                            break;




                    }
                    // Binding happens after the annotation so that the grid picks up the added
                    // ErpDurumu column together with its values.
                    grFatura.DataSource = Result.GetDataTable;
                }
                else
                {
                    // Only a session error is handled, by matching its message text. Any other
                    // error leaves the grid as it was and shows no message.
                    if (Result.ifHaveError.Message.Contains("Aktif Session bulunamadi"))
                    {

                        if (UserInformation.Entegrator == Enums.Entegrator.Edm)
                        {
                            // For Edm a new login is attempted, but the list is not fetched again,
                            // so the user is asked to repeat the action. Other integrators get no
                            // re-login here.
                            FormParameters durum = service.Current_Login();
                            if (durum.loginEnter == true)
                            {
                                MessageBox.Show("Oturum Süreniz Doldu! Yeniden Oturum Açıldı.\nİşleminizi Tekrarlayınız.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }



                    }
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every exit path, including the date-range return and any exception
                // caught above.
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Loads pending draft invoices, or adisyon drafts when faturaTur is AdisyonTaslak, from a
        /// stored procedure and binds them to grTaslak itself. The returned FormParameters only
        /// reports failure through ifHaveError. By then the error has already been shown, and
        /// btnSorgula_Click adds nothing for it.
        /// </summary>
        private FormParameters TaslakListesi()
        {
            FormParameters Result = new FormParameters();
            // "Tümü" in the type combo means no type filter, so it is replaced before being sent.
            string FaturaTuru = txtFaturaTuru.Text == "Tümü" ? "" : txtFaturaTuru.Text;
            try
            {




                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_EFatura_BeklemedeOlanFaturalariListele";
                Sorgu.Parameters.AddWithValue("@Vkn", txtVergiNo.Text);
                Sorgu.Parameters.AddWithValue("@FaturaNo", txtFaturaNo.Text);
                // Dates go in as the editors' EditValue objects, whereas IrsaliyeTaslakListesi
                // sends their Text.
                Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtBaslangicTarihi.EditValue);
                Sorgu.Parameters.AddWithValue("@BitisTarihi", txtBitisTarihi.EditValue);
                Sorgu.Parameters.AddWithValue("@FaturaTuru", FaturaTuru);
                Sorgu.Parameters.AddWithValue("@Tip", "SF");

                // Convert.ToString turns a null EditValue into an empty string, so null, blank and
                // whitespace-only group codes are all sent as null. Any other value is passed
                // through unchanged.
                Sorgu.Parameters.AddWithValue("@FatGrupKodu1ID", Convert.ToString(txtGrupKodu1.EditValue).Trim().Length == 0 ? null : txtGrupKodu1.EditValue);
                Sorgu.Parameters.AddWithValue("@FatGrupKodu2ID", Convert.ToString(txtGrupKodu2.EditValue).Trim().Length == 0 ? null : txtGrupKodu2.EditValue);
                // @EAdisyon is added only for the adisyon draft list; for invoice drafts the
                // parameter is left out entirely.
                if (faturaTur == Enums.FaturaTur.AdisyonTaslak)
                    Sorgu.Parameters.AddWithValue("@EAdisyon", 1);



                // SqlDataAdapter.Fill opens the connection itself if it is closed and closes it
                // again afterwards; an already open connection is left open.
                SqlDataAdapter Adap = new SqlDataAdapter(Sorgu);
                DataTable dt = new DataTable();
                Adap.Fill(dt);

                grTaslak.DataSource = dt;

            }
            catch (Exception Ex)
            {
                // Storing the exception makes btnSorgula_Click take its error branch instead of
                // binding grFatura.
                Result.ifHaveError = Ex;
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Result;
        }

        /// <summary>
        /// Same pattern as TaslakListesi, here for pending despatch drafts. It binds grTaslak
        /// directly and reports only failure through ifHaveError.
        /// </summary>
        private FormParameters IrsaliyeTaslakListesi()
        {
            FormParameters Result = new FormParameters();
            try
            {




                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_EIrsaliyeBeklemeListesi";
                Sorgu.Parameters.AddWithValue("@Vkn", txtVergiNo.Text);
                Sorgu.Parameters.AddWithValue("@FaturaNo", txtFaturaNo.Text);
                // Dates are sent as the editors' display text rather than as date values.
                Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtBaslangicTarihi.Text);
                Sorgu.Parameters.AddWithValue("@BitisTarihi", txtBitisTarihi.Text);
                Sorgu.Parameters.AddWithValue("@FaturaID", "-1");



                SqlDataAdapter Adap = new SqlDataAdapter(Sorgu);
                DataTable dt = new DataTable();

                Adap.Fill(dt);

                grTaslak.DataSource = dt;
            }
            catch (Exception Ex)
            {
                Result.ifHaveError = Ex;
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Result;
        }

        /// <summary>
        /// Colours cells of the Durum and ErpDurumu columns while the grid paints. Durum is
        /// coloured by the row's Status field rather than by its own value; ErpDurumu is coloured
        /// by its own text. Statuses missing from durumRenkleri or erpDurumuRenkleri keep the
        /// default look, and so do null cells. For example, a row whose ErpDurumu is SENKRONİZE
        /// EDİLMEDİ gets the colour stored under that exact string.
        /// </summary>
        private void gvFatura_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Durum sütunu için
            if (e.Column.FieldName == "Durum")
            {
                // The null-conditional ToString keeps a null cell value from throwing; such a cell
                // is then skipped.
                string status = gvFatura.GetRowCellValue(e.RowHandle, "Status")?.ToString();
                if (status != null && durumRenkleri.ContainsKey(status))
                {
                    e.Appearance.BackColor = durumRenkleri[status];
                }
            }

            if (e.Column.FieldName == "ErpDurumu")
            {
                string status = gvFatura.GetRowCellValue(e.RowHandle, "ErpDurumu")?.ToString();
                if (status != null && erpDurumuRenkleri.ContainsKey(status))
                {
                    e.Appearance.BackColor = erpDurumuRenkleri[status];
                }
            }

        }

        /// <summary>
        /// Sends an accept response for each selected row of gvFatura, using the number in
        /// colFaturaNo. The calls run one by one on the UI thread. If one throws, the error is
        /// shown, the remaining rows are not sent, and responses already sent stay sent.
        /// </summary>
        private void btnKabul_Click(object sender, EventArgs e)
        {
            try
            {


                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Gelen Fatura Yanıtlanıyor...");




                foreach (int satir in gvFatura.GetSelectedRows())
                {

                    // ToString on a null cell throws, and that exception lands in the catch below
                    // just like a service failure.
                    service.SendInvoiceResponseWithServerSign_KABUL(gvFatura.GetRowCellValue(satir, colFaturaNo).ToString());

                }
                // The wait form is closed before the done dialog and the refresh, which opens its own.
                SplashScreenManager.CloseForm(false);
                FrmTamam frmTamam = new FrmTamam("Kabul Yanıtı Gönderildi...");
                frmTamam.ShowDialog();

                // Passing null for sender and args works because btnSorgula_Click reads neither of
                // them.
                btnSorgula_Click(null, null);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
}

        /// <summary>
        /// Collects the ETTN and invoice number of every selected row into a table with an empty
        /// Aciklama column for the user to fill, then opens FrmRedAciklama on it. The responses are
        /// sent later, by RedAciklamaClosing, when that dialog closes. With no rows selected
        /// nothing happens.
        /// </summary>
        private void btnRed_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvFatura.GetSelectedRows().Count() > 0)
                {
                    // These column names must match the names RedAciklamaClosing reads back from
                    // the dialog's grid: FaturaNo and Aciklama.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("UUID", typeof(string));
                    dt.Columns.Add("FaturaNo", typeof(string));
                    dt.Columns.Add("Aciklama", typeof(string));

                    foreach (int satir in gvFatura.GetSelectedRows())
                    {
                        // Convert.ToString does not throw on a null cell, so a missing ETTN or
                        // number does not stop the table from being built.
                        dt.Rows.Add(new object[] {
                    Convert.ToString(gvFatura.GetRowCellValue(satir, colETTN)),
                    Convert.ToString(gvFatura.GetRowCellValue(satir, colFaturaNo)),
                    ""
                });
                    }

                    Views.FrmRedAciklama frm = new Views.FrmRedAciklama();
                    frm.grListe.DataSource = dt;
                    // The handler is attached before ShowDialog so that it fires when the modal
                    // dialog closes, whichever way it is closed.
                    frm.FormClosing += RedAciklamaClosing;
                    frm.BringToFront();
                    frm.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Runs while FrmRedAciklama is closing, and nothing is sent unless its Onaylandi flag is
        /// set. Only rows still selected in the dialog's gvListe are answered, each with its own
        /// Aciklama text, so the user can narrow the selection there. The done dialog and the
        /// refresh also run inside this event, before the dialog has finished closing.
        /// </summary>
        private void RedAciklamaClosing(object sender, FormClosingEventArgs e)
        {
            Views.FrmRedAciklama frmRedAciklama = (Views.FrmRedAciklama)sender;

            if (frmRedAciklama.Onaylandi)
            {

                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Fatura Yanıtlanıyor...");


                try
                {
                    // A failure stops the loop: earlier rows stay answered, the error is shown,
                    // and the early return skips the refresh.
                    foreach (int satir in frmRedAciklama.gvListe.GetSelectedRows())
                    {
                        service.SendInvoiceResponseWithServerSign_RED(frmRedAciklama.gvListe.GetRowCellValue(satir, "FaturaNo").ToString(), frmRedAciklama.gvListe.GetRowCellValue(satir, "Aciklama").ToString());
                    }
                }
                catch (Exception Ex)
                {
                    SplashScreenManager.CloseForm();
                    MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SplashScreenManager.CloseForm();
                FrmTamam frmTamam = new FrmTamam("Red Yanıtı Gönderildi...");
                frmTamam.ShowDialog();

                btnSorgula_Click(null, null);
            }
        }

        /// <summary>
        /// Calls service.Arsivle for each selected row's FaturaNo, then shows a done dialog and
        /// refreshes. As in btnKabul_Click, the first failure stops the loop and is shown. The
        /// finally block then closes the wait form a second time, which CloseForm(false) tolerates.
        /// </summary>
        private void btnArsivle_Click(object sender, EventArgs e)
        {
            try
            {


                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Fatura Arşivleniyor...");


                foreach (int satir in gvFatura.GetSelectedRows())
                {
                    service.Arsivle(gvFatura.GetRowCellValue(satir, "FaturaNo").ToString());
                }

                SplashScreenManager.CloseForm(false);
                FrmTamam frmTamam = new FrmTamam("Arşiv e Aktarıldı...");
                frmTamam.ShowDialog();

                btnSorgula_Click(null, null);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Same flow as btnArsivle_Click, but each selected row's FaturaNo goes to
        /// service.ArsivdenAl.
        /// </summary>
        private void btnArsivdenAl_Click(object sender, EventArgs e)
        {
            try
            {


                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Fatura Arşivden Geri Alınıyor...");


                foreach (int satir in gvFatura.GetSelectedRows())
                {
                    // Convert.ToString does not throw on a null cell, unlike the plain ToString
                    // call in btnArsivle_Click.
                    service.ArsivdenAl(Convert.ToString(gvFatura.GetRowCellValue(satir, "FaturaNo")));
                }

                SplashScreenManager.CloseForm(false);
                FrmTamam frmTamam = new FrmTamam("Fatura Arşivden Geri Alındı...");
                frmTamam.ShowDialog();
                btnSorgula_Click(null, null);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Cancels each selected invoice through service.InvoiceCancel. For each one the service
        /// reports as cancelled, it also updates the local records with FaturaIptal. A result above
        /// zero counts as success; zero or below shows the failure dialog for that row and moves on
        /// to the next. One modal dialog appears per row while the wait form is still up.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait form opens before the selection check, so with nothing selected the
                // hint dialog appears while it is still open, and finally closes it afterwards.
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Fatura İptal Ediliyor...");
                if (gvFatura.SelectedRowsCount > 0)
                {
                    foreach (int satir in gvFatura.GetSelectedRows())
                    {
                        string BelgeNo = gvFatura.GetRowCellValue(satir, "FaturaNo").ToString();
                        string ETTN = gvFatura.GetRowCellValue(satir, "ETTN").ToString();
                        int iptalSonucu = service.InvoiceCancel(BelgeNo);
                        if (iptalSonucu > 0)
                        {
                            // FaturaIptal runs only after the remote cancellation succeeded. If it
                            // throws, the catch shows the error and the rows after this one are
                            // not processed.
                            FaturaIptal(BelgeNo, ETTN);
                            FrmTamam frmTamam = new FrmTamam("Fatura İptal Edildi.");
                            frmTamam.ShowDialog();
                        }
                        else
                        {
                            FrmTamam frmTamam = new FrmTamam("Fatura İptal Edilemedi.");
                            frmTamam.ShowDialog();
                        }  
                    }
                    // The list is refreshed once after all the selected rows are handled, with the wait
                    // form closed first, as the refresh opens its own.
                    SplashScreenManager.CloseForm(false);
                    btnSorgula_Click(null, null);
                }
                else
                {
                    FrmTamam frmTamam = new FrmTamam("İptal Etmek İstediğiniz E-Arşiv Faturayı Seçiniz!!!");
                    frmTamam.ShowDialog();
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }

        }

        // FATURA İPTAL
        private void FaturaIptal(string GibFaturaNo, string ETTN)
        {
            // Finds the local invoice by GibBelgeNo and ETTN among rows with Silindi=0 and marks
            // it and its dependent records in one batch. It then releases the documents whose
            // BaglantiBelgeNo points to it. The order matters because the release query needs the
            // local FaturaNo read by the first query. If no row matches, FaturaID and FaturaNo
            // keep their initial values.
            int FaturaID = -1;
            string FaturaNo = "";
            Sorgu.Parameters.Clear();

            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select FaturaID,FaturaNo from Fatura Where Silindi=0 and GibBelgeNo=@BelgeNo and ETTN=@ETTN";
            Sorgu.Parameters.AddWithValue("@BelgeNo", GibFaturaNo);
            Sorgu.Parameters.AddWithValue("ETTN", ETTN);
            using (SqlDataReader sqlDataReader = Sorgu.ExecuteReader())
            {
                // If several rows match, the values from the last row read are the ones kept.
                while (sqlDataReader.Read())
                {
                    FaturaID = Convert.ToInt32(sqlDataReader["FaturaID"]);
                    FaturaNo = Convert.ToString(sqlDataReader["FaturaNo"]);
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // One batch, sent with a single ExecuteNonQuery, keyed on @FaturaID and stamped with
            // @Kullanici. It sets Silindi=1 on the invoice's StokSeri and FaturaKapali rows. It
            // does the same for BankaHareketleri (Tip2 F or M), CariHareketleri and
            // KasaHareketleri (FaturaKasa or FaturaKasaIade) rows hanging off those FaturaKapali
            // rows. Finally it sets FaturasiIptal with both posting flags off, deletes the
            // invoice's own CariHareketleri, and sets Islenmis=0 on its live StokHareketleri.
            Sorgu.CommandText = @"Update StokSeri Set Silindi = 1, SilinenTarih = GETDATE(), SilenKullanici = @Kullanici Where UstID = @FaturaID
                                          Update BankaHareketleri Set Silindi = 1 Where UstID IN (Select FK.ID From FaturaKapali FK(NOLOCK) Where FK.UstID = @FaturaID) and Tip2 IN ('F','M')
                                          Update FaturaKapali Set Silindi = 1,SilinenTarih = GETDATE(),SilenKullanici=@Kullanici Where UstID = @FaturaID and Silindi = 0
                                          Update CariHareketleri Set Silindi=1,SilinenTarih=GETDATE(),SilenKullanici=@Kullanici Where UstID IN (Select F.ID From FaturaKapali F(NOLOCK) Where F.UstID = @FaturaID) and Baglanti IN ('FaturaKapali')
                                          Update KasaHareketleri Set Silindi=1,SilinenTarih=GETDATE(),SilenKullanici=@Kullanici Where IslemTipi IN ('FaturaKasa','FaturaKasaIade') and UstID IN (select FaturaKapali.ID from FaturaKapali(NOLOCK) Where FaturaKapali.UstID = @FaturaID)
                                          Update Fatura set FaturasiIptal = 1,CariHareketineIslensin=0,StokHareketineIslensin=0,DuzenlemeTarihi=GETDATE(),DuzenlemeYapanKullanici=@Kullanici where FaturaID = @FaturaID
                                          Update CariHareketleri Set Silindi=1,SilinenTarih=GETDATE(),SilenKullanici=@Kullanici Where UstID = @FaturaID
                                          Update Stokhareketleri set Islenmis=0,DuzenlemeTarihi=GETDATE(),DuzenlemeYapanKullanici=@Kullanici where Silindi=0 and UstID=@FaturaID"
            ;
            // Each parameter is bound once even though the batch uses @FaturaID and @Kullanici in
            // several statements.
            Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
            Sorgu.Parameters.AddWithValue("@Kullanici", Sirket.KullaniciAdi);
            Sorgu.ExecuteNonQuery();


            // Three parallel lists hold faturaTuru, FaturaTipi and FaturaNo of the same linked row
            // at the same index.
            List<string> FaturaNoList = new List<string>();
            List<string> FaturaTuru = new List<string>();
            List<string> FaturaTipi = new List<string>();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select faturaTuru,FaturaTipi,FaturaNo from Fatura where Silindi=0 and BaglantiBelgeNo=@FaturaNo";
            Sorgu.Parameters.AddWithValue("@FaturaNo", FaturaNo);
            // The reader is read to the end and disposed before the loop below, because Sorgu is
            // reused there and a reader left open would block further commands on the connection.
            using (SqlDataReader rdr = Sorgu.ExecuteReader())
            {
                while (rdr.Read())
                {
                    FaturaTuru.Add(Convert.ToString(rdr["faturaTuru"]));
                    FaturaTipi.Add(Convert.ToString(rdr["FaturaTipi"]));
                    FaturaNoList.Add(Convert.ToString(rdr["FaturaNo"]));
                }
            }
            
            
            if (FaturaNoList.Count > 0)
            {
                // For each linked document the batch clears BaglantiBelgeNo and restores its
                // CariHareketleri rows (Silindi=0) by FisNo and Tip. It also sets Islenmis=1 on
                // its StokHareketleri by BelgeNo and Tip, and sets the two posting flags from
                // FaturaTipi.
                for (int z = 0; z < FaturaNoList.Count; z++)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Only the flag values are built into the SQL text; the row values stay
                    // parameters. FaturaTipi "T" gives CariHareketineIslensin = 0 and
                    // StokHareketineIslensin = 0, "S" gives 0 and 1, and any other value gives 1
                    // and 1.
                    Sorgu.CommandText = @"Update Fatura Set " +
                            (FaturaTipi[z] == "T" || FaturaTipi[z] == "S" ? "CariHareketineIslensin = 0" : "CariHareketineIslensin = 1") +
                            "  , " + (FaturaTipi[z] == "T" ? "StokHareketineIslensin = 0" : "StokHareketineIslensin = 1") +
                            " , BaglantiBelgeNo = NULL where FaturaTuru = @FaturaTuru and FaturaTipi = @FaturaTipi and FaturaNo = @FaturaNo" +
                            @" Update CariHareketleri Set Silindi = 0 where FisNo = @FaturaNo and Tip = @FaturaTuru" +
                            @" Update StokHareketleri Set Islenmis = 1 where BelgeNo = @FaturaNo and Tip = @FaturaTuru";

                    Sorgu.Parameters.AddWithValue("@FaturaTuru", FaturaTuru[z]);
                    Sorgu.Parameters.AddWithValue("@FaturaTipi", FaturaTipi[z]);
                    Sorgu.Parameters.AddWithValue("@FaturaNo", FaturaNoList[z]);
                    // Each linked document takes its own round trip. A failure here reaches
                    // btnIptal_Click's catch after the batch above has already run.
                    Sorgu.ExecuteNonQuery();
                }
            }









        }

    }
}    
