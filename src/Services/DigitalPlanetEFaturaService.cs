/*
 * Wraps one DigitalPlanet SOAP client, built once in the constructor with one-minute timeouts and
 * unbounded message sizes. Login must run first, because it stores the ticket in _ticket and the
 * list, PDF and account calls send that stored value. After construction no method throws to its
 * caller. Login and GetInvoice report failures in FormParameters, GetBalance returns "",
 * GetInvoicePDF returns null, and GetAccountDetails returns a result with ServiceResult Error.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using BrideBex.DigitalPlanetEFatura;
using BrideBex.Entities;
using BrideBex.Enums;

namespace BrideBex.Services
{
    /// <summary>
    /// DigitalPlanet e-invoice calls. Login keeps the ticket, which GetInvoice, GetInvoicePDF and
    /// GetAccountDetails send; GetBalance takes it as an argument.
    /// </summary>
    public class DigitalPlanetEFaturaService
    {
        private readonly IntegrationServiceSoapClient _client;
        /// <summary>
        /// Empty until a Login succeeds, so calls made before then send "" as the ticket. A later
        /// failed Login leaves the previous ticket in place.
        /// </summary>
        private string _ticket = "";

        public DigitalPlanetEFaturaService()
        {
            // Buffered transfer with MaxBufferSize and MaxReceivedMessageSize both at int.MaxValue
            // lets a whole PDF arrive in one message; WCF requires the two to match in buffered
            // mode. Transport security means HTTPS with no client credential, because the
            // credentials travel in the login call instead.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding
            {
                CloseTimeout = TimeSpan.FromMinutes(1),
                OpenTimeout = TimeSpan.FromMinutes(1),
                ReceiveTimeout = TimeSpan.FromMinutes(1),
                SendTimeout = TimeSpan.FromMinutes(1),
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                Security =
                {
                    Mode = BasicHttpSecurityMode.Transport,
                    Transport = { ClientCredentialType = HttpClientCredentialType.None }
                }
            };
            // Set separately because the byte array of a PDF reply is limited by the reader's
            // MaxArrayLength as well as by the message size.
            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;

            // The address is read once; DigitalPlanet shares the e-invoice endpoint setting.
            _client = new IntegrationServiceSoapClient(basicHttpBinding, new EndpointAddress(UserInformation.EFaturaEndpointAddress));
            _client.Endpoint.Behaviors.Add(new BaglamsizCagri()); // Mono: synchronous calls on the UI thread
        }

        /// <summary>
        /// Gets a ticket for FirmaKodu/ApiUserName/ApiPassword; on failure sessionID stays "" and
        /// ifHaveError holds the cause.
        /// </summary>
        public FormParameters Login()
        {
            FormParameters loginParameter = new FormParameters();
            try
            {
                string ticket = _client.GetFormsAuthenticationTicket(UserInformation.FirmaKodu, UserInformation.ApiUserName, UserInformation.ApiPassword);
                // A null or empty ticket arrives without any fault, so an exception is created
                // here to carry the reason.
                if (!string.IsNullOrEmpty(ticket))
                {
                    _ticket = ticket;
                    loginParameter.sessionID = ticket;
                    // Written in the short date format of the current culture.
                    loginParameter.actionDate = DateTime.Now.ToShortDateString();
                    loginParameter.loginEnter = true;
                }
                else
                {
                    loginParameter.ifHaveError = new Exception("Oturum bilgisi alınamadı.");
                }
            }
            catch (FaultException e)
            {
                // This catch must stay above the general one because FaultException derives from
                // Exception. Only faults reported by the service fill the code; other errors leave
                // it at "".
                loginParameter.ifHaveErrorCode = e.Code.Name;
                loginParameter.ifHaveError = e;
            }
            catch (Exception e)
            {
                loginParameter.ifHaveError = e;
            }
            return loginParameter;
        }

        /// <summary>Credits left for the company as text; "" when the query fails.</summary>
        public string GetBalance(string ticket)
        {
            try
            {
                // Remaining counts are summed over every contour returned, so contours with 120
                // and 30 left give "150". A null list gives "0", while an unsuccessful result or
                // an exception gives "".
                ContourInfoListResult result = _client.CorporateContourInfo(ticket, UserInformation.FirmaKodu, ProductName.EFATURA);
                if (result != null && result.ServiceResult == Result.Successful)
                    return (result.ContourInfos ?? new ContourInfo[0]).Sum(c => c.RemainingCount).ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Incoming (GelenFatura) or sent invoices issued between the dates, in the columns of
        /// EdmEFaturaService.GetInvoiceListNew.
        /// </summary>
        public FormParameters GetInvoice(FaturaTur faturaTur, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            FormParameters formparametrik = new FormParameters();
            try
            {
                // Every type other than GelenFatura, GidenArsiv included, takes the sent-invoice
                // query. The same flag picks the sender or the receiver fields for each row.
                bool gelen = faturaTur == FaturaTur.GelenFatura;
                InvoicePackResult result = gelen
                    ? _client.GetIncomingInvoicesByIssueDate(_ticket, UserInformation.FirmaKodu, baslangicTarihi, bitisTarihi)
                    : _client.GetAvailableSentInvoicesByIssueDate(_ticket, UserInformation.FirmaKodu, baslangicTarihi, bitisTarihi);
                // Turns a service error into an exception so that it reaches the same catch as
                // transport errors, before any table is built.
                if (result.ServiceResult != Result.Successful)
                    throw new Exception(result.ErrorDesc);

                DataTable dtFatura = new DataTable();
                dtFatura.Columns.Add("FaturaNo", typeof(string));
                dtFatura.Columns.Add("ETTN", typeof(string));
                dtFatura.Columns.Add("Unvan", typeof(string));
                dtFatura.Columns.Add("Durum", typeof(string));
                dtFatura.Columns.Add("DurumAciklama", typeof(string));
                dtFatura.Columns.Add("Mail", typeof(string));
                dtFatura.Columns.Add("Tarih", typeof(DateTime));
                dtFatura.Columns.Add("KayitTarihi", typeof(DateTime));
                dtFatura.Columns.Add("VergiNo", typeof(string));
                dtFatura.Columns.Add("Tutar", typeof(decimal));
                dtFatura.Columns.Add("GibStatuKodu", typeof(int));
                dtFatura.Columns.Add("Status", typeof(string));
                dtFatura.Columns.Add("GonderimTuru", typeof(string));
                dtFatura.Columns.Add("FaturaTipi", typeof(string));
                dtFatura.Columns.Add("FaturaTuru", typeof(string));

                // A null invoice list yields an empty table rather than an error.
                foreach (InvoiceInfoResult item in result.Invoices ?? new InvoiceInfoResult[0])
                {
                    // Values are matched to columns by position, so the column order above and
                    // this argument order must change together. DurumAciklama is always "", and
                    // the postbox loses its "urn:mail:" prefix, e.g. "urn:mail:defaultpk" becomes
                    // "defaultpk".
                    dtFatura.Rows.Add(
                        item.InvoiceId,
                        item.UUID,
                        gelen ? item.SenderTitle : item.ReceiverTitle,
                        item.StatusDescription,
                        "",
                        ((gelen ? item.SenderPostbox : item.ReceiverPostbox) ?? "").Replace("urn:mail:", ""),
                        item.IssueDate,
                        item.CreateDate,
                        gelen ? item.SenderTaxId : item.ReceiverTaxId,
                        item.PayableAmount,
                        item.GibStatusCode,
                        item.Status,
                        item.SendType,
                        item.InvoiceType,
                        item.Profile);
                }
                formparametrik.GetDataTable = dtFatura;
            }
            catch (FaultException e)
            {
                formparametrik.ifHaveErrorCode = e.Code.Name;
                formparametrik.ifHaveError = e;
            }
            catch (Exception e)
            {
                formparametrik.ifHaveError = e;
            }
            return formparametrik;
        }

        /// <summary>The PDF of the invoice with this UUID, or null when it cannot be had.</summary>
        public byte[] GetInvoicePDF(string uuid)
        {
            try
            {
                InvoiceInfoResult result = _client.GetInvoicePDF(_ticket, uuid);
                // A successful reply with a missing or empty byte array also gives null, so null
                // covers every way of not getting a PDF.
                if (result != null && result.ServiceResult == Result.Successful && result.ReturnValue?.Length > 0)
                    return result.ReturnValue;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>The company's account; a failed call gives ServiceResult Error with the cause in ErrorDesc.</summary>
        public AccountUserResult GetAccountDetails()
        {
            try
            {
                // A null reply becomes an Error result with no ErrorDesc, so ServiceResult alone
                // tells success from failure.
                return _client.GetAccountDetails(_ticket) ?? new AccountUserResult { ServiceResult = Result.Error };
            }
            catch (Exception e)
            {
                return new AccountUserResult { ServiceResult = Result.Error, ErrorDesc = e.Message };
            }
        }
    }
}
