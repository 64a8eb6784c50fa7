/*
 * Holds two static lookup tables, shared by every instance of the control, that map status text to
 * display colors. Each color is parsed once from a hex string, when the type is first initialized.
 * The default comparer is ordinal and case-sensitive, so a lookup must match a key's exact
 * spelling and spacing. The indexer throws on an unlisted key, while TryGetValue returns false.
 */
using NReco.PdfGenerator;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using IDDAL;
using IDFatura;
using IDRehber;
using IDUtils;

namespace BrideBex.Modules
{
    public partial class Fatura : UserControl
    {
        /// <summary>
        /// Keys join two status parts as "FIRST - SECOND" with a space-hyphen-space separator, e.g.
        /// "SEND - FAILED". " - PROCESSING" matches only when the first part is empty. Several keys
        /// share one color, such as the three in-progress SEND states. A duplicate key here would
        /// make the initializer throw at type load.
        /// </summary>
        private static readonly Dictionary<string, Color> durumRenkleri = new Dictionary<string, Color>()
        {
            { "ACCEPT - SUCCEED", ColorTranslator.FromHtml("#269900") },
            { "RECEIVE - WAIT_SYSTEM_RESPONSE", ColorTranslator.FromHtml("#ffff00") },
            { "RECEIVE - SUCCEED", ColorTranslator.FromHtml("#009933") },
            { "RECEIVE - WAIT_APPLICATION_RESPONSE", ColorTranslator.FromHtml("#ff9900") },
            { "SEND - PROCESSING", ColorTranslator.FromHtml("#00cc44") },
            { "SEND - WAIT_GIB_RESPONSE", ColorTranslator.FromHtml("#00cc44") },
            { "SEND - WAIT_SYSTEM_RESPONSE", ColorTranslator.FromHtml("#00cc44") },
            { "SEND - SUCCEED", ColorTranslator.FromHtml("#00802b") },
            { "SEND - FAILED", ColorTranslator.FromHtml("#ff3333") },
            { "REJECT - PROCESSING", ColorTranslator.FromHtml("#ff1a1a") },
            { "REJECT - WAIT_GIB_RESPONSE", ColorTranslator.FromHtml("#ff1a1a") },
            { "REJECT - WAIT_SYSTEM_RESPONSE", ColorTranslator.FromHtml("#ff1a1a") },
            { "REJECT - SUCCEED", ColorTranslator.FromHtml("#ff0000") },
            { "REJECT - FAILED", ColorTranslator.FromHtml("#ff0000") },
            { "UNKNOWN - UNKNOWN", ColorTranslator.FromHtml("#cccccc") },
            { "ACCEPT - PROCESSING", ColorTranslator.FromHtml("#66ff66") },
            { "ACCEPT - WAIT_GIB_RESPONSE", ColorTranslator.FromHtml("#66ff66") },
            { "ACCEPT - WAIT_SYSTEM_RESPONSE", ColorTranslator.FromHtml("#66ff66") },
            { "ACCEPT - FAILED", ColorTranslator.FromHtml("#ff6666") },
            { "PACKAGE - PROCESSING", ColorTranslator.FromHtml("#ffcc00") },
            { "PACKAGE - FAIL", ColorTranslator.FromHtml("#cc0000") },
            { "SEND - WAIT_APPLICATION_RESPONSE", ColorTranslator.FromHtml("#ffcc66") },
            { "ACCEPTED - SUCCEED", ColorTranslator.FromHtml("#33cc33") },
            { "REJECTED - SUCCEED", ColorTranslator.FromHtml("#cc3300") },
            { "CANCELLED - SUCCEED", ColorTranslator.FromHtml("#999999") },
            { "LOAD - SUCCEED", ColorTranslator.FromHtml("#6699ff") },
            { "PARTIALACCEPTED - SUCCEED", ColorTranslator.FromHtml("#99ccff") },
            { " - PROCESSING", ColorTranslator.FromHtml("#b3b3b3") },
            { "PARTIALACCEPT - SUCCEED", ColorTranslator.FromHtml("#99ccff") }
        };
        private static readonly Dictionary<string, Color> erpDurumuRenkleri = new Dictionary<string, Color>()
        {
            { "SENKRONİZE EDİLDİ", ColorTranslator.FromHtml("#00802b") },
            { "SENKRONİZE EDİLMEDİ", ColorTranslator.FromHtml("#ff3333") },
            { "AKTARILDI", ColorTranslator.FromHtml("#2E86C1") }
        };
    }
}
