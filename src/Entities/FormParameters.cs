/*
 * Carries the outcome of one integrator call back to the UI. The DigitalPlanet service fills
 * sessionID, actionDate and loginEnter on a good login and GetDataTable for invoice lists. On
 * failure it fills ifHaveError with the exception, and ifHaveErrorCode with a SOAP fault's code
 * name.
 */
using System;
using System.Data;

namespace BrideBex.Entities
{
    /// <summary>
    /// Result bag every service returns: login data, reply texts, the error caught and the lists
    /// fetched. Reply texts start as "" because callers test them against "".
    /// </summary>
    public class FormParameters
    {
        /// <summary>
        /// Starts false because a new bag takes the bool default, so it is true only where a login
        /// set it.
        /// </summary>
        public bool loginEnter { get; set; }
        public string sessionID { get; set; } = "";
        public string actionDate { get; set; } = "";
        public string applicationName { get; set; } = "";
        public string channelName { get; set; } = "";
        public string compressed { get; set; } = "";
        public string hostName { get; set; } = "";
        public long ActionElapsedMs { get; set; }
        public string ActionName { get; set; } = "";
        public string sendInvoiceEnter { get; set; } = "";
        public string ifHaveErrorCode { get; set; } = "";
        public Exception ifHaveError { get; set; }
        /// <summary>
        /// Null unless a list call succeeded; GetInvoice assigns it only after every row has been
        /// added.
        /// </summary>
        public DataTable GetDataTable { get; set; }
        public string checkUserEnter { get; set; } = "";
        public EFaturaEDM.GIBUSER[] User { get; set; }
        public EdmEIrsaliye.GIBUSER[] UserDespatch { get; set; }
        public EFaturaEDM.INVOICE_STATUS responseINVOICE_STATUS { get; set; }
        public string BelgeNo { get; set; } = "";
        public string ETTN { get; set; } = "";
        public DateTime BelgeTarihi { get; set; }
        public string EAdisyonBelgeNo { get; set; } = "";
        public string EAdisyonETTN { get; set; } = "";
    }
}
