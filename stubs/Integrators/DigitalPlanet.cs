// Stands in for DigitalPlanet's e-Fatura IntegrationService (POST /DigitalPlanet): SOAP 1.1 document/literal XmlSerializer messages in
// http://tempuri.org/ as the project's DigitalPlanetEFatura proxy sends and reads them. A missing or unknown ticket gets a fault; a refused
// request after a valid ticket gets ServiceResult Error with ErrorDesc, as the proxy's result types carry them.
using System.Globalization;
using System.Xml.Linq;

public static class DigitalPlanet
{
    static readonly XNamespace T = "http://tempuri.org/";

    public static void Map(WebApplication app, Users users, Store store) => app.MapPost("/DigitalPlanet", ctx => Soap.Serve(ctx, store, req => Operation(req, store)));

    static XElement Operation(XElement req, Store store)
    {
        var op = req.Name.LocalName;
        if (op == "GetFormsAuthenticationTicket")
        {
            var c = store.Users.Find(req.V("CorporateCode"));
            if (c == null || c.User != req.V("LoginName") || c.Password != req.V("Password"))
                throw new StandInException("Firma kodu, kullanıcı adı veya şifre hatalı");
            return Reply(op, store.Login(c));
        }
        // Only the ticket login and these five operations are answered here, and every other
        // operation name gets a fault, while the real DigitalPlanet service offers many more
        // operations.
        if (op is not ("CorporateContourInfo" or "GetIncomingInvoicesByIssueDate" or "GetAvailableSentInvoicesByIssueDate" or "GetInvoicePDF" or "GetAccountDetails"))
            throw new StandInException($"Bu işlem desteklenmiyor: {op}");
        var me = store.Session(req.V("Ticket") ?? req.V("ticket"));
        try
        {
            if ((req.V("CorporateCode") ?? req.V("corporateCode")) is { } code && code != me.Vkn)
                throw new StandInException($"Firma kodu ({code}) oturumun firmasına ait değil");
            return Reply(op, op switch
            {
                "CorporateContourInfo" => [Ok(), new XElement(T + "ContourInfos", new XElement(T + "ContourInfo",
                    new XElement(T + "ProductName", req.V("productName") ?? "EFATURA"), new XElement(T + "RemainingCount", me.Credits)))],
                "GetIncomingInvoicesByIssueDate" or "GetAvailableSentInvoicesByIssueDate" =>
                    [Ok(), new XElement(T + "Invoices", store.Query(me.Vkn, "INVOICE", op.StartsWith("GetIncoming") ? "IN" : "OUT", Date(req, "StartDate"), Date(req, "EndDate"))
                        .Select(h => new XElement(T + "InvoiceInfoResult", Invoice(h.Doc, h.Dir))))],
                "GetInvoicePDF" => [Ok(), new XElement(T + "ReturnValue", Convert.ToBase64String(Store.Pdf(store.Find(me.Vkn, "INVOICE", null, null, req.V("UUID")).Doc)))],
                _ => [Ok(), new XElement(T + "AccountDetails", new XElement(T + "Title", me.Title), new XElement(T + "TaxId", me.Vkn),
                    new XElement(T + "TaxOffice", me.TaxOffice), new XElement(T + "Email", me.Aliases.FirstOrDefault()?.Replace("urn:mail:", "")),
                    new XElement(T + "Phone", me.Phone), new XElement(T + "StreetName", me.StreetName), new XElement(T + "BuildingNo", me.BuildingNo),
                    new XElement(T + "PostalCode", me.PostalCode), new XElement(T + "Town", me.Town), new XElement(T + "City", me.City),
                    new XElement(T + "WebSite", me.WebSite))]
            });
        }
        catch (StandInException e)
        {
            return Reply(op, new XElement(T + "ServiceResult", "Error"), new XElement(T + "ErrorDesc", e.Message));
        }
    }

    /// <summary>&lt;OpResponse&gt;&lt;OpResult&gt;content&lt;/OpResult&gt;&lt;/OpResponse&gt;, the proxy's wrapped reply.</summary>
    static XElement Reply(string op, params object[] content) => new(T + (op + "Response"), new XElement(T + (op + "Result"), content));

    static XElement Ok() => new(T + "ServiceResult", "Successful");

    /// <summary>The date as the client's wall clock wrote it (its offset is dropped, not converted).</summary>
    static DateTime? Date(XElement req, string name) => req.V(name) is { } v ? DateTimeOffset.Parse(v, CultureInfo.InvariantCulture).DateTime : null;

    /// <summary>InvoiceInfoResult members in the proxy's order, as the given side (IN/OUT) sees the invoice.</summary>
    static object[] Invoice(Doc d, string dir)
    {
        var status = d.Status(dir);
        // GibStatusCode below is the same fixed number for every invoice, whatever its Status,
        // while the real service reports each invoice's own GİB status code.
        return [Ok(), new XElement(T + "UUID", d.Uuid), new XElement(T + "InvoiceId", d.Id),
            new XElement(T + "IssueDate", d.IssueDate.ToString("yyyy-MM-ddTHH:mm:ss")), new XElement(T + "CreateDate", d.Created.ToString("yyyy-MM-ddTHH:mm:ss")),
            new XElement(T + "SenderTitle", d.SenderTitle), new XElement(T + "SenderTaxId", d.SenderVkn), new XElement(T + "SenderPostbox", d.FromAlias),
            new XElement(T + "ReceiverTitle", d.ReceiverTitle), new XElement(T + "ReceiverTaxId", d.ReceiverVkn), new XElement(T + "ReceiverPostbox", d.ToAlias),
            new XElement(T + "PayableAmount", (d.Amount ?? 0).ToString(CultureInfo.InvariantCulture)),
            new XElement(T + "Status", status), new XElement(T + "StatusDescription", status?.Split(" - ").Last()), new XElement(T + "GibStatusCode", 1300),
            new XElement(T + "SendType", d.Profile == "EARSIVFATURA" ? "ELEKTRONIK" : "EFATURA"), new XElement(T + "InvoiceType", d.TypeCode),
            new XElement(T + "Profile", d.Profile)];
    }
}
