/*
 * Holds process-wide settings as static members: endpoint and portal addresses, credentials,
 * series strings, an Entegrator value, an EFaturaEDM request header and client, and one shared
 * Parameters object. Because everything is static, every reader in the process sees the last value
 * written, and the string and object properties stay null until something assigns them.
 */
using BrideBex.Enums;
namespace BrideBex.Entities
{
    public class UserInformation
    {
        public static Entegrator Entegrator { get; set; }

        public static string EFaturaEndpointAddress { get; set; }
        public static string EIrsaliyeEndpointAddress { get; set; }
        public static string EAdisyonEndpointAddress { get; set; }
        public static string PortalAddress { get; set; }
        public static string FirmaKodu { get; set; }
        public static string ApiUserName { get; set; }
        public static string ApiPassword { get; set; }
        public static string PortalUserName { get; set; }
        public static string PortalPassword { get; set; }
        public static string EFaturaSeri { get; set; }
        public static string EArsivSeri { get; set; }
        public static string EIrsaliyeSeri { get; set; }
        public static EFaturaEDM.REQUEST_HEADERType _requestHeader { get; set; }
        public static EFaturaEDM.EFaturaEDMPortClient _service { get; set; }

        /// <summary>
        /// A field rather than a property, created once when the type is first used, so it starts
        /// with every flag false. Code can change flags in place or replace the whole object.
        /// </summary>
        public static Parameters Parameters = new Parameters();

    }
    /// <summary>
    /// Only independent bool flags; nothing here makes one depend on another.
    /// </summary>
    public class Parameters
    {
        public bool IrsaliyeBilgileriniGonderme { get; set; }
        public bool CariBakiyeEkle { get; set; }
        public bool StokAciklamaEkle { get; set; }
        public bool StokKodEkle { get; set; }
        public bool BarkodEkle { get; set; }
        public bool SeriNoEkle { get; set; }
        public bool FaturaVadeTarihiEkle { get; set; }
        public bool AselsanFaturaKes { get; set; }
    }
}
