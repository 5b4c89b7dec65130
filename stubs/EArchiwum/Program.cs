// Stand-in for the eArchiwum document archive web service that ixroRa.WinApplication.Services.EArchiwumService
// calls: a small HTTP server on 127.0.0.1 keeping documents (attributes, files) in a folder.
//   POST /earchiwum/DokDodaj?login&idRodzajuDok&idKontrahenta&mpz  body <DokDodaj opisDok><Atrybuty/><PlikDokLista/></DokDodaj>
//        -> <DokDodany idDok opisDok><AtrybutyDok/><PlikiDok/></DokDodany> (each file's MD5 and size are checked)
//   GET  /earchiwum/DokZwroc?login&idDok     -> <Dok idDok opisDok><AtrybutyDok/><PlikiDok/></Dok>
//   GET  /earchiwum/PlikZwroc?login&idPliku  -> the file's bytes
// Errors answer 4xx with the message as plain text.
// Start: dotnet stubs/EArchiwum/bin/Debug/EArchiwum.dll [port] [folder]  (defaults: 8792, ./earchiwum-dane;
// env EARCHIWUM_PORT, EARCHIWUM_DANE). The program's setting E_ARCHIWUM_WEB_SERVICE = http://127.0.0.1:8792/earchiwum/.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("EARCHIWUM_PORT") ?? "8792");
string katalog = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("EARCHIWUM_DANE") ?? Path.Combine(Directory.GetCurrentDirectory(), "earchiwum-dane");
Directory.CreateDirectory(Path.Combine(katalog, "dok"));
Directory.CreateDirectory(Path.Combine(katalog, "pliki"));

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/earchiwum/");
listener.Start();
Console.WriteLine($"eArchiwum: http://127.0.0.1:{port}/earchiwum/ ({katalog})");

while (true)
{
    var ctx = listener.GetContext();
    int status = 200;
    byte[] odp;
    string typ = "text/xml; charset=utf-8";
    try
    {
        var q = ctx.Request.QueryString;
        if (string.IsNullOrWhiteSpace(q["login"]))
            throw new WyjatekArchiwum(401, "Brak loginu do serwisu eArchiwum.");
        string metoda = ctx.Request.Url!.AbsolutePath.TrimEnd('/').Split('/').Last();
        switch (metoda)
        {
            case "DokDodaj" when ctx.Request.HttpMethod == "POST":
                odp = Encoding.UTF8.GetBytes(DokDodaj(Guid.Parse(q["idRodzajuDok"]!), q["idKontrahenta"] ?? "", q["mpz"] ?? "",
                    XElement.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd())));
                break;
            case "DokZwroc":
                var plikDok = Path.Combine(katalog, "dok", Guid.Parse(q["idDok"]!) + ".xml");
                if (!File.Exists(plikDok))
                    throw new WyjatekArchiwum(404, "Nie odnaleziono dokumentu " + q["idDok"] + ".");
                var dok = XElement.Load(plikDok);
                dok.Name = "Dok";
                odp = Encoding.UTF8.GetBytes(dok.ToString());
                break;
            case "PlikZwroc":
                var plik = Path.Combine(katalog, "pliki", Guid.Parse(q["idPliku"]!).ToString());
                if (!File.Exists(plik))
                    throw new WyjatekArchiwum(404, "Nie odnaleziono pliku " + q["idPliku"] + ".");
                odp = File.ReadAllBytes(plik);
                typ = "application/octet-stream";
                break;
            default:
                throw new WyjatekArchiwum(404, "Nieznana metoda serwisu eArchiwum: " + metoda);
        }
    }
    catch (WyjatekArchiwum ex) { status = ex.Status; odp = Encoding.UTF8.GetBytes(ex.Message); typ = "text/plain; charset=utf-8"; }
    catch (Exception ex) when (ex is FormatException or ArgumentNullException or System.Xml.XmlException)
    { status = 400; odp = Encoding.UTF8.GetBytes("Błędne dane zapytania: " + ex.Message); typ = "text/plain; charset=utf-8"; }
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = typ;
    ctx.Response.ContentLength64 = odp.Length;
    ctx.Response.OutputStream.Write(odp);
    ctx.Response.Close();
}

string DokDodaj(Guid idRodzajuDok, string idKontrahenta, string mpz, XElement dane)
{
    var atrybuty = dane.Element("Atrybuty")?.Elements("Atrybut").ToList() ?? new();
    var pliki = dane.Element("PlikDokLista")?.Elements("PlikDok").ToList() ?? new();
    if (pliki.Count == 0)
        throw new WyjatekArchiwum(400, "Dokument musi mieć co najmniej jeden plik.");
    var zapisane = new List<(Guid id, string nazwa, byte[] bajty)>();
    foreach (var p in pliki)
    {
        byte[] bajty = Convert.FromBase64String(p.Value);
        string nazwa = (string?)p.Attribute("nazwa") ?? "";
        string md5 = Convert.ToHexString(MD5.HashData(bajty)).ToLowerInvariant();
        if (!string.Equals(md5, (string?)p.Attribute("md5"), StringComparison.OrdinalIgnoreCase))
            throw new WyjatekArchiwum(400, $"Niezgodna suma MD5 pliku {nazwa}.");
        if (bajty.LongLength != (long?)p.Attribute("rozmiar"))
            throw new WyjatekArchiwum(400, $"Niezgodny rozmiar pliku {nazwa}.");
        zapisane.Add((Guid.NewGuid(), nazwa, bajty));
    }
    Guid idDok = Guid.NewGuid();
    var dok = new XElement("DokDodany",
        new XAttribute("idDok", idDok), new XAttribute("opisDok", (string?)dane.Attribute("opisDok") ?? ""),
        new XAttribute("idRodzajuDok", idRodzajuDok), new XAttribute("idKontrahenta", idKontrahenta), new XAttribute("mpz", mpz),
        new XElement("AtrybutyDok", atrybuty.Select(a => new XElement("AtrybutDok",
            new XAttribute("Nazwa", (string?)a.Attribute("nazwa") ?? ""), new XAttribute("Wartosc", (string?)a.Attribute("wartosc") ?? "")))),
        new XElement("PlikiDok", zapisane.Select(p => new XElement("PlikDok",
            new XAttribute("idPliku", p.id), new XAttribute("nazwaPliku", p.nazwa),
            new XAttribute("czyDaneOcr", 0), new XAttribute("czyKompletnyObraz", 1)))));
    foreach (var p in zapisane)
        File.WriteAllBytes(Path.Combine(katalog, "pliki", p.id.ToString()), p.bajty);
    dok.Save(Path.Combine(katalog, "dok", idDok + ".xml"));
    return dok.ToString();
}

class WyjatekArchiwum(int status, string message) : Exception(message)
{
    public int Status { get; } = status;
}
