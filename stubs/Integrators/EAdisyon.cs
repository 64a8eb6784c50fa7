// Stands in for EDM's e-Adisyon SOAP service (POST /EAdisyonEDM): DataContractSerializer messages (tempuri.org wrappers, data members
// in alphabetical order). Faults carry no detail: the client has no fault contracts and reads only the message.
using System.Text;
using System.Xml.Linq;

public static class EAdisyon
{
    static readonly XNamespace T = "http://tempuri.org/", A = "http://schemas.datacontract.org/2004/07/EAdisyonEDM";
    /// <summary>The stand-in's own series for the invoices it makes from receipts; no counter of the ERP holds it.</summary>
    const string InvoiceSeries = "ADF";

    public static void Map(WebApplication app, Users users, Store store) => app.MapPost("/EAdisyonEDM", ctx => Soap.Serve(ctx, store, req => Operation(req, store)));

    static XElement Operation(XElement req, Store store)
    {
        // Mono's WCF names the wrapper after the Task method (LoginAsync); .NET after the operation (Login). The reply echoes it.
        var wrapper = req.Name.LocalName;
        var name = wrapper.EndsWith("Async") ? wrapper[..^5] : wrapper;
        XElement Reply(params object[] content) =>
            new(T + (wrapper + "Response"), new XElement(T + (wrapper + "Result"), new XAttribute(XNamespace.Xmlns + "a", A), content));
        var arg = req.Elements().FirstOrDefault();
        if (name == "Login")
        {
            var c = store.Users.Login(arg.V("USER_NAME"), arg.V("PASSWORD")) ?? throw new StandInException("Kullanıcı adı veya şifre hatalı");
            return Reply(new XElement(A + "SESSION_ID", store.Login(c)));
        }
        var me = store.Session(arg.V("SESSION_ID"));
        switch (name)
        {
            case "Logout":
                store.Logout(arg.V("SESSION_ID"));
                return Reply(new XElement(A + "LOGOUT", "true"));
            case "SendAdisyon":
                return Reply(arg.C("ADISYONS").All("ADISYON").Select(a => Send(store, me, a)));
            case "GetAdisyon":
                return Reply(store.Query(me.Vkn, "ADISYON", "OUT", arg.Date("START_DATE"), arg.Date("END_DATE"), id: arg.V("ID"))
                    .Select(h => new XElement(A + "AdisyonGetResponse",
                        new XElement(A + "CONTENT", new XElement(A + "Value", Convert.ToBase64String(Encoding.UTF8.GetBytes(h.Doc.Xml)))),
                        new XElement(A + "ID", h.Doc.Id), new XElement(A + "STATUS", h.Doc.OutStatus), new XElement(A + "UUID", h.Doc.Uuid))));
        }
        throw new StandInException($"Bu işlem desteklenmiyor: {name}");
    }

    /// <summary>One ADISYON: stored like any sent document; with CreateInvoice it also gets the invoice number and UUID issued for it.</summary>
    static XElement Send(Store store, Company me, XElement a)
    {
        string message, no = null, uuid = null, invNo = null, invUuid = null;
        bool ok = false;
        try
        {
            var d = store.Send("ADISYON", me, Encoding.UTF8.GetString(Convert.FromBase64String(a.C("CONTENT").V("Value") ?? "")), null, null);
            (no, uuid, ok, message) = (d.Id, d.Uuid, true, "Adisyon alındı");
            if (a.V("CreateInvoice") == "true")
            {
                // Numbered in the stand-in's own series, after the last receipt's invoice of this sender and year.
                var prefix = InvoiceSeries + d.IssueDate.Year;
                var last = store.Docs.Where(x => x.SenderVkn == me.Vkn).Select(x => x.InvoiceNo)
                    .Select(n => n?.Length == prefix.Length + 9 && n.StartsWith(prefix) && long.TryParse(n[prefix.Length..], out var k) ? k : 0).Max();
                (d.InvoiceNo, d.InvoiceUuid) = (invNo, invUuid) = ($"{prefix}{last + 1:D9}", Guid.NewGuid().ToString().ToUpperInvariant());
                message += ", fatura oluşturuldu: " + invNo;
                store.Save();
            }
        }
        catch (Exception e) when (e is StandInException or FormatException) { message = e.Message; }
        return new XElement(A + "AdisyonSendResponse", new XElement(A + "ADISYON_NO", no), new XElement(A + "ADISYON_UUİD", uuid),
            new XElement(A + "FATURA_NO", invNo), new XElement(A + "FATURA_UUİD", invUuid), new XElement(A + "Message", message),
            new XElement(A + "Result", ok ? "true" : "false"));
    }
}
