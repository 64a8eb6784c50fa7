// SOAP 1.1 envelope reading and writing for the integrator stand-in endpoints (XDocument, elements found by local name).
using System.Text;
using System.Xml.Linq;

public static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    /// <summary>The first element inside the request's soap:Body.</summary>
    public static async Task<XElement> ReadBody(HttpContext ctx)
    {
        var doc = await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, ctx.RequestAborted);
        return doc.Root?.Elements().FirstOrDefault(e => e.Name.LocalName == "Body")?.Elements().FirstOrDefault()
            ?? throw new StandInException("SOAP Body bulunamadı");
    }

    public static Task Write(HttpContext ctx, XElement body, int status = 200)
    {
        var env = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env), new XElement(Env + "Body", body));
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        // No kept-alive connections: Mono's WCF client, reusing one, now and then waits a minute for an answer it never reads.
        ctx.Response.Headers.Connection = "close";
        // With a Content-Length, not chunked: Mono's client, reusing the connection, can miss a closing chunk that comes late and hang.
        var bytes = new UTF8Encoding(false).GetBytes(env.ToString(SaveOptions.DisableFormatting));
        ctx.Response.ContentLength = bytes.Length;
        return ctx.Response.Body.WriteAsync(bytes, 0, bytes.Length);
    }

    /// <summary>Reads the request, runs the operation under the state's lock and writes its answer; a refusal becomes a fault
    /// (with the detail <paramref name="detail"/> makes of its message, where given).</summary>
    public static async Task Serve(HttpContext ctx, object state, Func<XElement, XElement> operation, Func<string, XElement> detail = null)
    {
        XElement res;
        try
        {
            var req = await ReadBody(ctx);
            lock (state) res = operation(req);
        }
        catch (Exception e) when (e is StandInException or FormatException or System.Xml.XmlException)
        {
            await Fault(ctx, e.Message, detail?.Invoke(e.Message));
            return;
        }
        await Write(ctx, res);
    }

    /// <summary>A SOAP fault; <paramref name="detail"/> (optional) goes inside the detail element.</summary>
    public static Task Fault(HttpContext ctx, string message, XElement detail = null) =>
        Write(ctx, new XElement(Env + "Fault",
            new XElement("faultcode", new XAttribute(XNamespace.Xmlns + "s", Env), "s:Client"),
            new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "tr-TR"), message),
            detail == null ? null : new XElement("detail", detail)), 500);

    /// <summary>First child element with this local name (null when absent).</summary>
    public static XElement C(this XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    public static IEnumerable<XElement> All(this XElement e, string name) => e?.Elements().Where(x => x.Name.LocalName == name) ?? [];
    /// <summary>Text of the first child element with this local name (null when absent or empty).</summary>
    public static string V(this XElement e, string name) => e.C(name)?.Value is { Length: > 0 } v ? v : null;
    public static DateTime? Date(this XElement e, string name) => e.V(name) is { } v ? DateTime.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : null;
}
