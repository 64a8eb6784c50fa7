/*
 * Wraps a SOAP client for an electronic despatch-note web service. The constructor builds an HTTPS
 * binding and a request header; EDMGetSession logs in and writes the returned session ID into that
 * header, and every other service call here (listing, fetching content, sending, user check,
 * logout) sends that same header object. The client and header are static, so all instances and
 * the static UserCheck share them, and each new instance replaces both. GetDespatchList,
 * DespatchSend and UserCheck return a FormParameters carrying any caught exception in ifHaveError
 * instead of throwing, while GetDespatchWithContent rethrows failures as
 * InvalidOperationException.
 */
using BrideBex.Entities;
using BrideBex.Enums;
using BrideBex.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using BrideBex.EdmEIrsaliye;
using ServiceModel = System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
using hm.common.Ubltr.DespatchAdvice21;
using System.Text.RegularExpressions;

namespace BrideBex.Services
{
    public class EdmEIrsaliyeService
	{
		/// <summary>
		/// Static, so every instance and the static UserCheck use one client; each constructor call
		/// replaces it for all of them, and UserCheck hits a null client (caught as an error) if no
		/// instance was ever built.
		/// </summary>
		private static EIrsaliyeEDMPortClient _service;
		/// <summary>
		/// One header object shared by all requests: callers assign this reference rather than a
		/// copy, so any field set on a request's header changes it for every later call too.
		/// </summary>
		private static REQUEST_HEADERType _requestHeader;
		/// <summary>
		/// Captures hh:mm:ss and, separately, a dot with exactly seven fractional digits followed
		/// by a signed hh:mm offset; for example "12:30:45.1234567+03:00" splits into "12:30:45"
		/// and ".1234567+03:00". The class [\+|-] also accepts a literal '|' character.
		/// </summary>
		private static Regex timeZoneRegex = new Regex(@"(\d{2}:\d{2}:\d{2})(\.\d{7}[\+|-]\d{2}:\d{2})");

		public EdmEIrsaliyeService()
		{
            // Transport security means the calls go over HTTPS; each of the four timeouts is one
            // minute, and the message size and buffer limits are raised to int.MaxValue so large
            // note lists and PDF contents fit in one buffered reply.
            var binding = new ServiceModel.BasicHttpBinding();
            binding.Name = "IntegrationServiceSoap";
            binding.CloseTimeout = TimeSpan.Parse("00:01:00");
            binding.OpenTimeout = TimeSpan.Parse("00:01:00");
            binding.ReceiveTimeout = TimeSpan.Parse("00:01:00");
            binding.SendTimeout = TimeSpan.Parse("00:01:00");
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = ServiceModel.HostNameComparisonMode.StrongWildcard;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = (long)int.MaxValue;
            binding.MaxReceivedMessageSize = (long)int.MaxValue;
            binding.MessageEncoding = ServiceModel.WSMessageEncoding.Text;
            binding.TextEncoding = Encoding.UTF8;
            binding.TransferMode = ServiceModel.TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // Limits how many bytes the XML reader takes per read; the other reader quotas are
            // left at int.MaxValue.
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.Security.Mode = ServiceModel.BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = ServiceModel.HttpClientCredentialType.Windows;
            binding.Security.Transport.ProxyCredentialType = ServiceModel.HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = "";
            binding.Security.Message.ClientCredentialType = ServiceModel.BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // Registers a process-wide handler that accepts a server certificate only when no SSL
            // policy errors were reported. The += adds a further handler on each construction
            // rather than replacing the earlier one.
            ServicePointManager.ServerCertificateValidationCallback += delegate (object se, X509Certificate cert, X509Chain chain, SslPolicyErrors sslerror) { return sslerror == SslPolicyErrors.None; };

            // The endpoint comes from the UserInformation settings and is given no extra address
            // headers.
            var address = new ServiceModel.EndpointAddress(new Uri(UserInformation.EIrsaliyeEndpointAddress), new ServiceModel.Channels.AddressHeader[0]);
            _service = new EIrsaliyeEDMPortClient(binding, address);
            _service.ClientCredentials.UserName.UserName = UserInformation.ApiUserName; // Mono: Windows transport credentials need a user name
            _service.ClientCredentials.UserName.Password = UserInformation.ApiPassword;
            _service.Endpoint.Behaviors.Add(new BaglamsizCagri()); // Mono: synchronous calls on the UI thread

            _requestHeader = new REQUEST_HEADERType();

            // "0" stands until EDMGetSession stores a real session ID, so calls made before
            // logging in carry this placeholder.
            _requestHeader.SESSION_ID = "0";
            // Generated once per construction and then reused unchanged on every request sent with
            // this header.
            _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "EDM MINI CONNECTOR v1.0";

            _requestHeader.CHANNEL_NAME = "TEST";
            _requestHeader.HOSTNAME = "EDM MINI CONNECTOR v1.0";
            // Only EDMGetSession refreshes ACTION_DATE later; other calls keep whatever time was
            // last written here.
            _requestHeader.ACTION_DATE = DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "E-fatura/E-Arşiv gönder-al-CANLI";
            _requestHeader.COMPRESSED = "N";



        }

        /// <summary>
        /// Logs in with the configured API user and password. On success the session ID is written
        /// into the shared header so later calls are authenticated, and it is also returned. On any
        /// failure the exception message is returned in its place, so callers receive a string
        /// either way.
        /// </summary>
        public string EDMGetSession()
        {
            Exception e = null;
            string Mesaj = string.Empty;

            try
            {
                LoginRequest request = new LoginRequest();

                request.USER_NAME = UserInformation.ApiUserName;
                request.PASSWORD = UserInformation.ApiPassword;

                // Assigns the shared header itself, so the host name, reason and date set below
                // stay on the header for every later request, not just this login.
                request.REQUEST_HEADER = _requestHeader;
                request.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                request.REQUEST_HEADER.ACTION_DATESpecified = true;
                request.REQUEST_HEADER.APPLICATION_NAME = "EDM MINI CONNECTOR v1.0";


                request.REQUEST_HEADER.CHANNEL_NAME = "TEST";
                request.REQUEST_HEADER.COMPRESSED = "N";
                request.REQUEST_HEADER.HOSTNAME = "CLIENTHOST17";
                request.REQUEST_HEADER.REASON = "E-fatura/E-Arşiv gönder-al testleri için";

                // The session ID is stored only after Login returns; if it throws, the header
                // keeps its previous SESSION_ID.
                LoginResponse response = _service.Login(request);

                _requestHeader.SESSION_ID = response.SESSION_ID;
                return response.SESSION_ID;
            }
            catch (ServiceModel.FaultException<REQUEST_ERRORType> r)
            {
                return r.Message;
            }
            catch (ServiceModel.FaultException r)
            {
                e = r;
                return r.Message;
            }
            catch (Exception r)
            {
                e = r;
                return r.Message;
            }
        }

        /// <summary>
        /// Sends a logout with the shared header and returns 0 when the call completes, or 1 when
        /// it throws. The exception is kept only in the local e, and SESSION_ID in the header is
        /// not cleared.
        /// </summary>
        public int EDMCloseSession()
        {
            Exception e = null;
            int ret = 1;
            try
            {
                LogoutRequest request = new LogoutRequest();
                request.REQUEST_HEADER = _requestHeader;
                var response = _service.Logout(request);
                return 0;
            }
            catch (ServiceModel.FaultException<REQUEST_ERRORType> r)
            {
                e = r;
            }
            catch (ServiceModel.FaultException r)
            {
                e = r;
            }
            catch (Exception r)
            {
                e = r;
            }
            finally
            {
            }
            return ret;
        }

        #region Fatura
        /// <summary>
        /// No exception reaches the caller; a failure is stored in ifHaveError. On failure, or when no notes are returned, the result
        /// comes back without GetDataTable being set.
        /// </summary>
        public FormParameters GetDespatchList(string Direction, DateTime BaslangicTarihi, DateTime BitisTarihi, string VergiNo, string FaturaNo, bool ArşivlenenleriDahilEt, string FaturaDurumuFiltre)
        {
            // Builds a search key from the filters, fetches matching notes in XML form through
            // Measure, and turns them into a DataTable with Turkish status labels and the decoded
            // XML of each note.
            FormParameters prm = new FormParameters();
            try
            {
                DESPATCH[] despatchList = null;
                GetDespatchRequest request = new GetDespatchRequest();
                GetDespatchRequestDESPATCH_SEARCH_KEY sk = new GetDespatchRequestDESPATCH_SEARCH_KEY();


                sk.DIRECTION = Direction;
                // START_DATESpecified is false only when the date's current-culture text equals
                // "1.01.0001 00:00:00", the default DateTime in a day.month.year format; a culture
                // formatting it differently leaves the flag true.
                sk.START_DATESpecified = BaslangicTarihi.ToString() == "1.01.0001 00:00:00" ? false : true;
                sk.START_DATE = BaslangicTarihi;
                // Same default-date test for the end date, deciding whether END_DATE is sent at
                // all.
                sk.END_DATESpecified = BitisTarihi.ToString() == "1.01.0001 00:00:00" ? false : true;
                sk.END_DATE = BitisTarihi;
                sk.SENDER = VergiNo;
                sk.ID = FaturaNo;
                sk.ISARCHIVEDSpecified = true;
                sk.ISARCHIVED = ArşivlenenleriDahilEt;
                sk.CONNECTORSTATUSDESCRIPTION = FaturaDurumuFiltre;
                sk.UUID = "";
                // Sets START_DATESpecified back to true after the test above, so the start date is
                // part of the search key whichever way that test went.
                sk.START_DATESpecified = true;
                // No limit is sent, so the service decides how many matches come back.
                sk.LIMITSpecified = false;

                sk.READ_INCLUDEDSpecified = true;
                sk.READ_INCLUDED = true;

                // "N" asks for full documents rather than headers alone, which the Xml column
                // needs.
                request.HEADER_ONLY = "N";

                request.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                request.DESPATCH_SEARCH_KEY = sk;
                request.REQUEST_HEADER = _requestHeader;


                // Measure runs the call, prints its duration to the console and returns the array.
                // If the call throws, nothing is printed and the exception reaches the catch
                // blocks below.
                despatchList =Measure<GetDespatchRequest, DESPATCH[]>(
                                    _service.GetDespatch, request);

                var sbDespatch = new StringBuilder();
                var sbIrsaliye = new StringBuilder();
                // Each pass of the outer loop builds a fresh table holding every note in
                // despatchList, and the assignment after the inner loop overwrites the previous
                // pass, so the returned table has one row per note. A null list throws here and
                // ends up in ifHaveError.
                foreach (DESPATCH inv in despatchList)
                {
                
                    // Column order must match the object array added per row below; Tarih and
                    // KayitTarihi are DateTime and Tutar is decimal, so the values put there must
                    // convert to those types.
                    DataTable dTable = new DataTable();
                    dTable.Columns.Add("FaturaNo", typeof(string));
                    dTable.Columns.Add("ETTN", typeof(string));
                    dTable.Columns.Add("Unvan", typeof(string));
                    dTable.Columns.Add("Durum", typeof(string));
                    dTable.Columns.Add("DurumAciklama", typeof(string));
                    dTable.Columns.Add("Mail", typeof(string));
                    dTable.Columns.Add("Tarih", typeof(DateTime));
                    dTable.Columns.Add("KayitTarihi", typeof(DateTime));
                    dTable.Columns.Add("VergiNo", typeof(string));
                    dTable.Columns.Add("Tutar", typeof(decimal));
                    dTable.Columns.Add("GibStatuKodu", typeof(string));
                    dTable.Columns.Add("Status", typeof(string));
                    dTable.Columns.Add("GonderimTuru", typeof(string));
                    dTable.Columns.Add("FaturaTipi", typeof(string));
                    dTable.Columns.Add("FaturaTuru", typeof(string));
                    dTable.Columns.Add("Xml", typeof(string));

                    for (int i = 0; i < despatchList.Count(); i++)
                    {
                        string Durum = "";
                        string DurumAciklamasi = "";
                        // STATUS has the form "ACTION - RESULT", e.g. "SEND - FAILED" becomes
                        // "Gönderim Hatası". A status that matches no case leaves both Durum and
                        // DurumAciklamasi empty.
                        switch (despatchList[i].HEADER.STATUS)
                        {
                            case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                                Durum = "Kabul/Red Yanıtı Bekliyor";
                                DurumAciklamasi = @"Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;
                            case "RECEIVE - SUCCEED":
                                Durum = "Kabul Edildi";
                                DurumAciklamasi = "ERP ye alınabilir";
                                break;

                            case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                                Durum = "Kabul/Red Yanıtı Bekliyor";
                                DurumAciklamasi = "KABUL / RED yantı verilmelidir";
                                break;

                            case "ACCEPT - PROCESSING":
                                Durum = "Kabul Yanıtı Gönderimi Başladı";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "ACCEPT - WAIT_GIB_RESPONSE":
                                Durum = "Kabul Yanıtı Gönderimi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                                Durum = "Kabul Yanıtı Gönderimi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "ACCEPT - SUCCEED":
                                Durum = "Kabul Yanıtı Gönderildi";
                                DurumAciklamasi = "";
                                break;

                            case "ACCEPT - FAILED":
                                Durum = "Kabul Yanıtı İletilemedi";
                                DurumAciklamasi = "KABUL yanıtı tekrar gönderilmeli";
                                break;

                            case "REJECT - PROCESSING":
                                Durum = "Red Yanıtı Gönderimi Başladı";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "REJECT - WAIT_GIB_RESPONSE":
                                Durum = "Red Yanıtı Gönderimi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "REJECT - WAIT_SYSTEM_RESPONSE":
                                Durum = "Red Yanıtı Gönderimi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "REJECT - SUCCEED":
                                Durum = "Red Yanıtı Gönderildi";
                                DurumAciklamasi = "";
                                break;

                            case "REJECT - FAILED":
                                Durum = "Red Yanıtı İletilemedi";
                                DurumAciklamasi = "RED yanıtı tekrar gönderilmeli";
                                break;

                            case "UNKNOWN - UNKNOWN":
                                Durum = "Cevap Bekliyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "PACKAGE - PROCESSING":
                                Durum = "Zarflama Yapılıyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "PACKAGE - FAIL":
                                Durum = "Zarflamada Hata Oluştu";
                                DurumAciklamasi = "iptal ve yeniden gönderim işlemi yapılmalıdır";
                                break;

                            case "SEND - PROCESSING":
                                Durum = "Gönderim İşlemi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "SEND - WAIT_GIB_RESPONSE":
                                Durum = "Gönderim İşlemi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "SEND - WAIT_SYSTEM_RESPONSE":
                                Durum = "Gönderim İşlemi Devam Ediyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "SEND - FAILED":
                                Durum = "Gönderim Hatası";
                                DurumAciklamasi = "Fatura düzeltilip aynı fatura no ile tekrar gönderilmelidir";
                                break;

                            case "SEND - SUCCEED":
                                Durum = "E-Posta Gönderildi";
                                DurumAciklamasi = @"Fatura alıcısı tarafından alındı.
                                Temel fatura için bu durum son durumdur.E-Arşiv faturada posta adresi verildi ise, 
                                E-posta gönderildi anlamındadır, ancak alıcısına ulaştığı anlamına gelmemektedir.";
                                break;

                            case "SEND - WAIT_APPLICATION_RESPONSE":
                                Durum = "Alıcıdan Yanıt Bekleniyor";
                                DurumAciklamasi = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "ACCEPTED - SUCCEED":
                                Durum = "Kabul Edildi";
                                DurumAciklamasi = "ERP de kabul onayı verilebilir";
                                break;

                            case "REJECTED - SUCCEED":
                                Durum = "Red Edildi";
                                DurumAciklamasi = "ERP de kabul onayı verilebilir";
                                break;

                            case "CANCELLED - SUCCEED":
                                Durum = "İptal Edildi";
                                DurumAciklamasi = "";
                                break;

                            case "LOAD - SUCCEED":
                                Durum = "Taslak";
                                DurumAciklamasi = "İrsaliye taslak durumun da beklemede";
                                break;

                            case "PARTIALACCEPTED - SUCCEED":
                                Durum = "Kısmi Kabul Edildi";
                                DurumAciklamasi = "Ticari IRSALIYE KISMİ KABUL yanıtı gelmiş demektir"; 
                                break;

                            // An empty action part is matched as its own status.
                            case " - PROCESSING":
                                Durum = "Gönderildi";
                                DurumAciklamasi = "";
                                break;

                                case "PARTIALACCEPT - SUCCEED":
                                Durum = "Kısmi Kabul Edildi";
                                DurumAciklamasi = "Ticari IRSALIYE KISMİ KABUL yanıtı gelmiş demektir";
                                break;
                        }

                        // CONTENT must not be null, because the decoding of CONTENT.Value would
                        // throw. That exception is recorded on the result, and the table for that pass is not
                        // returned.
                        dTable.Rows.Add(new object[]{despatchList[i].ID,
                            despatchList[i].UUID,
                            Direction.Contains("IN") ? despatchList[i].HEADER.SUPPLIER : despatchList[i].HEADER.CUSTOMER,
                            Durum,
                            DurumAciklamasi,
                            despatchList[i].HEADER.FROM?.Replace("urn:mail:",""),
                            despatchList[i].HEADER.ISSUE_DATE,
                            despatchList[i].HEADER.CDATE,
                            Direction.Contains("IN") ? despatchList[i].HEADER.SENDER : despatchList[i].HEADER.RECEIVER,
                            despatchList[i].HEADER.DESPATCH_AMOUNT?.Value,
                            despatchList[i].HEADER.GIB_STATUS_CODE,
                            despatchList[i].HEADER.STATUS,
                            "e-İrsaliye",
                            despatchList[i].HEADER.DESPATCH_TYPE,
                            despatchList[i].HEADER.PROFILEID,
                            System.Text.Encoding.UTF8.GetString(despatchList[i].CONTENT.Value)
                        });
                    }
                    prm.GetDataTable = dTable;
                }
            }
            catch (ServiceModel.FaultException<REQUEST_ERRORType> e)
            {
                // Code is the SOAP fault code; the fault itself is kept for callers in
                // ifHaveError.
                prm.ifHaveErrorCode = e.Code.ToString();
                prm.ifHaveError = e;
            }
            catch (ServiceModel.FaultException e)
            {
                prm.ifHaveErrorCode = e.Code.ToString();
                prm.ifHaveError = e;
            }
            catch (Exception e)
            {
                // Non-fault errors, such as a null response or a null CONTENT, set only
                // ifHaveError and leave ifHaveErrorCode empty.
                prm.ifHaveError = e;
            }
            return prm;
        }

        #endregion


        #region İçerik
        /// <summary>
        /// Looks up one note by UUID (LIMIT 1, read notes included) and returns its raw content in
        /// the requested format; XML and HTML map directly, and any other ContentType value is
        /// requested as PDF.
        /// </summary>
        public  ContentResult GetDespatchWithContent(string uuid, ContentType contentType)
        {
            try
            {
                var request = new GetDespatchRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    DESPATCH_SEARCH_KEY = new GetDespatchRequestDESPATCH_SEARCH_KEY
                    {
                        UUID = uuid,
                        LIMIT = 1,
                        LIMITSpecified = true,
                        READ_INCLUDED = true,
                        READ_INCLUDEDSpecified = true
                    },
                    HEADER_ONLY = "N",
                    DESPATCH_CONTENT_TYPE = contentType switch
                    {
                        ContentType.XML => DESPATCH_CONTENT_TYPE.XML,
                        ContentType.HTML => DESPATCH_CONTENT_TYPE.HTML,
                        _ => DESPATCH_CONTENT_TYPE.PDF
                    }
                };

                // Called directly, without going through Measure, so no timing line is printed.
                var response = _service.GetDespatch(request);

                // This not-found exception is itself caught by the last catch below and rewrapped,
                // so callers see it as the InnerException of an "unexpected error" message.
                if (response == null || response.Length == 0)
                    throw new InvalidOperationException("İrsaliye içeriği bulunamadı");

                var firstDespatch = response.First();

                return new ContentResult
                {
                    InvoiceNumber = firstDespatch.ID,
                    Uuid = uuid,
                    Content = firstDespatch.CONTENT?.Value,
                    ContentType = contentType
                };
            }
            catch (ServiceModel.FaultException<REQUEST_ERRORType> e)
            {
                // Uses the short error description from the service's fault detail in the message.
                throw new InvalidOperationException($"İrsaliye içeriği alınırken hata oluştu: {e.Detail.ERROR_SHORT_DES}", e);
            }
            catch (ServiceModel.FaultException e)
            {
                throw new InvalidOperationException($"İrsaliye içeriği alınırken hata oluştu: {e.Message}", e);
            }
            catch (Exception e)
            {
                throw new InvalidOperationException($"İrsaliye içeriği alınırken beklenmeyen bir hata oluştu: {e.Message}", e);
            }
        }
        #endregion

        #region Send

        /// <summary>
        /// Sends one UBL despatch advice. It checks the receiver with CheckUser, builds a DESPATCH
        /// whose header takes sender and receiver tax or ID numbers from the party identifications,
        /// serializes the document with the time-zone suffix stripped, and calls SendDespatch.
        /// Document date, number and ETTN are copied to the result before sending, so they are
        /// filled even when the send then fails.
        /// </summary>
        public FormParameters DespatchSend(DespatchAdviceType despatch,string MailFrom, string MailTo)
        {
            var prmSend = new FormParameters();
  
            try
            {

                var userCheckRequest = new CheckUserRequest();

                userCheckRequest.USER = new GIBUSER();
                // Takes the first party identification whose schemeID is "VKN" or "TCKN"; when
                // none exists, First throws and the send is reported as failed.
                userCheckRequest.USER.IDENTIFIER = ((IdentifierType)despatch.DeliveryCustomerParty.Party.PartyIdentification.Where(t => ((IdentifierType)t.ID).schemeID == "VKN" || ((IdentifierType)t.ID).schemeID == "TCKN").First().ID).Value;

                userCheckRequest.REQUEST_HEADER = _requestHeader;
                
               

                // A fault from this check reaches the catch blocks below, so the send does not
                // happen.
                var userCheckResponse = _service.CheckUser(userCheckRequest);

                var despatchRequest = new SendDespatchRequest();
                despatchRequest.REQUEST_HEADER = _requestHeader;
                despatchRequest.RECEIVER = new SendDespatchRequestRECEIVER() { vkn = ((IdentifierType)despatch.DeliveryCustomerParty.Party.PartyIdentification.Where(t => ((IdentifierType)t.ID).schemeID == "VKN" || ((IdentifierType)t.ID).schemeID == "TCKN").First().ID).Value, alias = "urn:mail:" + MailTo };


                var despatches = new List<DESPATCH>();
                var despatchSend = new DESPATCH();
                prmSend.BelgeTarihi = ((DateType)despatch.IssueDate).Value;
                despatchSend.ID = prmSend.BelgeNo = ((IdentifierType)despatch.ID).Value;
                despatchSend.UUID = prmSend.ETTN = ((IdentifierType)despatch.UUID).Value;

                // The sender number comes from the supplier party and the receiver number from the
                // delivery customer, both chosen with the same VKN/TCKN rule.
                despatchSend.HEADER = new DESPATCHHEADER()
                {
                    SENDER = ((IdentifierType)despatch.DespatchSupplierParty.Party.PartyIdentification.Where(t => ((IdentifierType)t.ID).schemeID == "VKN" || ((IdentifierType)t.ID).schemeID == "TCKN").First().ID).Value,
                    FROM = "urn:mail:" + MailFrom,
                    RECEIVER = ((IdentifierType)despatch.DeliveryCustomerParty.Party.PartyIdentification.Where(t => ((IdentifierType)t.ID).schemeID == "VKN" || ((IdentifierType)t.ID).schemeID == "TCKN").First().ID).Value,
                    TO = "urn:mail:" + MailTo,
                    EARCHIVE = true
                };

                var xml = despatch.SerializeF();
                // Replaces each time with only its hh:mm:ss part:
                // "2024-05-01T12:30:45.1234567+03:00" becomes "2024-05-01T12:30:45". A time
                // without exactly seven fractional digits and an offset is left unchanged.
                xml = timeZoneRegex.Replace(xml, "$1");
                var bytes = Encoding.UTF8.GetBytes(xml);
                // The content is the UTF-8 bytes of the edited XML, sent as base64 binary.
                despatchSend.CONTENT = new base64Binary { Value = bytes };

                despatches.Add(despatchSend);
                despatchRequest.DESPATCH = despatches.ToArray();

                var despatchResponse = _service.SendDespatch(despatchRequest);

                // Success is recognized only by a UUID on the first returned note; a reply without
                // one leaves sendInvoiceEnter unset. An empty or null DESPATCH array throws here
                // and is reported as a failed send.
                if (despatchResponse.DESPATCH[0].UUID != null)
                {
                    prmSend.sendInvoiceEnter = "İrsaliye Gönderildi";
                }
            }
            catch (ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // All three catches set the same failure text; only the fault catches also record
                // a fault code.
                prmSend.sendInvoiceEnter = "Fatura Gönderilemedi";
                prmSend.ifHaveErrorCode = ex.Code.ToString();
                prmSend.ifHaveError = ex;
            }
            catch (ServiceModel.FaultException ex)
            {
                prmSend.sendInvoiceEnter = "Fatura Gönderilemedi";
                prmSend.ifHaveErrorCode = ex.Code.ToString();
                prmSend.ifHaveError = ex;
            }
            catch (Exception ex)
            {
                prmSend.sendInvoiceEnter = "Fatura Gönderilemedi";
                prmSend.ifHaveError = ex;
            }

            return prmSend;
        }
        #endregion



        #region Helper

        /// <summary>
        /// Times a two-argument action with a Stopwatch, prints the method name and elapsed
        /// milliseconds to the console, and returns the elapsed time. An exception from the action
        /// skips the print and propagates.
        /// </summary>
        public static long Measure(Action<string, int> action, string s, int c)
        {
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            action(s, c);
            sw.Stop();
            Console.WriteLine($" * Measure({action.Method.Name}):{sw.ElapsedMilliseconds} msec\n");

            return sw.ElapsedMilliseconds;
        }

        /// <summary>
        /// Runs a one-argument function, prints its method name and elapsed milliseconds, and
        /// returns the function's result; for a method group such as _service.GetDespatch, the
        /// printed name is GetDespatch.
        /// </summary>
        public static TO Measure<TI, TO>(
            Func<TI, TO> action, TI o)
        {
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            var x = action(o);
            sw.Stop();
            Console.WriteLine($" * Measure ({action.Method.Name}):{sw.ElapsedMilliseconds} msec\n");

            return x;
        }

        /// <summary>
        /// Parameterless form of the timer; it returns elapsed milliseconds and propagates any
        /// exception without printing.
        /// </summary>
        public static long Measure(Action action)
        {
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            action();
            sw.Stop();
            Console.WriteLine($" * Measure({action.Method.Name}):{sw.ElapsedMilliseconds} msec\n");

            return sw.ElapsedMilliseconds;
        }

        /// <summary>
        /// Static, so it depends on the static client and header set by the constructor. It asks
        /// the service about one identifier and returns the reply in UserDespatch; errors,
        /// including a missing client, end up in ifHaveError.
        /// </summary>
        public static FormParameters  UserCheck(string vkn)
        {
            FormParameters prmIsUser = new FormParameters();
            try
            {
                CheckUserRequest request = new CheckUserRequest();
                request.USER = new GIBUSER();
                request.REQUEST_HEADER = _requestHeader;
                
                request.USER.IDENTIFIER = vkn;
                var userlist  = _service.CheckUser(request);
                    
                // A null reply leaves both checkUserEnter and UserDespatch unset, with no error
                // recorded.
                if (userlist != null)
                {
                    prmIsUser.checkUserEnter = "Kullanıcı arama tamamlandı..";
                    prmIsUser.UserDespatch = userlist;
                }
            }
            catch (ServiceModel.FaultException<REQUEST_ERRORType> e)
            {
                prmIsUser.ifHaveErrorCode = e.Code.ToString();
                prmIsUser.ifHaveError = e;

            }
            catch (ServiceModel.FaultException e)
            {
                prmIsUser.ifHaveErrorCode = e.Code.ToString();
                prmIsUser.ifHaveError = e;

            }
            catch (Exception e)
            {
                prmIsUser.ifHaveError= e;
            }
            return prmIsUser;

            
        }




        #endregion
    }
}
