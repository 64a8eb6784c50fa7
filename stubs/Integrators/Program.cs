// Stands in for the e-invoice integrators' servers (EDM e-Fatura, e-İrsaliye, e-Adisyon; DigitalPlanet): SOAP endpoints over HTTPS
// on this machine that do the real work on the stand-in's own state (users.json, documents, credits).
// Run: dotnet Integrators.dll [--urls https://localhost:8443] [--users users.json] [--certs certs] [--data DIR]
using System.Security.Cryptography.X509Certificates;

var builder = WebApplication.CreateBuilder(args);
var cfg = builder.Configuration;
// Files beside the program: looked for in the output folder and the folders above it (the project folder when run from bin/).
string Find(string name) => Enumerable.Range(0, 6).Select(i => Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, string.Concat(Enumerable.Repeat("../", i)), name)))
    .FirstOrDefault(p => File.Exists(p) || Directory.Exists(p)) ?? name;
var certs = cfg["certs"] ?? Find("certs");
// localhost listens on 127.0.0.1 and ::1, so a 127.0.0.1 URL with the same port next to it would bind twice: it is dropped.
var urls = (cfg["urls"] ?? "https://localhost:8443").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
urls.RemoveAll(u => u.Contains("127.0.0.1") && urls.Contains(u.Replace("127.0.0.1", "localhost")));
builder.WebHost.UseUrls([.. urls]);
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h =>
    h.ServerCertificate = X509Certificate2.CreateFromPemFile(Path.Combine(certs, "server.crt"), Path.Combine(certs, "server.key"))));
builder.Logging.SetMinimumLevel(LogLevel.Warning);

var app = builder.Build();
var users = Users.Load(cfg["users"] ?? Find("users.json"));
var store = Store.Open(users, cfg["data"]);
Edm.Map(app, users, store);
EAdisyon.Map(app, users, store);
DigitalPlanet.Map(app, users, store);
app.Run();
