/*
 * Wraps a SOAP e-invoice web service client. It builds the WCF client and a request header, logs
 * in, lists and fetches invoices, sends invoices and KABUL/RED answers, archives and cancels
 * invoices, and queries users, counters, serials and statuses. The constructor stores the client
 * and header in UserInformation statics, and every other method reads them from there. So an
 * instance must exist before any call, and Current_Login must succeed to put a session ID into
 * that header. Methods returning FormParameters catch every exception into its error fields;
 * GetBalance, InvoiceCancel and CheckInvoiceSerial return "", 0 or null instead;
 * GetInvoiceWithContent rewraps errors, and the answer and archive methods let them through.
 */
using System;
using hm.common.Ubltr.Invoice21;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Text.RegularExpressions;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Diagnostics;
using BrideBex.EFaturaEDM;
using IDUtils.MyClass;
using System.Xml;
using BrideBex.Entities;
using System.Configuration;
using IDDAL.Controllers;
using System.Net.NetworkInformation;
using BrideBex.Services;
using BrideBex.Models;
using BrideBex.Enums;

namespace BrideBex.Services
{
    public class EdmEFaturaService
    {
        string _path = ConfigurationSettings.AppSettings["Path"].ToString();
        /// <summary>
        /// Matches a time hh:mm:ss followed by seven fractional digits and a signed hh:mm offset,
        /// with the plain time in group 1. InvoiceSend replaces each match with that group, so
        /// "10:15:30.1234567+03:00" becomes "10:15:30".
        /// </summary>
        Regex timeZoneRegex = new Regex("(\\d{2}:\\d{2}:\\d{2})(\\.\\d{7}[\\+|-]\\d{2}:\\d{2})");
        /// <summary>
        /// Builds the WCF client over HTTPS with one-minute timeouts and writes it, together with a
        /// fresh request header, into UserInformation. Because those are shared, building a second
        /// instance replaces the client and resets SESSION_ID to "0", so Current_Login has to run
        /// again before the other calls.
        /// </summary>
        public  EdmEFaturaService()
        {
            #region Bağlantı Ayarlarının Tanımlanması

            // Buffer and message limits are raised to int.MaxValue so large responses, such as
            // invoice lists carrying content, are not rejected by the default size quotas.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding
            {
                Name = "IntegrationServiceSoap",
                CloseTimeout = TimeSpan.Parse("00:01:00"),
                OpenTimeout = TimeSpan.Parse("00:01:00"),
                ReceiveTimeout = TimeSpan.Parse("00:01:00"),
                SendTimeout = TimeSpan.Parse("00:01:00"),
                AllowCookies = false,
                BypassProxyOnLocal = false,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = System.Text.Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = true
            };

            // Reader quotas limit XML parsing separately from the message size limit. Array length
            // and name table size are raised to int.MaxValue, while each read is capped at 4096
            // bytes.
            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            // Transport mode requires the endpoint address to use the https scheme.
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            basicHttpBinding.Security.Transport.Realm = "";

            basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            basicHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // The endpoint URI comes from UserInformation.EFaturaEndpointAddress; new Uri throws
            // if that value is null or not an absolute URI.
            EndpointAddress endpointAddress = new EndpointAddress(new Uri(UserInformation.EFaturaEndpointAddress));
            UserInformation._service = new EFaturaEDMPortClient(basicHttpBinding, endpointAddress);
            UserInformation._service.ClientCredentials.UserName.UserName = UserInformation.ApiUserName; // Mono: Windows transport credentials need a user name
            UserInformation._service.ClientCredentials.UserName.Password = UserInformation.ApiPassword;
            UserInformation._service.Endpoint.Behaviors.Add(new BaglamsizCagri()); // Mono: synchronous calls on the UI thread

            // Every later request reuses this one header through UserInformation._requestHeader.
            // SESSION_ID starts as "0", which Current_Login treats as no session. CLIENT_TXN_ID is
            // a GUID made once per construction, so all requests sent with this header carry the
            // same value.
            REQUEST_HEADERType headerType = new REQUEST_HEADERType();
            headerType.SESSION_ID = "0";
            headerType.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            headerType.APPLICATION_NAME = "BETA APP";
            headerType.CHANNEL_NAME = "BETA SOFT";
            headerType.HOSTNAME = "HOST-EDMBİLİŞİM-DEFAULT";
            // ACTION_DATE is set to the construction time here, and only Current_Login sets it
            // again. Other requests therefore send the time of the last construction or login.
            headerType.ACTION_DATE = DateTime.Now;
            headerType.ACTION_DATESpecified = true;
            headerType.REASON = "BETA SOFT";
            headerType.COMPRESSED = "N";
            UserInformation._requestHeader = headerType;
            #endregion
        }      

        /// <summary>
        /// Logs in with the API user name, password and decrypted secret key. On success it writes
        /// the returned session ID into the shared header that every other request uses. loginEnter
        /// becomes true only when a session ID other than empty or "0" comes back. A thrown error
        /// sets loginEnter false and fills the error fields. If the call returns without a usable
        /// ID, loginEnter is not touched.
        /// </summary>
        public FormParameters Current_Login()
        {
            #region Oturum Bilgilendirmeler
            List<FormParameters> loginInfo = new List<FormParameters>();
            FormParameters loginParameter = new FormParameters();
            try
            {
                LoginRequest login = new LoginRequest();
                login.USER_NAME = UserInformation.ApiUserName;
                login.PASSWORD = UserInformation.ApiPassword;
                // The "SecretKey" setting is read from Settings\BasicHttpsBindings.ini under the
                // application's startup folder, trimmed, then decrypted with Crypto.SifreyiCozAES.
                // A missing setting passes null on to the decryptor.
                login.SECRET_KEY = Crypto.SifreyiCozAES(SettingsController.GetSettings("EDM", "SecretKey", Application.StartupPath + "\\Settings\\BasicHttpsBindings.ini")?.Trim(), "<AES_KEY_PLACEHOLDER>");
                login.REQUEST_HEADER = UserInformation._requestHeader;
                // These header fields are written again on every login, so a login also refreshes
                // ACTION_DATE for the requests that follow.
                login.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                login.REQUEST_HEADER.ACTION_DATESpecified = true;
                login.REQUEST_HEADER.APPLICATION_NAME = "BETA APP";
                login.REQUEST_HEADER.CHANNEL_NAME = "BETA SOFT";
                login.REQUEST_HEADER.COMPRESSED = "N";
                login.REQUEST_HEADER.HOSTNAME = "HOST-EDMBİLİŞİM-DEFAULT";

                // Measure returns {response, elapsed milliseconds, method name}, and the three
                // casts below rely on that order.
                var result = this.Measure<LoginRequest, LoginResponse>(UserInformation._service.Login, login);
                var process = (LoginResponse)result[0];
                var elapsedMs = (long)result[1];
                var method = (string)result[2];

                // An empty or "0" SESSION_ID counts as no session, matching the "0" placeholder
                // set in the constructor; only a real ID is stored.
                if (!string.IsNullOrEmpty(process.SESSION_ID) && process.SESSION_ID != "0")
                {
                    // From here on, every request built from UserInformation._requestHeader
                    // carries this session.
                    UserInformation._requestHeader.SESSION_ID = process.SESSION_ID;

                    loginParameter.sessionID = process.SESSION_ID;
                    // actionDate keeps only the short date in the current culture, without the
                    // time.
                    loginParameter.actionDate = DateTime.Now.ToShortDateString();
                    loginParameter.applicationName = login.REQUEST_HEADER.APPLICATION_NAME;
                    loginParameter.channelName = login.REQUEST_HEADER.CHANNEL_NAME;
                    loginParameter.compressed = login.REQUEST_HEADER.COMPRESSED;
                    loginParameter.hostName = login.REQUEST_HEADER.HOSTNAME;
                    loginParameter.ActionElapsedMs = elapsedMs;
                    loginParameter.ActionName = method;

                    loginParameter.loginEnter = true;
                }

            }

            catch (FaultException<REQUEST_ERRORType> e)
            {
                var xmlSerializeObject = this.xmlSerializeObject(e.Detail);

                // For the typed FaultException the error code field gets the exception Message;
                // the untyped catch below stores the fault Code instead.
                loginParameter.sendInvoiceEnter = "Oturum Hatası";
                loginParameter.ifHaveErrorCode = e.Message;
                loginParameter.ifHaveError = e;
                loginParameter.loginEnter = false;
            }

            catch (FaultException e)
            {
                loginParameter.sendInvoiceEnter = "Oturum Hatası";
                loginParameter.ifHaveErrorCode = e.Code.ToString();
                loginParameter.ifHaveError = e;
                loginParameter.loginEnter = false;
            }

            catch (Exception ex)
            {
                // Any other exception leaves ifHaveErrorCode unset, so callers have to check
                // ifHaveError to detect a failure.
                loginParameter.sendInvoiceEnter = "Oturum Hatası";
                loginParameter.ifHaveError = ex;
                loginParameter.loginEnter = false;
            }
            finally
            {
                loginInfo.Add(loginParameter);
            }
            return loginParameter;

            #endregion
        }
        /// <summary>
        /// Runs a timed GetInvoice search and turns each returned INVOICE into a 16-column
        /// DataTable row, including the invoice content decoded as UTF-8 text in the Xml column.
        /// The parameters (direction, date range, sender tax number, invoice number, archived flag
        /// and connector status filter) go straight into the search key. Errors are reported
        /// through sendInvoiceEnter, ifHaveErrorCode and ifHaveError instead of being thrown.
        /// </summary>
        public FormParameters GetInvoiceList(string Direction, DateTime BaslangicTarihi, DateTime BitisTarihi, string VergiNo, string FaturaNo, bool ArşivlenenleriDahilEt, string FaturaDurumuFiltre)
        {
            FormParameters formparametrik = new FormParameters();
            try
            {

                GetInvoiceRequest getinvoice = new GetInvoiceRequest();

                GetInvoiceRequestINVOICE_SEARCH_KEY getInvoice1 = new GetInvoiceRequestINVOICE_SEARCH_KEY();

                getInvoice1.DIRECTION = Direction;

                // The generated request uses XxxSpecified flags to decide whether an optional
                // value is serialized. A date is left out only when its ToString text equals
                // "1.01.0001 00:00:00", which is how DateTime.MinValue prints under a culture
                // using that pattern.
                getInvoice1.START_DATESpecified = BaslangicTarihi.ToString() == "1.01.0001 00:00:00" ? false : true;
                getInvoice1.START_DATE = BaslangicTarihi;

                getInvoice1.END_DATESpecified = BitisTarihi.ToString() == "1.01.0001 00:00:00" ? false : true;
                getInvoice1.END_DATE = BitisTarihi;

                getInvoice1.SENDER = VergiNo;

                getInvoice1.ID = FaturaNo;

                // ISARCHIVED is always sent, so the archived flag is never left out of the search
                // key.
                getInvoice1.ISARCHIVEDSpecified = true;
                getInvoice1.ISARCHIVED = ArşivlenenleriDahilEt;

                getInvoice1.CONNECTORSTATUSDESCRIPTION = FaturaDurumuFiltre;

                getinvoice.INVOICE_SEARCH_KEY = getInvoice1;

                getinvoice.REQUEST_HEADER = UserInformation._requestHeader;

                // HEADER_ONLY is not set in this request, and the rows below read CONTENT to fill
                // the Xml column.
                var result = this.Measure<GetInvoiceRequest, INVOICE[]>(UserInformation._service.GetInvoice, getinvoice);
                var getinvoiceresult = (INVOICE[])result[0];
                var elapsedMs = (long)result[1];
                var method = (string)result[2];

                // Elapsed time and the called method's name are stored on the result for the
                // caller.
                formparametrik.ActionElapsedMs = elapsedMs;
                formparametrik.ActionName = method;

              

                // Rows.Add assigns values by position, so this column order must match the value
                // order below. Tarih, KayitTarihi and Tutar are typed columns, so their values
                // must convert to DateTime and decimal.
                DataTable dtGelenFaturaOl = new DataTable();
                dtGelenFaturaOl.Columns.Add("FaturaNo", typeof(string));
                dtGelenFaturaOl.Columns.Add("ETTN", typeof(string));
                dtGelenFaturaOl.Columns.Add("Unvan", typeof(string));
                dtGelenFaturaOl.Columns.Add("Durum", typeof(string));
                dtGelenFaturaOl.Columns.Add("DurumAciklama", typeof(string));
                dtGelenFaturaOl.Columns.Add("Mail", typeof(string));
                dtGelenFaturaOl.Columns.Add("Tarih", typeof(DateTime));
                dtGelenFaturaOl.Columns.Add("KayitTarihi", typeof(DateTime));
                dtGelenFaturaOl.Columns.Add("VergiNo", typeof(string));
                dtGelenFaturaOl.Columns.Add("Tutar", typeof(decimal));
                dtGelenFaturaOl.Columns.Add("GibStatuKodu", typeof(string));
                dtGelenFaturaOl.Columns.Add("Status", typeof(string));
                dtGelenFaturaOl.Columns.Add("GonderimTuru", typeof(string));
                dtGelenFaturaOl.Columns.Add("FaturaTipi", typeof(string));
                dtGelenFaturaOl.Columns.Add("FaturaTuru", typeof(string));
                dtGelenFaturaOl.Columns.Add("Xml", typeof(string));

                // An empty result array gives an empty table, not an error.
                for (int i = 0; i < getinvoiceresult.Count(); i++)
                {
                    string durum = "";
                    string aciklama = "";

                    // Maps the raw "ACTION - STATE" status text to a Turkish status and a hint.
                    // For example, "SEND - FAILED" gives "Gönderim Hatası" with the advice to
                    // correct the invoice and resend it under the same number. A status not listed
                    // here leaves both texts empty; GetInvoiceListNew falls back to "Cevap
                    // Bekliyor" instead.
                    switch (getinvoiceresult[i].HEADER.STATUS)
                    {
                        case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                            durum = "Kabul/Red Yanıtı Bekliyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "RECEIVE - SUCCEED":
                            durum = "Kabul Edildi";
                            aciklama = "ERP ye alınabilir";
                            break;
                        case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                            durum = "Kabul/Red Yanıtı Bekliyor";
                            aciklama = "KABUL / RED yantı verilmelidir";
                            break;
                        case "ACCEPT - PROCESSING":
                            durum = "Kabul Yanıtı Gönderimi Başladı";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "ACCEPT - WAIT_GIB_RESPONSE":
                            durum = "Kabul Yanıtı Gönderimi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                            durum = "Kabul Yanıtı Gönderimi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "ACCEPT - SUCCEED":
                            durum = "Kabul Yanıtı Gönderildi";
                            aciklama = "";
                            break;
                        case "ACCEPT - FAILED":
                            durum = "Kabul Yanıtı İletilemedi";
                            aciklama = "KABUL yanıtı tekrar gönderilmeli";
                            break;
                        case "REJECT - PROCESSING":
                            durum = "Red Yanıtı Gönderimi Başladı";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "REJECT - WAIT_GIB_RESPONSE":
                            durum = "Red Yanıtı Gönderimi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "REJECT - WAIT_SYSTEM_RESPONSE":
                            durum = "Red Yanıtı Gönderimi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "REJECT - SUCCEED":
                            durum = "Red Yanıtı Gönderildi";
                            aciklama = "";
                            break;
                        case "REJECT - FAILED":
                            durum = "Red Yanıtı İletilemedi";
                            aciklama = "RED yanıtı tekrar gönderilmeli";
                            break;
                        case "UNKNOWN - UNKNOWN":
                            durum = "Cevap Bekliyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "PACKAGE - PROCESSING":
                            durum = "Zarflama Yapılıyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "PACKAGE - FAIL":
                            durum = "Zarflamada Hata Oluştu";
                            aciklama = "iptal ve yeniden gönderim işlemi yapılmalıdır";
                            break;
                        case "SEND - PROCESSING":
                            durum = "Gönderim İşlemi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "SEND - WAIT_GIB_RESPONSE":
                            durum = "Gönderim İşlemi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "SEND - WAIT_SYSTEM_RESPONSE":
                            durum = "Gönderim İşlemi Devam Ediyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "SEND - FAILED":
                            durum = "Gönderim Hatası";
                            aciklama = "Fatura düzeltilip aynı fatura no ile tekrar gönderilmelidir";
                            break;
                        case "SEND - SUCCEED":
                            durum = "E-Posta Gönderildi";
                            aciklama = "Fatura alıcısı tarafından alındı.\r\n                                Temel fatura için bu durum son durumdur.E-Arşiv faturada posta adresi verildi ise, \r\n                                E-posta gönderildi anlamındadır, ancak alıcısına ulaştığı anlamına gelmemektedir.";
                            break;
                        case "SEND - WAIT_APPLICATION_RESPONSE":
                            durum = "Alıcıdan Yanıt Bekleniyor";
                            aciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "ACCEPTED - SUCCEED":
                            durum = "Kabul Edildi";
                            aciklama = "ERP de kabul onayı verilebilir";
                            break;
                        case "REJECTED - SUCCEED":
                            durum = "Red Edildi";
                            aciklama = "ERP de kabul onayı verilebilir";
                            break;
                        case "CANCELLED - SUCCEED":
                            durum = "İptal Edildi";
                            aciklama = "";
                            break;
                        default:
                            break;
                    }

                    // For a Direction containing "IN", the row shows the supplier, the FROM
                    // address and the SENDER tax number. Any other direction shows the customer,
                    // TO and RECEIVER. The "urn:mail:" prefix is removed so only the text after it
                    // is shown.
                    dtGelenFaturaOl.Rows.Add(
                        getinvoiceresult[i].ID,
                        getinvoiceresult[i].UUID,
                        Direction.Contains("IN") ? getinvoiceresult[i].HEADER.SUPPLIER : getinvoiceresult[i].HEADER.CUSTOMER,
                        durum, aciklama,
                        Direction.Contains("IN") ? getinvoiceresult[i].HEADER.FROM.Replace("urn:mail:", "") : getinvoiceresult[i].HEADER.TO.Replace("urn:mail:", ""),
                        getinvoiceresult[i].HEADER.ISSUE_DATE,
                        getinvoiceresult[i].HEADER.CDATE,
                        Direction.Contains("IN") ? getinvoiceresult[i].HEADER.SENDER : getinvoiceresult[i].HEADER.RECEIVER,
                        getinvoiceresult[i].HEADER.PAYABLE_AMOUNT.Value,
                        getinvoiceresult[i].HEADER.GIB_STATUS_CODE,
                        getinvoiceresult[i].HEADER.STATUS,
                        getinvoiceresult[i].HEADER.INVOICE_SEND_TYPE,
                        getinvoiceresult[i].HEADER.INVOICE_TYPE,
                        getinvoiceresult[i].HEADER.PROFILEID,
                        Encoding.UTF8.GetString(getinvoiceresult[i].CONTENT?.Value)
                        );
                }

                // The table is attached only after every row was added. An exception on any row
                // leaves GetDataTable unset and fills the error fields instead.
                formparametrik.GetDataTable = dtGelenFaturaOl;

            }
            catch (FaultException<REQUEST_ERRORType> e)
            {
                formparametrik.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparametrik.ifHaveErrorCode = e.Code.ToString();
                formparametrik.ifHaveError = e;
            }
            catch (FaultException e)
            {
                formparametrik.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparametrik.ifHaveErrorCode = e.Code.ToString();
                formparametrik.ifHaveError = e;
            }
            catch (Exception e)
            {
                formparametrik.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparametrik.ifHaveError = e;
            }
            finally
            {
            }
            return formparametrik;
        }

        /// <summary>
        /// Header-only version of GetInvoiceList. It sets HEADER_ONLY to "Y", sends no LIMIT and
        /// includes already-read invoices, so its rows have no Xml column. Status texts come from a
        /// dictionary with a fallback, and a missing payable amount becomes 0.
        /// </summary>
        public FormParameters GetInvoiceListNew(string Direction, DateTime BaslangicTarihi, DateTime BitisTarihi, string VergiNo, string FaturaNo, bool ArşivlenenleriDahilEt, string FaturaDurumuFiltre)
        {
            FormParameters formparametrik = new FormParameters();
            try
            {
                GetInvoiceRequest getinvoice = new GetInvoiceRequest();

                GetInvoiceRequestINVOICE_SEARCH_KEY getInvoice1 = new GetInvoiceRequestINVOICE_SEARCH_KEY();

                getInvoice1.DIRECTION = Direction;
                // The optional date bounds are dropped by comparing with DateTime.MinValue
                // directly, so formatting and culture play no part.
                getInvoice1.START_DATESpecified = BaslangicTarihi != DateTime.MinValue;
                getInvoice1.START_DATE = BaslangicTarihi;
                getInvoice1.END_DATESpecified = BitisTarihi != DateTime.MinValue;
                getInvoice1.END_DATE = BitisTarihi;
                getInvoice1.SENDER = VergiNo;
                getInvoice1.ID = FaturaNo;
                getInvoice1.ISARCHIVEDSpecified = true;
                getInvoice1.ISARCHIVED = ArşivlenenleriDahilEt;
                getInvoice1.CONNECTORSTATUSDESCRIPTION = FaturaDurumuFiltre;
                // LIMITSpecified false keeps LIMIT out of the request, while READ_INCLUDED is sent
                // explicitly as true through its Specified flag.
                getInvoice1.LIMITSpecified = false;
                getInvoice1.READ_INCLUDED = true;
                getInvoice1.READ_INCLUDEDSpecified = true;

                getinvoice.INVOICE_SEARCH_KEY = getInvoice1;
                getinvoice.REQUEST_HEADER = UserInformation._requestHeader;
                // "Y" asks for headers only, which is why this table has no Xml column and CONTENT
                // is never read below.
                getinvoice.HEADER_ONLY = "Y"; // Sadece başlık bilgisi için Y olarak ayarlanır.

                #region v1
                var result = this.Measure<GetInvoiceRequest, INVOICE[]>(UserInformation._service.GetInvoice, getinvoice);
                var getinvoiceresult = (INVOICE[])result[0];

                // Same status mapping as the switch in GetInvoiceList, keyed by the raw STATUS
                // text. TryGetValue below needs the exact text, including the spaces around the
                // dash and the upper case.
                Dictionary<string, (string durum, string aciklama)> durumMetinleri = new Dictionary<string, (string durum, string aciklama)>
                {
                    {"RECEIVE - WAIT_SYSTEM_RESPONSE", ("Kabul/Red Yanıtı Bekliyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"RECEIVE - SUCCEED", ("Kabul Edildi", "ERP'ye alınabilir")},
                    {"RECEIVE - WAIT_APPLICATION_RESPONSE", ("Kabul/Red Yanıtı Bekliyor", "KABUL / RED yanıtı verilmelidir")},
                    {"ACCEPT - PROCESSING", ("Kabul Yanıtı Gönderimi Başladı", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"ACCEPT - WAIT_GIB_RESPONSE", ("Kabul Yanıtı Gönderimi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"ACCEPT - WAIT_SYSTEM_RESPONSE", ("Kabul Yanıtı Gönderimi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"ACCEPT - SUCCEED", ("Kabul Yanıtı Gönderildi", "")},
                    {"ACCEPT - FAILED", ("Kabul Yanıtı İletilemedi", "KABUL yanıtı tekrar gönderilmeli")},
                    {"REJECT - PROCESSING", ("Red Yanıtı Gönderimi Başladı", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"REJECT - WAIT_GIB_RESPONSE", ("Red Yanıtı Gönderimi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"REJECT - WAIT_SYSTEM_RESPONSE", ("Red Yanıtı Gönderimi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"REJECT - SUCCEED", ("Red Yanıtı Gönderildi", "")},
                    {"REJECT - FAILED", ("Red Yanıtı İletilemedi", "RED yanıtı tekrar gönderilmeli")},
                    {"UNKNOWN - UNKNOWN", ("Cevap Bekliyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"PACKAGE - PROCESSING", ("Zarflama Yapılıyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"PACKAGE - FAIL", ("Zarflamada Hata Oluştu", "iptal ve yeniden gönderim işlemi yapılmalıdır")},
                    {"SEND - PROCESSING", ("Gönderim İşlemi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"SEND - WAIT_GIB_RESPONSE", ("Gönderim İşlemi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"SEND - WAIT_SYSTEM_RESPONSE", ("Gönderim İşlemi Devam Ediyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"SEND - FAILED", ("Gönderim Hatası", "Fatura düzeltilip aynı fatura no ile tekrar gönderilmelidir")},
                    {"SEND - SUCCEED", ("E-Posta Gönderildi", "Fatura alıcısı tarafından alındı. \nTemel fatura için bu durum son durumdur.E-Arşiv faturada posta adresi verildi ise, \nE-posta gönderildi anlamındadır, ancak alıcısına ulaştığı anlamına gelmemektedir.")},
                    {"SEND - WAIT_APPLICATION_RESPONSE", ("Alıcıdan Yanıt Bekleniyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir")},
                    {"ACCEPTED - SUCCEED", ("Kabul Edildi", "ERP de kabul onayı verilebilir")},
                    {"REJECTED - SUCCEED", ("Red Edildi", "ERP de kabul onayı verilebilir")},
                    {"CANCELLED - SUCCEED", ("İptal Edildi", "")}
                };

                
                DataTable dtGelenFaturaOl = new DataTable();
                dtGelenFaturaOl.Columns.Add("FaturaNo", typeof(string));
                dtGelenFaturaOl.Columns.Add("ETTN", typeof(string));
                dtGelenFaturaOl.Columns.Add("Unvan", typeof(string));
                dtGelenFaturaOl.Columns.Add("Durum", typeof(string));
                dtGelenFaturaOl.Columns.Add("DurumAciklama", typeof(string));
                dtGelenFaturaOl.Columns.Add("Mail", typeof(string));
                dtGelenFaturaOl.Columns.Add("Tarih", typeof(DateTime));
                dtGelenFaturaOl.Columns.Add("KayitTarihi", typeof(DateTime));
                dtGelenFaturaOl.Columns.Add("VergiNo", typeof(string));
                dtGelenFaturaOl.Columns.Add("Tutar", typeof(decimal));
                // GibStatuKodu is an int column here, not string as in GetInvoiceList. DataTable
                // must convert GIB_STATUS_CODE to int when the row is added; a value that cannot
                // convert makes Rows.Add throw, and the whole list goes to the error fields.
                dtGelenFaturaOl.Columns.Add("GibStatuKodu", typeof(int));
                dtGelenFaturaOl.Columns.Add("Status", typeof(string));
                dtGelenFaturaOl.Columns.Add("GonderimTuru", typeof(string));
                dtGelenFaturaOl.Columns.Add("FaturaTipi", typeof(string));
                dtGelenFaturaOl.Columns.Add("FaturaTuru", typeof(string));

                foreach (var item in getinvoiceresult)
                {
                    // A status missing from the dictionary falls back to "Cevap Bekliyor" with the
                    // keep-polling hint, so every row gets a non-empty status text.
                    if (!durumMetinleri.TryGetValue(item.HEADER.STATUS, out var statusDetails))
                    {
                        statusDetails = ("Cevap Bekliyor", "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir");
                    }

                    // Values follow the 15 columns above in order. PAYABLE_AMOUNT?.Value ?? 0.0M
                    // writes 0 when the amount element is absent, so Tutar is never null.
                    dtGelenFaturaOl.Rows.Add(
                        item.ID,
                        item.UUID,
                        Direction.Contains("IN") ? item.HEADER.SUPPLIER : item.HEADER.CUSTOMER,
                        statusDetails.durum,
                        statusDetails.aciklama,
                        Direction.Contains("IN") ? item.HEADER.FROM.Replace("urn:mail:", "") : item.HEADER.TO.Replace("urn:mail:", ""),
                        item.HEADER.ISSUE_DATE,
                        item.HEADER.CDATE,
                        Direction.Contains("IN") ? item.HEADER.SENDER : item.HEADER.RECEIVER,
                        item.HEADER.PAYABLE_AMOUNT?.Value ?? 0.0M,
                        item.HEADER.GIB_STATUS_CODE,
                        item.HEADER.STATUS,
                        item.HEADER.INVOICE_SEND_TYPE,
                        item.HEADER.INVOICE_TYPE,
                        item.HEADER.PROFILEID
                    );
                }

                formparametrik.GetDataTable = dtGelenFaturaOl;
                #endregion
            }
            catch (FaultException<REQUEST_ERRORType> e)
            {
                formparametrik.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparametrik.ifHaveErrorCode = e.Code.ToString();
                formparametrik.ifHaveError = e;
            }
            catch (FaultException e)
            {
                formparametrik.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparametrik.ifHaveErrorCode = e.Code.ToString();
                formparametrik.ifHaveError = e;
            }
            catch (Exception e)
            {
                formparametrik.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparametrik.ifHaveError = e;
            }
            finally
            {
            }
            return formparametrik;
        }


 

        /// <summary>
        /// Sends an accept or reject answer signed on the server. A DESCRIPTION is attached only
        /// when Status is "RED". Every error reaches the caller, so a normal return means
        /// the answer was delivered.
        /// </summary>
        public void InvoiceResponse(string Status, string ID, string Aciklama)
        {
            SendInvoiceResponseWithServerSignRequest sendinvoiceresponse;
            // The comparison is exact and case-sensitive, so "red" or "Red" take the other branch
            // and are sent without a DESCRIPTION.
            if (Status == "RED")
            {
                sendinvoiceresponse = new SendInvoiceResponseWithServerSignRequest()
                {
                    REQUEST_HEADER = UserInformation._requestHeader,
                    STATUS = Status,
                    INVOICE = new INVOICE[]
                           {
                        new INVOICE(){ID=ID}
                           }
                };

                // DESCRIPTION is a one-element array holding the caller's explanation as given,
                // even when it is empty.
                sendinvoiceresponse.DESCRIPTION = new string[] { Aciklama };

            }
            else
            {
                sendinvoiceresponse = new SendInvoiceResponseWithServerSignRequest()
                {
                    REQUEST_HEADER = UserInformation._requestHeader,
                    STATUS = Status,
                    INVOICE = new INVOICE[]
                       {

                        new INVOICE(){ID=ID}
                       }
                };
            }
            UserInformation._service.SendInvoiceResponseWithServerSign(sendinvoiceresponse);
        }

       

        /// <summary>
        /// Fetches one invoice by ETTN with its content in the requested format, and returns the
        /// raw bytes together with the invoice number. Every failure leaves as
        /// InvalidOperationException: fault details go into the message, and the original exception
        /// becomes the inner exception. Content can be null when the response has no CONTENT
        /// element.
        /// </summary>
        public  ContentResult GetInvoiceWithContent(string uuid, ContentType contentType)
        {
            try
            {
                // 1. REQUEST_HEADER: Oturum bilgisini taşıyan standart başlık.
                var request = new GetInvoiceRequest
                {
                    REQUEST_HEADER = UserInformation._requestHeader
                };

                // 2. INVOICE_SEARCH_KEY: Sorgulanacak faturanın ETTN'si ve diğer filtreler.
                request.INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                {
                    UUID = uuid, // Faturanın Evrensel Tekil Tanımı (ETTN)
                    LIMIT = 1, // Sadece bir adet fatura bekliyoruz
                    LIMITSpecified = true,
                    READ_INCLUDED = true,
                    READ_INCLUDEDSpecified = true
                };

                // 3. HEADER_ONLY: Sadece başlık bilgisi mi, yoksa içerik (XML/PDF) de mi isteniyor?
                // Bu alanın "Content" değeri içermesi gerektiğini belirtmek için "N" kullanılır.
                request.HEADER_ONLY = "N";

                // 4. İstenen içerik türü, servisin içerik türüne çevrilir.
                request.INVOICE_CONTENT_TYPE = contentType switch
                {
                    ContentType.XML => INVOICE_CONTENT_TYPE.XML,
                    ContentType.HTML => INVOICE_CONTENT_TYPE.HTML,
                    _ => INVOICE_CONTENT_TYPE.PDF
                };

                // 5. WEB SERVİS ÇAĞRISI: Hazırlanan isteği servise gönderir.
                var response = UserInformation._service.GetInvoice(request);

                // 6. YANIT KONTROLÜ: Yanıt boş mu, fatura bulunamadı mı?
                if (response == null || response.Length == 0)
                {
                    // This is thrown inside the try, so the last catch below wraps it again. The
                    // caller sees "Fatura içeriği alınırken beklenmeyen bir hata oluştu: Fatura
                    // içeriği bulunamadı" with this exception as the inner exception.
                    throw new InvalidOperationException("Fatura içeriği bulunamadı");
                }

                // 7. İÇERİĞİN ÇIKARILMASI: Gelen cevaptan faturayı ve içeriğini alır.
                var invoice = response[0];

                // 8. SONUÇ NESNESİ: Gelen veriyi, kodun geri kalanının kullanabileceği
                // Models.ContentResult türünden bir nesneye dönüştürür.
                return new ContentResult
                {
                    InvoiceNumber = invoice.ID,
                    Uuid = uuid,
                    Content = invoice.CONTENT?.Value, // byte[] dizisi (XML/PDF verisi)
                    ContentType = contentType
                };
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                // Servisten gelen özel hatalar burada yakalanır.
                throw new InvalidOperationException($"Fatura içeriği alınırken hata oluştu: {ex.Detail.ERROR_SHORT_DES}", ex);
            }
            catch (FaultException ex)
            {
                // Diğer SOAP Hataları
                throw new InvalidOperationException($"Fatura içeriği alınırken hata oluştu: {ex.Message}", ex);
            }
            catch (Exception ex)
            {
                // Genel ağ veya servis hataları
                throw new InvalidOperationException($"Fatura içeriği alınırken beklenmeyen bir hata oluştu: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Sends a KABUL answer for one invoice. Errors reach the caller.
        /// </summary>
        public void SendInvoiceResponseWithServerSign_KABUL(string ID)
        {
            // Same request shape as InvoiceResponse with STATUS "KABUL" and no DESCRIPTION. The
            // invoice is identified only by its ID, and the shared header carries the session.
            SendInvoiceResponseWithServerSignRequest sendinvoiceresponsekabul = new SendInvoiceResponseWithServerSignRequest()
            {
                REQUEST_HEADER = UserInformation._requestHeader,
                STATUS = "KABUL",
                INVOICE = new INVOICE[]
                       {
                        new INVOICE(){ID=ID}
                       }
            };
            UserInformation._service.SendInvoiceResponseWithServerSign(sendinvoiceresponsekabul);
        }
        /// <summary>
        /// Sends a RED answer with the given explanation. Errors reach the caller just as in the KABUL
        /// answer.
        /// </summary>
        public void SendInvoiceResponseWithServerSign_RED(string ID, string Aciklama)
        {
            // DESCRIPTION is a one-element array with the given explanation, as InvoiceResponse
            // sends it for "RED".
            SendInvoiceResponseWithServerSignRequest sendinvoiceresponsered = new SendInvoiceResponseWithServerSignRequest()
            {
                REQUEST_HEADER = UserInformation._requestHeader,
                DESCRIPTION = new string[] { Aciklama },
                STATUS = "RED",
                INVOICE = new INVOICE[]
                       {

                        new INVOICE(){ID=ID}
                       }
            };
            UserInformation._service.SendInvoiceResponseWithServerSign(sendinvoiceresponsered);
        }

        /// <summary>
        /// Marks one invoice as archived; failures reach the caller.
        /// </summary>
        public void Arsivle(string ID)
        {
            // valueSpecified must be true for the generated serializer to write the ARCHIVE value.
            // Using ARCHIVE here and DEARCHIVE in ArsivdenAl is the only difference between the
            // two methods.
            ArchiveInvoiceRequest archiveinvoicerequest = new ArchiveInvoiceRequest()
            {
                REQUEST_HEADER = UserInformation._requestHeader,
                ARCHIVE = new ArchiveInvoiceRequestARCHIVE()
                {
                    valueSpecified = true,
                    value = ArchiveInvoiceRequestARCHIVEValue.ARCHIVE,
                    INVOICE = new INVOICE[]
                     {

                        new INVOICE(){ID=ID}

                     }
                }
            };

            UserInformation._service.ArchiveInvoice(archiveinvoicerequest);
        }

        /// <summary>
        /// Takes one invoice back out of the archive; failures reach the caller.
        /// </summary>
        public void ArsivdenAl(string ID)
        {
            // Identical to Arsivle except for the DEARCHIVE value.
            ArchiveInvoiceRequest archiveinvoicerequest = new ArchiveInvoiceRequest()
            {
                REQUEST_HEADER = UserInformation._requestHeader,
                ARCHIVE = new ArchiveInvoiceRequestARCHIVE()
                {
                    valueSpecified = true,
                    value = ArchiveInvoiceRequestARCHIVEValue.DEARCHIVE,
                    INVOICE = new INVOICE[]
                     {

                        new INVOICE(){ID=ID}

                     }
                }
            };

            UserInformation._service.ArchiveInvoice(archiveinvoicerequest);
        }

        /// <summary>
        /// Returns 1 when the response's RETURN_CODE is 0 (success), or 0 on any failure. The
        /// CLIENT_TXN_ID is only the header's GUID sent back, so it is not a result.
        /// </summary>
        public int InvoiceCancel(string ID)
        {
            // Starts at 0, so when any exception is caught below the method returns 0.
            int sonuc = 0;
            try
            {

                // Only the invoice ID is sent; the session comes from the shared header set by
                // Current_Login.
                CancelInvoiceRequest invoiceCancelRequest = new CancelInvoiceRequest()
                {
                    REQUEST_HEADER = UserInformation._requestHeader,
                    INVOICE = new INVOICE[]
                        {
                        new INVOICE(){ID=ID}
                        }
                };

                CancelInvoiceResponse serviceResult = UserInformation._service.CancelInvoice(invoiceCancelRequest);

                // RETURN_CODE 0 maps to 1, and any other code maps to 0; for example, RETURN_CODE
                // 5 returns 0. A response without REQUEST_RETURN throws here, and the catch blocks
                // turn that into 0 as well.
                sonuc = serviceResult.REQUEST_RETURN.RETURN_CODE == 0 ? 1 : 0;
            }

            catch (FaultException<REQUEST_ERRORType> e)
            {
            }
            catch (FaultException e)
            {
            }
            catch (Exception e)
            {
            }

            return sonuc;
        }

        /// <summary>
        /// Looks up users whose IDENTIFIER is vkn and returns the array in User. checkUserEnter and
        /// User are set only when the result is non-null, so an empty array still counts as a
        /// completed search. Exceptions go to ifHaveErrorCode and ifHaveError.
        /// </summary>
        public FormParameters UserCheck(string vkn)
        {
            FormParameters cs = new FormParameters();

            try
            {


                CheckUserRequest CheckUser = new CheckUserRequest();
                CheckUser.USER = new GIBUSER();
                CheckUser.REQUEST_HEADER = UserInformation._requestHeader;
                CheckUser.USER.IDENTIFIER = vkn;

                GIBUSER[] CheckUserResult = UserInformation._service.CheckUser(CheckUser);

                if (CheckUserResult != null)
                {
                    cs.checkUserEnter = "Kullanıcı arama tamamlandı..";
                    cs.User = CheckUserResult;
                }

            }
            catch (FaultException<REQUEST_ERRORType> e)
            {
                cs.ifHaveErrorCode = e.Code.ToString();
                cs.ifHaveError = e;

            }
            catch (FaultException e)
            {
                cs.ifHaveErrorCode = e.Code.ToString();
                cs.ifHaveError = e;

            }
            catch (Exception e)
            {
                cs.ifHaveError = e;
            }
            return cs;
        }

        /// <summary>
        /// Sends one UBL invoice to the receiver tax number and alias taken from the invoice
        /// parties and MailTo. BelgeNo, ETTN and BelgeTarihi are filled from the invoice before
        /// sending, so they are present even when the send then fails. sendInvoiceEnter becomes
        /// "Fatura Gönderildi" only when the first returned invoice has a UUID.
        /// </summary>
        public FormParameters InvoiceSend(InvoiceType ublinvoice,string MailFrom, string MailTo)
        {
            FormParameters formparameters = new FormParameters();

            #region Refaktör
            try
            {

                byte[] content = Encoding.UTF8.GetBytes(ublinvoice.Serialize());


           
                var invoicenew = InvoiceType.DeserializeF(Encoding.UTF8.GetString(content));

               
                var str = invoicenew.SerializeF();

                str = timeZoneRegex.Replace(str, match => "" + match.Groups[1]);

                content = Encoding.UTF8.GetBytes(str);

                INVOICE invoice = new INVOICE();

                // Chained assignments write the ID and UUID both to the request INVOICE and to the
                // returned FormParameters.
                formparameters.BelgeNo = invoice.ID = ublinvoice.ID.Value;
                formparameters.ETTN = invoice.UUID = ublinvoice.UUID.Value;
                formparameters.BelgeTarihi = ublinvoice.IssueDate.Value;

                // For profiles other than EARSIVFATURA, the alias gets the "urn:mail:" prefix
                // unless MailTo is exactly "defaultpk". For "defaultpk" both tests are false, so
                // it stays as it is; any other value, including "", is prefixed. For EARSIVFATURA,
                // MailTo is sent unchanged.
                if (ublinvoice.ProfileID.Value != "EARSIVFATURA")
                {
                    if (MailTo != "defaultpk" || MailTo.Contains("urn:nmail:")) MailTo = "urn:mail:" + MailTo;
                }



                // SENDER and RECEIVER are the first party identification whose schemeID is "VKN"
                // or "TCKN". First throws InvalidOperationException when a party has neither, and
                // the general catch turns that into a failed send.
                invoice.HEADER = new INVOICEHEADER
                {
                    SENDER = ublinvoice.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value.ToString(),
                    FROM = "urn:mail:" + MailFrom,
                    RECEIVER = ublinvoice.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value.ToString(),
                    TO = MailTo
                };

                // The content sent to the service is ublinvoice serialized with SerializeF,
                // encoded as UTF-8 bytes.
                invoice.CONTENT = new base64Binary();
                invoice.CONTENT.Value = Encoding.UTF8.GetBytes(ublinvoice.SerializeF());

                string xml = System.Text.Encoding.UTF8.GetString(invoice.CONTENT.Value).Replace("<ext:ExtensionContent />", "<ext:ExtensionContent ></ext:ExtensionContent>");
                SendInvoiceRequest sendinvoicerequest = new SendInvoiceRequest();
                sendinvoicerequest.REQUEST_HEADER = UserInformation._requestHeader;
                // RECEIVER repeats the header's receiver tax number, with the alias worked out
                // above.
                sendinvoicerequest.RECEIVER = new SendInvoiceRequestRECEIVER()
                {
                    vkn = invoice.HEADER.RECEIVER,
                    alias = invoice.HEADER.TO
                };
                List<INVOICE> invoicelist = new List<INVOICE>();
               
                invoicelist.Add(invoice);
                sendinvoicerequest.INVOICE = invoicelist.ToArray();
                SendInvoiceResponse sendInvoice = UserInformation._service.SendInvoice(sendinvoicerequest);
                // Only the first returned invoice is checked. A null UUID leaves sendInvoiceEnter
                // and the error fields unset, while a missing or empty INVOICE array throws and
                // lands in the general catch.
                if (sendInvoice.INVOICE[0].UUID != null)
                {
                    formparameters.sendInvoiceEnter = "Fatura Gönderildi";
                }
            }
            catch (FaultException<REQUEST_ERRORType> e)
            {
                formparameters.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparameters.ifHaveErrorCode = e.Code.ToString();
                formparameters.ifHaveError = e;

            }
            catch (FaultException e)
            {
                formparameters.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparameters.ifHaveErrorCode = e.Code.ToString();
                formparameters.ifHaveError = e;

            }
            catch (Exception e)
            {
                formparameters.sendInvoiceEnter = "Fatura Gönderilemedi";
                formparameters.ifHaveError = e;
            }
            #endregion

            return formparameters;
        }

        /// <summary>
        /// Returns the remaining counter as text; for example, COUNTER_LEFT 250 gives "250". Any
        /// exception yields "", so an empty string, not "0", tells the caller the query failed.
        /// </summary>
        public string GetBalance()
        {
            string kalanKontor = "";

            try
            {
                CheckCounterRequest checkCounterRequest = new CheckCounterRequest()
                {
                    REQUEST_HEADER = UserInformation._requestHeader
                };

                CheckCounterResponse balanceResult = UserInformation._service.CheckCounter(checkCounterRequest);

                kalanKontor = balanceResult.COUNTER_LEFT.ToString();
            }

            catch (FaultException<REQUEST_ERRORType> e)
            {
            }
            catch (FaultException e)
            {
            }
            catch (Exception e)
            {
            }

            return kalanKontor;
        }

        /// <summary>
        /// Asks the service about an invoice serial code for the given year and send type. Returns
        /// the response, or null when any exception is caught, so callers must handle null.
        /// </summary>
        public GetInvoiceSerialResponse CheckInvoiceSerial(string invoiceSerial, int year, string invoiceSendType)
        {
            GetInvoiceSerialResponse invoiceSearchResult = null;
            Exception faultException = null;
            Exception genericException = null;
            try
            {
                string fault_message = string.Empty, exm_message = string.Empty;
                GetInvoiceSerialRequest request = new GetInvoiceSerialRequest();
                request.REQUEST_HEADER = UserInformation._requestHeader;
                request.INVOICESERIALCODE = invoiceSerial;
                request.YEAR = year;
                request.INVOICESENDTYPE = invoiceSendType;
                invoiceSearchResult = UserInformation._service.GetInvoiceSerial(request);
            }
            catch (FaultException<REQUEST_ERRORType> exm_fault)
            {
                faultException = exm_fault;
            }
            catch (FaultException exm_fault_type)
            {
                genericException = exm_fault_type;
            }
            catch (Exception exm)
            {
                genericException = exm;
            }
            return invoiceSearchResult;
        }
        /// <summary>
        /// Looks up the status of one invoice by its number and returns it in
        /// responseINVOICE_STATUS. On failure that field stays unset and ifHaveError holds the
        /// exception, plus ifHaveErrorCode for FaultException types.
        /// </summary>
        public FormParameters CheckInvoiceNo(string invoiceNo)
        {
            FormParameters fm= new FormParameters();
            try
            {
                GetInvoiceStatusRequest in_stat_req = new GetInvoiceStatusRequest();
                in_stat_req.REQUEST_HEADER = UserInformation._requestHeader;
                in_stat_req.INVOICE = new INVOICE() { ID = invoiceNo };
                GetInvoiceStatusResponse in_stat_res = UserInformation._service.GetInvoiceStatus(in_stat_req);
                fm.responseINVOICE_STATUS= in_stat_res.INVOICE_STATUS;
            }
            catch (FaultException<REQUEST_ERRORType> exm_fault)
            {
                fm.ifHaveErrorCode = exm_fault.Code.ToString();
                fm.ifHaveError = exm_fault;
            }
            catch (FaultException exm_fault_type)
            {
                fm.ifHaveErrorCode = exm_fault_type.Code.ToString();
                fm.ifHaveError = exm_fault_type;
            }
            catch (Exception exm)
            {
                fm.ifHaveError = exm;
            }
            return fm;
        }

        /// <summary>
        /// Calls action with o and times only that call. Returns a three-item array: the result,
        /// the elapsed milliseconds as a long, and the name of the method the delegate targets
        /// (e.g. "Login" for UserInformation._service.Login). Callers cast by index. An exception
        /// from action is not caught here and reaches the caller's catch blocks.
        /// </summary>
        public object[] Measure<TI, TO>(Func<TI, TO> action, TI o)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            var result = action.Invoke(o);
            stopwatch.Stop();
            return new object[] { result, stopwatch.ElapsedMilliseconds, action.Method.Name };
        }

        // Modeli serialize eden fonksiyon
        private string xmlSerializeObject(object Object)
        {
            // The serializer is built for REQUEST_ERRORType whatever the argument's type, so it
            // fits fault details such as FaultException<REQUEST_ERRORType>.Detail. Another type
            // makes Serialize throw InvalidOperationException.
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(REQUEST_ERRORType));
            StringWriter sw = new StringWriter();
            xmlSerializer.Serialize(sw, Object);
            return sw.ToString();
        }

    }
}
