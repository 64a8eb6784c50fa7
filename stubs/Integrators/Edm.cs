// Stands in for EDM's e-Fatura (POST /EFaturaEDM) and e-İrsaliye (POST /EIrsaliyeEDM) SOAP services: document/literal XmlSerializer
// messages in http://schemas.i2i.com/ei/wsdl, faults with a REQUEST_ERRORType detail as the project's proxies read it.
using System.Text;
using System.Xml.Linq;

public static class Edm
{
    static readonly XNamespace NS = "http://schemas.i2i.com/ei/wsdl";

    public static void Map(WebApplication app, Users users, Store store)
    {
        // Mono's WCF reads a fault detail with DataContractSerializer: root REQUEST_ERRORType in the CLR namespace of the proxy.
        app.MapPost("/EFaturaEDM", ctx => Handle(ctx, store, "INVOICE", "http://schemas.datacontract.org/2004/07/BrideBex.EFaturaEDM"));
        app.MapPost("/EIrsaliyeEDM", ctx => Handle(ctx, store, "DESPATCH", "http://schemas.datacontract.org/2004/07/BrideBex.EdmEIrsaliye"));
    }

    static Task Handle(HttpContext ctx, Store store, string kind, string faultNs)
    {
        XNamespace f = faultNs;
        return Soap.Serve(ctx, store, req => Operation(req, store, kind), message => new XElement(f + "REQUEST_ERRORType",
            new XElement(f + "ERROR_CODE", message.StartsWith("Aktif Session") ? 2005 : 1000),
            new XElement(f + "ERROR_LONG_DES", message), new XElement(f + "ERROR_SHORT_DES", message),
            new XElement(f + "INTL_TXN_ID", store.NextTxn())));
    }

    static XElement Operation(XElement req, Store store, string kind)
    {
        var op = req.Name.LocalName;
        var name = op.EndsWith("Request") ? op[..^7] : throw new StandInException($"Tanınmayan istek: {op}");
        if (name == "Login")
        {
            var c = store.Users.Login(req.V("USER_NAME"), req.V("PASSWORD")) ?? throw new StandInException("Kullanıcı adı veya şifre hatalı");
            return Reply(name, new XElement(NS + "SESSION_ID", store.Login(c)));
        }
        var sessionId = req.C("REQUEST_HEADER").V("SESSION_ID");
        var me = store.Session(sessionId);
        switch (name)
        {
            case "Logout":
                store.Logout(sessionId);
                return Reply(name, Return(req));
            case "GetInvoice" or "GetDespatch":
            {
                var key = req.C(kind + "_SEARCH_KEY");
                var hits = store.Query(me.Vkn, kind, key.V("DIRECTION"), key.Date("START_DATE"), key.Date("END_DATE"),
                    key.V("ISARCHIVED") is { } a ? a == "true" : null, key.V("CONNECTORSTATUSDESCRIPTION"), key.V("ID"), key.V("UUID"),
                    key.V("SENDER"), key.V("LIMIT") is { } l ? int.Parse(l) : null);
                var headerOnly = req.V("HEADER_ONLY") == "Y";
                var type = req.V(kind + "_CONTENT_TYPE") ?? "XML";
                return Reply(name, hits.Select(h => Document(kind, h.Doc, h.Dir, headerOnly ? null : Content(h.Doc, type))));
            }
            case "SendInvoice" or "SendDespatch":
            {
                var receiver = req.C("RECEIVER");
                var sent = req.All(kind).Select(d => store.Send(kind, me, Encoding.UTF8.GetString(Convert.FromBase64String(d.C("CONTENT")?.Value ?? "")),
                    d.C("HEADER").V("FROM"), d.C("HEADER").V("TO") ?? (string)receiver?.Attribute("alias"))).ToList();
                if (sent.Count == 0) throw new StandInException("Gönderilecek belge yok");
                return Reply(name, Return(req), sent.Select(d => Document(kind, d, "OUT", null)));
            }
            case "SendInvoiceResponseWithServerSign":
            {
                var note = string.Join(" ", req.All("DESCRIPTION").Select(d => d.Value));
                foreach (var inv in req.All("INVOICE"))
                    store.Respond(me, (string)inv.Attribute("ID"), (string)inv.Attribute("UUID"), req.V("STATUS"), note);
                return Reply(name, Return(req));
            }
            case "ArchiveInvoice":
            {
                var archive = req.C("ARCHIVE");
                var value = (string)archive?.Attribute("value") ?? throw new StandInException("ARCHIVE değeri yok (ARCHIVE/DEARCHIVE)");
                foreach (var inv in archive.All("INVOICE"))
                    store.Archive(me, kind, (string)inv.Attribute("ID"), (string)inv.Attribute("UUID"), value == "ARCHIVE");
                return Reply(name, Return(req));
            }
            case "CancelInvoice":
            {
                long txn = 0;
                foreach (var inv in req.All("INVOICE"))
                    txn = store.Cancel(me, kind, (string)inv.Attribute("ID"), (string)inv.Attribute("UUID"));
                return Reply(name, Return(req, txn));
            }
            case "CheckUser":
            {
                var c = store.Users.Find(req.C("USER").V("IDENTIFIER"));
                return Reply(name, c?.GbAliases.Select(a => (a, "GB")).Concat(c.Aliases.Select(a => (a, "PK"))).Select(x => new XElement(NS + "USER",
                    new XElement(NS + "IDENTIFIER", c.Vkn), new XElement(NS + "ALIAS", x.a), new XElement(NS + "TITLE", c.Title),
                    new XElement(NS + "TYPE", "OZEL"), new XElement(NS + "UNIT", x.Item2))));
            }
            case "CheckCounter":
                return Reply(name, new XElement(NS + "COUNTER_LEFT", me.Credits));
        }
        throw new StandInException($"Bu işlem desteklenmiyor: {name}");
    }

    // The list answers are wrapped messages (wrapper element in NS); the others are a single unwrapped part, which Mono's WCF
    // reads without a namespace on the part element itself (its children are in NS).
    static XElement Reply(string name, params object[] content) =>
        new((name is "GetInvoice" or "GetDespatch" or "CheckUser" ? NS : XNamespace.None) + (name + "Response"), content);

    /// <summary>REQUEST_RETURN: the stand-in's own transaction id in INTL_TXN_ID, the client's CLIENT_TXN_ID sent back, RETURN_CODE 0.</summary>
    static XElement Return(XElement req, long txn = 0) => new(NS + "REQUEST_RETURN", new XElement(NS + "INTL_TXN_ID", txn),
        new XElement(NS + "CLIENT_TXN_ID", req.C("REQUEST_HEADER").V("CLIENT_TXN_ID")), new XElement(NS + "RETURN_CODE", 0));

    static byte[] Content(Doc d, string type) => type switch
    {
        "HTML" => Encoding.UTF8.GetBytes(Store.Html(d)),
        "PDF" => Store.Pdf(d),
        _ => Encoding.UTF8.GetBytes(d.Xml)
    };

    /// <summary>INVOICE/DESPATCH element: ID and UUID attributes, HEADER as the given side sees it, CONTENT when given.</summary>
    static XElement Document(string kind, Doc d, string dir, byte[] content)
    {
        var status = d.Status(dir);
        // Every header gets GIB_STATUS_CODE 1300 with a fixed success text, whatever the
        // document's state, unlike the service, which reports each document's own GİB status.
        var h = new XElement(NS + "HEADER",
            new XElement(NS + "SENDER", d.SenderVkn), new XElement(NS + "RECEIVER", d.ReceiverVkn),
            new XElement(NS + "SUPPLIER", d.SenderTitle), new XElement(NS + "CUSTOMER", d.ReceiverTitle),
            new XElement(NS + "ISSUE_DATE", d.IssueDate.ToString("yyyy-MM-ddTHH:mm:ss")),
            d.Amount == null ? null : new XElement(NS + (kind == "INVOICE" ? "PAYABLE_AMOUNT" : "DESPATCH_AMOUNT"),
                new XAttribute("currencyID", d.Currency ?? "TRY"), d.Amount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new XElement(NS + "FROM", d.FromAlias), new XElement(NS + "TO", d.ToAlias),
            new XElement(NS + "PROFILEID", d.Profile), new XElement(NS + "STATUS", status),
            new XElement(NS + "STATUS_DESCRIPTION", status.Split(" - ").Last()),
            new XElement(NS + "GIB_STATUS_CODE", 1300), new XElement(NS + "GIB_STATUS_DESCRIPTION", "BAŞARIYLA TAMAMLANDI"),
            new XElement(NS + "CDATE", d.Created.ToString("yyyy-MM-ddTHH:mm:ss")),
            kind == "INVOICE"
                ? new object[] { new XElement(NS + "INVOICE_TYPE", d.TypeCode), new XElement(NS + "INVOICE_SEND_TYPE", d.Profile == "EARSIVFATURA" ? "ELEKTRONIK" : "EFATURA") }
                : new object[] { new XElement(NS + "DESPATCH_TYPE", d.TypeCode), new XElement(NS + "EARCHIVE", "false") });
        return new XElement(NS + kind, new XAttribute("ID", d.Id), new XAttribute("UUID", d.Uuid), h,
            content == null ? null : new XElement(NS + "CONTENT", Convert.ToBase64String(content)));
    }
}
