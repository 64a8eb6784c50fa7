/*
 * Wraps a WCF client for an e-adisyon web service: it logs in with stored credentials, lists
 * adisyon records and sends one UBL credit-note document per call. Public calls build their
 * request inside a lambda passed to SendWithRetry, which reruns it after LoginAsync when the error
 * message mentions a session or expiry, so each retry reads the newly stored _sessionId. The
 * constructor does not log in, so the first request goes out with a null session. Fetched records
 * are decoded from their XML content into AdisyonDto objects, and send results are copied into a
 * FormParameters.
 */
using DevExpress.XtraEditors;
using BrideBex.EAdisyonEDM;
using BrideBex.Entities;
using BrideBex.Models;
using hm.common.Ubltr.CreditNote21;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using static BrideBex.EAdisyonEDM.AdisyonSendRequest;

namespace BrideBex.Services
{
    public class EAdisyonEDMService
    {
        private EAdisyonEDM.EAdisyonEDMClient _client;
        private string _username;
        private string _password;
        /// <summary>
        /// Set by LoginAsync and cleared by LogoutAsync, then read fresh each time a request object
        /// is built.
        /// </summary>
        private string _sessionId;
        /// <summary>
        /// Shared by both retry helpers, so it caps the total number of attempts at three, not the
        /// number of retries after the first.
        /// </summary>
        private const int MaxRetryCount = 3;

        public EAdisyonEDMService(string username, string password)
        {
            _username = username;
            _password = password;
            // Only the channel is built here; a session is obtained later, inside a retry helper.
            InitializeClient();
        }

        private void InitializeClient()
        {
            // Logger'ı Başlat
            LoggerService.Init("E-Adisyon");

            // The disposed timer wraps only the binding and client setup.
            using (LoggerService.StartTimer("E-Adisyon Servisi Başlatma"))
            {
                // WCF Client Konfigürasyonu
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
                        Transport =
                        {
                            ClientCredentialType = HttpClientCredentialType.None
                        }
                    }
                };

                // The address comes from a static user setting, so it must be set before this
                // service is constructed.
                var endpointAddress = new EndpointAddress(Entities.UserInformation.EAdisyonEndpointAddress);
                _client = new EAdisyonEDM.EAdisyonEDMClient(basicHttpBinding, endpointAddress);
            }
        }

        // Session hatası olursa tekrar login olup, isteği yeniden atan yapı
        private async Task<T> SendWithRetry<T>(Func<Task<T>> sendOperation)
        {
            // With MaxRetryCount 3, a session error on the first and second attempts each triggers
            // a login. A third failure fails the retryCount < 2 test and is rethrown as is.
            int retryCount = 0;
            while (retryCount < MaxRetryCount)
            {
                try
                {
                    // The operation is invoked again on each pass. Because callers build their
                    // request inside it, a retry sends the session stored by the preceding
                    // LoginAsync.
                    return await sendOperation();
                }
                catch (Exception ex)
                {
                    // Session hatası kontrolü
                    if ((ex.Message.IndexOf("Session", StringComparison.OrdinalIgnoreCase) >= 0 || ex.Message.Contains("expired")) && retryCount < MaxRetryCount - 1)
                    {
                        retryCount++;
                        LoggerService.LogWarning($"⚠️ Session hatası alındı. Tekrar login deneniyor... (Deneme {retryCount}/{MaxRetryCount})");
                        // LoginAsync logs and swallows its own failures, so the loop continues
                        // even when login failed and the next attempt reuses the old session.
                        await LoginAsync();
                        // Döngü tekrar başa sarar ve isteği atar
                    }
                    else
                    {
                        throw; // Başka bir hataysa fırlat
                    }
                }
            }
            throw new Exception("Maksimum deneme sayısına ulaşıldı. İşlem başarısız.");
        }

        // Geçici hataları dinamik olarak yakalayan gelişmiş yeniden deneme mekanizması
        private bool IsTransientError(Exception ex)
        {
            // WCF network failures surface as CommunicationException or its subclasses, and
            // timeouts as TimeoutException.
            return ex is TimeoutException || ex is CommunicationException;
        }

        private async Task<T> ExecuteWithRetryAsync<T>(Func<Task<T>> serviceCall)
        {
            int retryCount = 0;

            while (retryCount < MaxRetryCount)
            {
                try
                {
                    return await serviceCall();
                }
                catch (Exception ex)
                {
                    // The counter rises before the error is classified, so the messages show 1, 2
                    // and 3 for the first, second and third failures.
                    retryCount++;

                    // Oturum (Session) hatası kontrolü
                    if (ex.Message.Contains("Session") || ex.Message.Contains("SESSION_NOT_FOUND") || ex.Message.Contains("expired"))
                    {
                        Log($"⚠️ Session hatası alındı. Tekrar login deneniyor... (Deneme {retryCount}/{MaxRetryCount})");
                        await LoginAsync();
                    }
                    // Geçici hata kontrolü (Timeout, Network kopması vb.)
                    else if (IsTransientError(ex))
                    {
                        Log($"⚠️ Geçici hata oluştu: {ex.Message}. Tekrar deneniyor... (Deneme {retryCount}/{MaxRetryCount})");
                        // A one-second wait, so a transient network fault is not retried
                        // immediately.
                        await Task.Delay(1000); // 1 saniye bekleyip network'e nefes aldırıyoruz
                    }
                    else
                    {
                        Log($"❌ Kritik hata: {ex.Message}");
                        throw; // Kurtarılamaz hata, exception fırlat
                    }

                    // Son deneme hakkı tükendiyse hatayı yukarı fırlat
                    if (retryCount >= MaxRetryCount)
                    {
                        Log($"❌ Maksimum deneme sayısına ulaşıldı ({MaxRetryCount}). İşlem başarısız.");
                        throw;
                    }
                }
            }

            // Normalde bu noktaya gelinmez, ancak derleyici için gerekli
            throw new Exception("Bilinmeyen hata.");
        }

        public void Dispose()
        {
            if (_client != null)
            {
                try
                {
                    // Calling Close on a faulted channel throws, so a faulted channel is aborted
                    // instead. If Close fails for another reason, the catch below aborts the
                    // channel as well.
                    if (_client.State == CommunicationState.Faulted)
                        _client.Abort();
                    else
                        _client.Close();
                }
                catch
                {
                    _client.Abort();
                }
            }
        }

        private async Task LoginAsync()
        {
            try
            {
                var loginRequest = new EAdisyonEDM.AdisyonLoginRequest
                {
                    USER_NAME = _username,
                    PASSWORD = _password
                };

                var loginResponse = await _client.LoginAsync(loginRequest);

                // A response with an empty SESSION_ID counts as a failed login, and the previous
                // session is kept.
                if (loginResponse != null && !string.IsNullOrEmpty(loginResponse.SESSION_ID))
                {
                    _sessionId = loginResponse.SESSION_ID;
                    LoggerService.LogSuccess("✅ Login başarılı!");
                }
                else
                {
                    LoggerService.LogWarning("❌ Login başarısız.");
                    throw new Exception("Login başarısız.");
                }
            }
            catch (FaultException<EAdisyonEDM.AdisyonLoginResponse> ex)
            {
                LoggerService.LogError(ex);
            }
            catch (Exception ex)
            {
                LoggerService.LogError(ex);
            }
        }

        private async Task LogoutAsync()
        {
            try
            {
                AdisyonLogoutResponse result = await _client.LogoutAsync(new AdisyonLogoutRequest
                {
                    SESSION_ID = _sessionId
                }).ConfigureAwait(false);

                // The session is cleared only when the service confirms the logout. Otherwise the
                // old ID stays in place.
                if (result != null && result.LOGOUT == true)
                {
                    _sessionId = null; // Session'ı temizle
                    Log("✅ Logout başarılı.");
                }
                else
                    Log("❌ Logout başarısız.");
            }
            catch (FaultException<EAdisyonEDM.AdisyonLogoutResponse> ex)
            {
                Log("❌ Logout hatası! " + "\nDetay: " + ex.Message);
            }
            catch (Exception ex)
            {
                Log("❌ Logout hatası! " + "\nDetay: " + ex.Message);
            }
        }

        public async Task<EAdisyonEDM.AdisyonGetResponse[]> GetAdisyonListAsync()
        {
            using (LoggerService.StartTimer("E-Adisyon Listeleme"))
            {
                try
                {
                    return await SendWithRetry(async () =>
                    {
                        // The window is always the last 30 days up to now, with no ID filter.
                        var request = new EAdisyonEDM.AdisyonGetRequest
                        {
                            SESSION_ID = _sessionId,
                            START_DATE = DateTime.Now.AddDays(-30),
                            END_DATE = DateTime.Now
                        };

                        var response = await _client.GetAdisyonAsync(request);

                        if (response != null)
                        {
                            Log($"✅ Adisyon liste alma başarılı. {response.Count()} adet adisyon alındı.");
                        }
                        else
                        {
                            Log("❌ Adisyon liste alma başarısız!");
                        }

                        return response;
                    });
                }
                catch (FaultException<EAdisyonEDM.AdisyonGetResponse[]> ex)
                {
                    Log("❌ Adisyon liste alma başarısız! " + "\nHata Detay: " + ex.Message);
                    return ex.Detail;
                }
                catch (Exception ex)
                {
                    Log("❌ Adisyon liste alma başarısız! " + "\nHata Detay: " + ex.Message);
                    return null;
                }
            }
        }

        public async Task<List<BrideBex.Models.AdisyonDto>> GetAdisyonListAsyncNew(
          DateTime? startDate = null,
          DateTime? endDate = null,
          bool isActive = true,
          string id = null)
        {
            try
            {
                using (LoggerService.StartTimer("E-Adisyon Listeleme"))
                {
                    return await SendWithRetry(async () =>
                    {
                        // Missing bounds default to the same 30-day window. A non-null id is
                        // passed through to the service.
                        var request = new EAdisyonEDM.AdisyonGetRequest
                        {
                            SESSION_ID = _sessionId,
                            START_DATE = startDate ?? DateTime.Now.AddDays(-30),
                            END_DATE = endDate ?? DateTime.Now,
                            ID = id
                        };

                        var response = await _client.GetAdisyonAsync(request).ConfigureAwait(false);

                        // Newest first by Tarih, which ConvertToDto takes from the document's
                        // IssueDate.
                        return ProcessResponse(response).OrderByDescending(x => x.Tarih).ToList();
                    }).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                LoggerService.LogError(ex);
                throw new ApplicationException("Adisyon listesi alınırken hata oluştu", ex);
            }
        }

        public async Task<FormParameters> AdisyonSendAsync(CreditNoteType bill, bool createInvoice)
        {
            // Created outside the retry lambda, so each attempt writes into the same object that
            // the catch blocks fill on failure.
            FormParameters parametersEntity = new FormParameters();
            try
            {
                using (LoggerService.StartTimer($"{bill.ID} Belge Nolu E-Adisyon Gönderme"))
                {
                    return await SendWithRetry(async () =>
                    {
                        // XML'i byte olarak hazırla (UTF8 encoding ile)
                        byte[] xmlBytes = Encoding.UTF8.GetBytes(bill.SerializeF());

                        // Adisyon nesnesini oluştur
                        var adisyon = new EAdisyonEDM.AdisyonSendRequest.ADISYON
                        {
                            UUID = bill.UUID.Value,
                            CreateInvoice = createInvoice,
                            CONTENT = new EAdisyonEDM.AdisyonSendRequest.base64Binary
                            {
                                Value = xmlBytes
                            }
                        };

                        // Request'i oluştur
                        var request = new EAdisyonEDM.AdisyonSendRequest
                        {
                            SESSION_ID = _sessionId,
                            ADISYONS = new ADISYON[] { adisyon }
                        };

                        // Adisyon gönder
                        var response = await _client.SendAdisyonAsync(request).ConfigureAwait(false);

                        // Only the first result is read, matching the single adisyon placed in
                        // ADISYONS.
                        if (response[0] != null && response[0].Result)
                        {
                            parametersEntity.BelgeNo = response[0].FATURA_NO;
                            parametersEntity.ETTN = response[0].FATURA_UUİD;
                            parametersEntity.EAdisyonBelgeNo = response[0].ADISYON_NO;
                            parametersEntity.EAdisyonETTN = response[0].ADISYON_UUİD;
                            parametersEntity.BelgeTarihi = bill.IssueDate.Value;
                            parametersEntity.sendInvoiceEnter = "Fatura Gönderildi";
                            // The service message is stored on success too, so this field is not
                            // empty only when there is an error.
                            parametersEntity.ifHaveErrorCode = response[0].Message;
                            Log("✅ Adisyon gönderildi: " + response[0].ADISYON_NO + " - " + response[0].ADISYON_UUİD);
                        }
                        else
                        {
                            parametersEntity.sendInvoiceEnter = "Fatura Gönderilemedi";
                            parametersEntity.ifHaveErrorCode = response[0].Message;
                            Log("❌ Adisyon gönderimi başarısız!");
                        }

                        return parametersEntity;
                    }).ConfigureAwait(false);
                }
            }
            catch (FaultException<EAdisyonEDM.AdisyonSendResponse> ex)
            {
                parametersEntity.sendInvoiceEnter = "Fatura Gönderilemedi";
                parametersEntity.ifHaveErrorCode = ex.Code.ToString();
                parametersEntity.ifHaveError = ex;
                LoggerService.LogError(ex);
            }
            catch (FaultException ex)
            {
                parametersEntity.sendInvoiceEnter = "Fatura Gönderilemedi";
                parametersEntity.ifHaveErrorCode = ex.Code.ToString();
                parametersEntity.ifHaveError = ex;
                LoggerService.LogError(ex);
            }
            catch (Exception ex)
            {
                parametersEntity.sendInvoiceEnter = "Fatura Gönderilemedi";
                parametersEntity.ifHaveError = ex;
                LoggerService.LogError(ex);
            }

            // Reached only after a caught exception, and returns whatever the handler recorded.
            return parametersEntity;
        }

        private List<AdisyonDto> ProcessResponse(EAdisyonEDM.AdisyonGetResponse[] response)
        {
            // The list capacity is set to the response length, and each item keeps its position
            // until the caller sorts. A range with no bills may come back as no array at all, which
            // is an empty list.
            if (response == null) return new List<AdisyonDto>();
            var result = new List<AdisyonDto>(response.Length);

            // An exception while converting any one item stops the whole list and propagates into
            // the retry helper.
            foreach (var item in response)
            {
                result.Add(ConvertToDto(item));
            }

            return result;
        }

        private AdisyonDto ConvertToDto(EAdisyonEDM.AdisyonGetResponse item)
        {
            // XML'i byte array'den parse et
            XDocument xmlDocument = null;
            try
            {
                // A parse failure is written only to debug output and does not stop the
                // conversion.
                if (item.CONTENT?.Value != null)
                {
                    xmlDocument = XDocument.Parse(Encoding.UTF8.GetString(item.CONTENT.Value));
                }
            }
            catch (Exception ex)
            {
                // XML parse hatası logla ama devam et
                System.Diagnostics.Debug.WriteLine("XML parse hatası: " + ex.Message);
            }
            // The document is read a second time through the UBL credit-note type, and all
            // displayed values come from this copy.
            CreditNoteType eAdisyonXmlBelge = CreditNoteType.DeserializeF(Encoding.UTF8.GetString(item.CONTENT.Value));

            return new AdisyonDto
            {
                FaturaNo = item.ID,
                ETTN = item.UUID,
                Unvan = eAdisyonXmlBelge.AccountingCustomerParty.Party.PartyName != null ? eAdisyonXmlBelge.AccountingCustomerParty.Party.PartyName.Name.Value : string.Concat(eAdisyonXmlBelge.AccountingCustomerParty.Party.Person.FirstName.Value, " ", eAdisyonXmlBelge.AccountingCustomerParty.Party.Person.FamilyName.Value),
                Durum = item.STATUS,
                DurumAciklama = item.STATUS,
                Mail = string.Empty,
                Tarih = eAdisyonXmlBelge.IssueDate.Value,
                KayitTarihi = eAdisyonXmlBelge.IssueDate.Value,
                VergiNo = eAdisyonXmlBelge.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value,
                Tutar = eAdisyonXmlBelge.LegalMonetaryTotal?.PayableAmount.Value ?? 0,
                GibStatuKodu = 0,
                Status = item.STATUS,
                GonderimTuru = eAdisyonXmlBelge.ProfileID.Value,
                FaturaTipi = eAdisyonXmlBelge.CreditNoteTypeCode.Value,
                FaturaTuru = eAdisyonXmlBelge.ProfileID.Value,
                Xml = item.CONTENT?.Value != null ? Encoding.UTF8.GetString(item.CONTENT.Value) : string.Empty
            };
        }

        private void Log(string message)
        {
            // Each message gets a local timestamp such as 2024-01-05 14:03:09, in year-month-day
            // and 24-hour format.
            Console.WriteLine($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {message}");

            // Dosyaya yaz (opsiyonel)
            try
            {
                // A relative path, so the file lands in the process's current working directory.
                // Any write error is swallowed, so logging cannot break the calling operation.
                System.IO.File.AppendAllText("eAdisyonLog.txt",
                    $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {message}{Environment.NewLine}");
            }
            catch { }
        }
    }
}
