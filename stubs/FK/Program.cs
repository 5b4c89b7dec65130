// Stand-in for the FK (iFK) accounting system's web service that ixroRa.WinApplication.Services.FKService calls:
// a small HTTP server on 127.0.0.1 keeping the books (documents with their postings) in one XML file.
//   GET  /fk/KosztySrodkaTransportu?login&idFirmy&symbol&rokOd&miesiacOd&rokDo&miesiacDo  -> <Analityka>
//   GET  /fk/Obroty?login&idFirmy&rok&miesiac&konto (konto as a LIKE mask, % and _)     -> <Obroty>
//   POST /fk/DokumentProsty?login  body <FKDokumentProsty>                               -> stored, 200
// Errors answer 4xx with the message as plain text.
// Start: dotnet stubs/FK/bin/Debug/FK.dll [port] [books file]   (defaults: 8791, dane/ksiegi.xml beside the dll;
// env FK_PORT, FK_KSIEGI). The program's settings KOLFK_WEB_SERVICE = http://127.0.0.1:8791/fk/.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

var ci = CultureInfo.InvariantCulture;
int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("FK_PORT") ?? "8791");
string plik = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("FK_KSIEGI") ?? Path.Combine(AppContext.BaseDirectory, "dane", "ksiegi.xml");
XDocument ksiegi = File.Exists(plik) ? XDocument.Load(plik) : new XDocument(new XElement("Ksiegi"));
object blokada = new object();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/fk/");
listener.Start();
Console.WriteLine($"FK: http://127.0.0.1:{port}/fk/ ({plik})");

while (true)
{
    var ctx = listener.GetContext();
    int status = 200;
    string odp;
    string typ = "text/xml; charset=utf-8";
    try
    {
        var q = ctx.Request.QueryString;
        if (string.IsNullOrWhiteSpace(q["login"]))
            throw new WyjatekFK(401, "Brak loginu do serwisu FK.");
        string metoda = ctx.Request.Url!.AbsolutePath.TrimEnd('/').Split('/').Last();
        lock (blokada)
        {
            odp = metoda switch
            {
                "KosztySrodkaTransportu" => Koszty(int.Parse(q["idFirmy"]!), q["symbol"] ?? "", int.Parse(q["rokOd"]!) * 100 + int.Parse(q["miesiacOd"]!),
                                                   int.Parse(q["rokDo"]!) * 100 + int.Parse(q["miesiacDo"]!)),
                "Obroty" => Obroty(int.Parse(q["idFirmy"]!), int.Parse(q["rok"]!), int.Parse(q["miesiac"]!), q["konto"] ?? ""),
                "DokumentProsty" when ctx.Request.HttpMethod == "POST" => DodajDokument(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()),
                _ => throw new WyjatekFK(404, "Nieznana metoda serwisu FK: " + metoda)
            };
        }
    }
    catch (WyjatekFK ex) { status = ex.Status; odp = ex.Message; typ = "text/plain; charset=utf-8"; }
    catch (Exception ex) when (ex is FormatException or ArgumentNullException or System.Xml.XmlException)
    { status = 400; odp = "Błędne dane zapytania: " + ex.Message; typ = "text/plain; charset=utf-8"; }
    byte[] bajty = Encoding.UTF8.GetBytes(odp);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = typ;
    ctx.Response.ContentLength64 = bajty.Length;
    ctx.Response.OutputStream.Write(bajty);
    ctx.Response.Close();
}

// Postings of one firm with the data of their document.
IEnumerable<(XElement dok, XElement ks)> Ksiegowania(int idFirmy) =>
    from d in ksiegi.Root!.Elements("Dokument")
    where (int)d.Attribute("IdFirmy")! == idFirmy
    from k in d.Elements("Ksiegowanie")
    select (d, k);

int RokMiesiac(XElement d) => (int)d.Attribute("Rok")! * 100 + (int)d.Attribute("Miesiac")!;
decimal Kwota(XElement k, string nazwa) => decimal.Parse((string?)k.Attribute(nazwa) ?? "0", ci);
string Liczba(decimal d) => d.ToString("0.00", ci);

string Koszty(int idFirmy, string symbol, int od, int doRM)
{
    var wynik = new XElement("Analityka");
    foreach (var (d, k) in Ksiegowania(idFirmy).Where(p => (string?)p.ks.Attribute("SymbolAnalityki") == symbol
                                                           && RokMiesiac(p.dok) >= od && RokMiesiac(p.dok) <= doRM))
        wynik.Add(new XElement("Pozycja",
            new XElement("SymbolAnalityki", symbol),
            new XElement("NazwaAnalityki", (string?)k.Attribute("NazwaAnalityki") ?? ""),
            new XElement("Konto", (string)k.Attribute("Konto")!),
            new XElement("Transakcja", (string?)k.Attribute("Transakcja") ?? ""),
            new XElement("Kwota", Liczba(Kwota(k, "KwotaWn") - Kwota(k, "KwotaMa"))),
            new XElement("Ilosc", Liczba(Kwota(k, "Ilosc"))),
            new XElement("DataWystawienia", DateTime.Parse((string)d.Attribute("Data")!, ci).ToString("yyyy-MM-ddTHH:mm:ss", ci)),
            new XElement("Mpk", (string?)k.Attribute("Mpk") ?? ""),
            new XElement("Dokument", (string?)d.Attribute("Symbol") ?? ""),
            new XElement("Rok", (int)d.Attribute("Rok")!),
            new XElement("Miesiac", (int)d.Attribute("Miesiac")!),
            new XElement("Komentarz", (string?)k.Attribute("Komentarz") ?? "")));
    return wynik.ToString();
}

string Obroty(int idFirmy, int rok, int miesiac, string konto)
{
    // The account is a mask like SQL LIKE: "535%" is every account starting with 535.
    var maska = new Regex("^" + Regex.Escape(konto).Replace("%", ".*").Replace("_", ".") + "$");
    int rm = rok * 100 + miesiac;
    var wynik = new XElement("Obroty");
    var grupy = Ksiegowania(idFirmy)
        .Where(p => (int)p.dok.Attribute("Rok")! == rok && RokMiesiac(p.dok) <= rm && maska.IsMatch((string)p.ks.Attribute("Konto")!))
        .GroupBy(p => ((string)p.ks.Attribute("Konto")!, (string?)p.ks.Attribute("Mpk") ?? ""))
        .OrderBy(g => g.Key.Item1).ThenBy(g => g.Key.Item2);
    foreach (var g in grupy)
    {
        decimal mcWn = g.Where(p => RokMiesiac(p.dok) == rm).Sum(p => Kwota(p.ks, "KwotaWn"));
        decimal mcMa = g.Where(p => RokMiesiac(p.dok) == rm).Sum(p => Kwota(p.ks, "KwotaMa"));
        decimal nWn = g.Sum(p => Kwota(p.ks, "KwotaWn"));
        decimal nMa = g.Sum(p => Kwota(p.ks, "KwotaMa"));
        wynik.Add(new XElement("Pozycja",
            new XElement("Konto", g.Key.Item1),
            new XElement("Mpk", g.Key.Item2),
            new XElement("McWn", Liczba(mcWn)), new XElement("McMa", Liczba(mcMa)),
            new XElement("NarastWn", Liczba(nWn)), new XElement("NarastMa", Liczba(nMa)),
            new XElement("SaldoWn", Liczba(Math.Max(nWn - nMa, 0))), new XElement("SaldoMa", Liczba(Math.Max(nMa - nWn, 0))),
            new XElement("RokMiesiac", rm)));
    }
    return wynik.ToString();
}

string DodajDokument(string xml)
{
    var dok = XElement.Parse(xml);
    string E(string n) => (string?)dok.Element(n) ?? throw new WyjatekFK(400, "Brak pola " + n + " dokumentu.");
    string id = E("IdDokumentuAlt");
    var pozycje = dok.Element("Ksiegowania")?.Elements("Ksiegowanie").ToList() ?? new();
    if (pozycje.Count == 0)
        throw new WyjatekFK(400, "Dokument nie ma księgowań.");
    decimal wn = pozycje.Sum(k => decimal.Parse((string?)k.Element("KwotaWn") ?? "0", ci));
    decimal ma = pozycje.Sum(k => decimal.Parse((string?)k.Element("KwotaMa") ?? "0", ci));
    if (wn != ma)
        throw new WyjatekFK(400, $"Dokument niezbilansowany: Wn {Liczba(wn)}, Ma {Liczba(ma)}.");
    if (ksiegi.Root!.Elements("Dokument").Any(d => (string?)d.Attribute("IdDokumentuAlt") == id))
        throw new WyjatekFK(409, $"Dokument {id} jest już zaksięgowany.");
    ksiegi.Root.Add(new XElement("Dokument",
        new XAttribute("IdDokumentuAlt", id), new XAttribute("IdFirmy", E("IdFirmy")),
        new XAttribute("Symbol", E("SymbolDokumentu")), new XAttribute("Data", DateTime.Parse(E("DataWystawieniaDokumentu"), ci).ToString("yyyy-MM-dd", ci)),
        new XAttribute("Rok", E("RokEwidencji")), new XAttribute("Miesiac", E("MiesiacEwidencji")),
        new XAttribute("Waluta", (string?)dok.Element("SymbolWaluty") ?? "PLN"), new XAttribute("Mpz", (string?)dok.Element("Mpz") ?? ""),
        new XAttribute("Opis", (string?)dok.Element("Opis") ?? ""),
        pozycje.Select(k => new XElement("Ksiegowanie",
            new XAttribute("Konto", (string?)k.Element("Konto") ?? ""), new XAttribute("Mpk", (string?)k.Element("Mpk") ?? ""),
            new XAttribute("KwotaWn", (string?)k.Element("KwotaWn") ?? "0"), new XAttribute("KwotaMa", (string?)k.Element("KwotaMa") ?? "0"),
            new XAttribute("Komentarz", (string?)k.Element("Komentarz") ?? "")))));
    ksiegi.Save(plik);
    return "<Wynik>OK</Wynik>";
}

class WyjatekFK(int status, string message) : Exception(message)
{
    public int Status { get; } = status;
}
