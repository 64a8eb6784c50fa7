// Stand-in state shared by every integrator endpoint: the users data file, sessions, documents and credits (optionally kept in --data).
using System.Diagnostics;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

/// <summary>One company of users.json: VKN, title, GİB aliases (mailboxes, PK; sender units, GB), API user and password, credits left,
/// and the account details DigitalPlanet returns (tax office, phone, address, web site).</summary>
public class Company
{
    public string Vkn { get; set; }
    public string Title { get; set; }
    public List<string> Aliases { get; set; } = new();
    public List<string> GbAliases { get; set; } = new();
    public string User { get; set; }
    public string Password { get; set; }
    public int Credits { get; set; }
    public string TaxOffice { get; set; }
    public string Phone { get; set; }
    public string StreetName { get; set; }
    public string BuildingNo { get; set; }
    public string PostalCode { get; set; }
    public string Town { get; set; }
    public string City { get; set; }
    public string WebSite { get; set; }
}

public class Users
{
    public List<Company> All { get; } = new();
    public static Users Load(string path)
    {
        var u = new Users();
        u.All.AddRange(JsonSerializer.Deserialize<List<Company>>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true }));
        return u;
    }
    public Company Find(string vkn) => All.FirstOrDefault(c => c.Vkn == vkn?.Trim());
    public Company Login(string user, string password) => All.FirstOrDefault(c => c.User == user && c.Password == password);
}

/// <summary>A stored document (kind INVOICE, DESPATCH or ADISYON) with the header read from its UBL XML and a status per side.</summary>
public class Doc
{
    public string Kind { get; set; }
    public string Id { get; set; }
    public string Uuid { get; set; }
    public string Profile { get; set; }
    public string TypeCode { get; set; }
    public DateTime IssueDate { get; set; }
    public DateTime Created { get; set; }
    public string SenderVkn { get; set; }
    public string SenderTitle { get; set; }
    public string ReceiverVkn { get; set; }
    public string ReceiverTitle { get; set; }
    public string FromAlias { get; set; }
    public string ToAlias { get; set; }
    public decimal? Amount { get; set; }
    public string Currency { get; set; }
    /// <summary>True when the receiver is one of the users, so the document is also listed IN for it.</summary>
    public bool Delivered { get; set; }
    public string OutStatus { get; set; }
    public string InStatus { get; set; }
    public bool OutArchived { get; set; }
    public bool InArchived { get; set; }
    public string ResponseNote { get; set; }
    public string InvoiceNo { get; set; }
    public string InvoiceUuid { get; set; }
    public string Xml { get; set; }
    public string Status(string dir) => dir == "IN" ? InStatus : OutStatus;
    public bool Archived(string dir) => dir == "IN" ? InArchived : OutArchived;
}

/// <summary>A rule the integrator enforces was broken; the endpoint answers with a SOAP fault carrying this message.</summary>
public class StandInException(string message) : Exception(message);

public class Store
{
    [System.Text.Json.Serialization.JsonIgnore] public Users Users { get; }
    public List<Doc> Docs { get; set; } = new();
    public Dictionary<string, string> Sessions { get; set; } = new();   // session id -> VKN
    public Dictionary<string, int> Credits { get; set; } = new();       // VKN -> credits left
    public long LastTxn { get; set; } = 1000;
    string file;
    static readonly JsonSerializerOptions Json = new() { WriteIndented = true };

    public Store() { }
    Store(Users users, string dataDir)
    {
        Users = users;
        if (dataDir == null) return;
        Directory.CreateDirectory(dataDir);
        file = Path.Combine(dataDir, "integrators-state.json");
        if (!File.Exists(file)) return;
        var s = JsonSerializer.Deserialize<Store>(File.ReadAllText(file));
        (Docs, Sessions, Credits, LastTxn) = (s.Docs, s.Sessions, s.Credits, s.LastTxn);
    }
    public static Store Open(Users users, string dataDir)
    {
        var s = new Store(users, dataDir);
        foreach (var c in users.All)
            if (s.Credits.TryGetValue(c.Vkn, out var left)) c.Credits = left;
        return s;
    }
    public void Save()
    {
        foreach (var c in Users.All) Credits[c.Vkn] = c.Credits;
        if (file != null) File.WriteAllText(file, JsonSerializer.Serialize(this, Json));
    }
    public long NextTxn() => ++LastTxn;

    public string Login(Company c)
    {
        var id = Guid.NewGuid().ToString("N");
        Sessions[id] = c.Vkn;
        Save();
        return id;
    }
    public void Logout(string id) { Sessions.Remove(id ?? ""); Save(); }
    public Company Session(string id) =>
        id != null && Sessions.TryGetValue(id, out var vkn) ? Users.Find(vkn) : throw new StandInException("Aktif Session bulunamadi");

    /// <summary>Documents of a company: dir "OUT" (sent), "IN" (received) or null (both); each filter applies when given.</summary>
    public List<(Doc Doc, string Dir)> Query(string vkn, string kind, string dir, DateTime? from = null, DateTime? to = null, bool? archived = null,
        string status = null, string id = null, string uuid = null, string party = null, int? limit = null)
    {
        var r = new List<(Doc, string)>();
        foreach (var d in Docs.Where(d => d.Kind == kind).OrderBy(d => d.Created))
            foreach (var side in new[] { "OUT", "IN" })
            {
                if (dir != null && dir != side) continue;
                if (side == "OUT" ? d.SenderVkn != vkn : !(d.Delivered && d.ReceiverVkn == vkn)) continue;
                if (from != null && d.IssueDate.Date < from.Value.Date || to != null && d.IssueDate.Date > to.Value.Date) continue;
                if (archived != null && d.Archived(side) != archived) continue;
                if (!string.IsNullOrEmpty(status) && Norm(d.Status(side)) != Norm(status)) continue;
                if (!string.IsNullOrEmpty(id) && d.Id != id || !string.IsNullOrEmpty(uuid) && !d.Uuid.Equals(uuid, StringComparison.OrdinalIgnoreCase)) continue;
                if (!string.IsNullOrEmpty(party) && d.SenderVkn != party && d.ReceiverVkn != party) continue;
                r.Add((d, side));
            }
        return limit > 0 ? r.Take(limit.Value).ToList() : r;
    }
    // A status filter finds both sides of a reply: the receiver's "ACCEPT - …" and the sender's "ACCEPTED - …".
    static string Norm(string s) => s?.Trim().Replace("ACCEPTED", "ACCEPT").Replace("REJECTED", "REJECT");

    public (Doc Doc, string Dir) Find(string vkn, string kind, string dir, string id, string uuid) =>
        Query(vkn, kind, dir, id: id, uuid: uuid).FirstOrDefault() is var f && f.Doc != null ? f
            : throw new StandInException($"Belge bulunamadı: {id ?? uuid}");

    /// <summary>Stores a document sent by <paramref name="sender"/>, its header read from the UBL XML; takes one credit.</summary>
    public Doc Send(string kind, Company sender, string xml, string fromAlias, string toAlias)
    {
        // Only header fields are read from the XML, and nothing checks it against the UBL-TR
        // schema or the GİB rules, as real integrators do before they accept a document.
        var d = Ubl.Read(xml);
        d.Kind = kind;
        if (d.SenderVkn != sender.Vkn) throw new StandInException($"Belgedeki gönderici VKN/TCKN ({d.SenderVkn}) oturumun firmasına ({sender.Vkn}) ait değil");
        if (string.IsNullOrEmpty(d.Id) || string.IsNullOrEmpty(d.Uuid)) throw new StandInException("Belgede ID veya UUID yok");
        if (Docs.Any(x => x.Kind == kind && x.Uuid.Equals(d.Uuid, StringComparison.OrdinalIgnoreCase))) throw new StandInException($"Bu UUID ile belge zaten gönderilmiş: {d.Uuid}");
        if (Docs.Any(x => x.Kind == kind && x.SenderVkn == d.SenderVkn && x.Id == d.Id)) throw new StandInException($"Bu numara ile belge zaten gönderilmiş: {d.Id}");
        if (sender.Credits <= 0) throw new StandInException("Kontör yetersiz");
        var receiver = Users.Find(d.ReceiverVkn);
        // A document reaches a receiver only when that VKN is one of the companies in users.json;
        // otherwise it is stored as sent but nobody lists it IN. On the real network, any
        // registered e-invoice user receives it.
        d.Delivered = receiver != null;
        d.FromAlias = string.IsNullOrEmpty(fromAlias) ? sender.Aliases.FirstOrDefault() : fromAlias;
        d.ToAlias = string.IsNullOrEmpty(toAlias) ? receiver?.Aliases.FirstOrDefault() : toAlias;
        // Statuses are final at once here: the document is succeeded or awaiting a reply as soon
        // as it is stored, with no intermediate steps on the way to and from GİB as on the real
        // network.
        bool waits = kind == "INVOICE" && d.Profile == "TICARIFATURA" && d.Delivered;
        d.OutStatus = waits ? "SEND - WAIT_APPLICATION_RESPONSE" : "SEND - SUCCEED";
        d.InStatus = waits ? "RECEIVE - WAIT_APPLICATION_RESPONSE" : "RECEIVE - SUCCEED";
        d.Created = DateTime.Now;
        d.Xml = xml;
        sender.Credits--;
        Docs.Add(d);
        Save();
        return d;
    }

    /// <summary>The receiver's KABUL/RED reply to a commercial invoice; both sides' statuses move.</summary>
    public Doc Respond(Company c, string id, string uuid, string answer, string note)
    {
        var (d, _) = Find(c.Vkn, "INVOICE", "IN", id, uuid);
        // No time limit is kept for the answer, so a commercial invoice stays open to KABUL or RED
        // until one comes, while on the real system such an invoice can be answered only within a
        // limited period.
        if (d.InStatus != "RECEIVE - WAIT_APPLICATION_RESPONSE") throw new StandInException($"Bu fatura için yanıt beklenmiyor ({d.InStatus})");
        (d.InStatus, d.OutStatus) = answer switch
        {
            "KABUL" => ("ACCEPT - SUCCEED", "ACCEPTED - SUCCEED"),
            "RED" => ("REJECT - SUCCEED", "REJECTED - SUCCEED"),
            _ => throw new StandInException($"Geçersiz yanıt: {answer} (KABUL veya RED)")
        };
        d.ResponseNote = note;
        Save();
        return d;
    }

    public void Archive(Company c, string kind, string id, string uuid, bool archive)
    {
        var hits = Query(c.Vkn, kind, null, id: id, uuid: uuid);
        if (hits.Count == 0) throw new StandInException($"Belge bulunamadı: {id ?? uuid}");
        foreach (var (d, dir) in hits)
            if (dir == "IN") d.InArchived = archive; else d.OutArchived = archive;
        Save();
    }

    /// <summary>Cancels a sent document for both sides; returns the stand-in's own transaction id.</summary>
    public long Cancel(Company c, string kind, string id, string uuid)
    {
        var (d, _) = Find(c.Vkn, kind, "OUT", id, uuid);
        if (d.OutStatus == "CANCELLED - SUCCEED") throw new StandInException($"Belge zaten iptal edilmiş: {d.Id}");
        d.OutStatus = d.InStatus = "CANCELLED - SUCCEED";
        var txn = NextTxn();
        Save();
        return txn;
    }

    /// <summary>HTML made with the XSLT embedded in the document (AdditionalDocumentReference/Attachment/EmbeddedDocumentBinaryObject).</summary>
    public static string Html(Doc d)
    {
        var objs = XDocument.Parse(d.Xml).Descendants().Where(e => e.Name.LocalName == "EmbeddedDocumentBinaryObject").ToList();
        var xslt = objs.FirstOrDefault(e => ((string)e.Attribute("filename") ?? "").EndsWith(".xslt", StringComparison.OrdinalIgnoreCase)
            || ((string)e.Attribute("filename") ?? "").EndsWith(".xsl", StringComparison.OrdinalIgnoreCase)) ?? objs.FirstOrDefault()
            ?? throw new StandInException($"Belgede gömülü XSLT yok: {d.Id}");
        var t = new XslCompiledTransform();
        using (var r = XmlReader.Create(new MemoryStream(Convert.FromBase64String(xslt.Value.Trim()))))
            t.Load(r);
        using var w = new StringWriter();
        using (var r = XmlReader.Create(new StringReader(d.Xml)))
            t.Transform(r, null, w);
        return w.ToString();
    }

    /// <summary>PDF of <see cref="Html"/> printed by wkhtmltopdf.</summary>
    public static byte[] Pdf(Doc d)
    {
        var psi = new ProcessStartInfo("/usr/bin/wkhtmltopdf", "--quiet --encoding utf-8 - -")
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        using var p = Process.Start(psi);
        var err = p.StandardError.ReadToEndAsync();
        using (var stdin = new StreamWriter(p.StandardInput.BaseStream, new System.Text.UTF8Encoding(false)))
            stdin.Write(Html(d));
        var ms = new MemoryStream();
        p.StandardOutput.BaseStream.CopyTo(ms);
        p.WaitForExit();
        if (p.ExitCode != 0 || ms.Length == 0) throw new StandInException("PDF oluşturulamadı: " + err.Result);
        return ms.ToArray();
    }
}

/// <summary>Reads the header fields of a UBL-TR invoice, despatch advice or credit note (the e-Adisyon) by element local name.</summary>
public static class Ubl
{
    static XElement C(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static string V(XElement e, string name) => C(e, name)?.Value.Trim();

    public static Doc Read(string xml)
    {
        XElement root;
        try { root = XDocument.Parse(xml).Root; }
        catch (XmlException e) { throw new StandInException("Belge XML'i okunamadı: " + e.Message); }
        var supplier = C(C(root, "AccountingSupplierParty") ?? C(root, "DespatchSupplierParty"), "Party");
        var customer = C(C(root, "AccountingCustomerParty") ?? C(root, "DeliveryCustomerParty"), "Party");
        var amount = C(C(root, "LegalMonetaryTotal"), "PayableAmount");
        DateTime.TryParse(V(root, "IssueDate") + " " + (V(root, "IssueTime") ?? "00:00:00"), System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.None, out var issued);
        return new Doc
        {
            Id = V(root, "ID"), Uuid = V(root, "UUID"), Profile = V(root, "ProfileID"), IssueDate = issued,
            TypeCode = V(root, "InvoiceTypeCode") ?? V(root, "DespatchAdviceTypeCode") ?? V(root, "CreditNoteTypeCode"),
            SenderVkn = PartyId(supplier), SenderTitle = PartyName(supplier),
            ReceiverVkn = PartyId(customer), ReceiverTitle = PartyName(customer),
            Amount = decimal.TryParse(amount?.Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var a) ? a : null,
            Currency = (string)amount?.Attribute("currencyID")
        };
    }
    static string PartyId(XElement party) => party?.Elements().Where(e => e.Name.LocalName == "PartyIdentification").Select(e => C(e, "ID"))
        .FirstOrDefault(id => id != null && ((string)id.Attribute("schemeID") is "VKN" or "TCKN"))?.Value.Trim();
    static string PartyName(XElement party) => V(C(party, "PartyName"), "Name")
        ?? (C(party, "Person") is { } p ? (V(p, "FirstName") + " " + V(p, "FamilyName")).Trim() : null);
}
