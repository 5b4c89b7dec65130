// Stand-in for the eZamowienia (e-orders) SOAP web service that 006 EZamowieniaService calls through its client
// ixroRa.Common.FENTALIN.eZamowieniaWebService.eZamowieniaWS_ixroRa: a small HTTP server on 127.0.0.1 keeping the order
// items in one XML file (Zamowienia/Zamowienie/Pozycja with IdZakupu and IdProtokolu, the receiving protocol).
//   POST /eZamowienia/Service.asmx  SOAPAction "http://eZamowienia.WebService/ixroRa_UsunProtokolPrzyjeciaNaStan"
//     header AutentykacjaWywolania (Uzytkownik, Haslo, Aplikacja required), body daneProtokoluXml =
//     <EZamProtokol IdProtokolu="..."><EZamElementProtokolu IdZakupu="..."/>...</EZamProtokol>
//     -> the items of those purchases lose their link to that protocol (they are no longer on stock); the file is saved.
// Errors answer a SOAP fault (HTTP 500) with the message as faultstring.
// Start: dotnet stubs/EZamowienia/bin/Debug/EZamowienia.dll [port] [orders file]  (defaults: 8794, dane/zamowienia.xml beside
// the dll; env EZAM_PORT, EZAM_ZAMOWIENIA). The program's setting EZAM_WEB_SERVICE = http://127.0.0.1:8794/eZamowienia/Service.asmx.
using System.Net;
using System.Text;
using System.Xml.Linq;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace ns = "http://eZamowienia.WebService/";
int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("EZAM_PORT") ?? "8794");
string plik = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("EZAM_ZAMOWIENIA") ?? Path.Combine(AppContext.BaseDirectory, "dane", "zamowienia.xml");
XDocument zamowienia = XDocument.Load(plik);

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/eZamowienia/");
listener.Start();
Console.WriteLine($"eZamowienia: http://127.0.0.1:{port}/eZamowienia/Service.asmx ({plik})");

while (true)
{
    var ctx = listener.GetContext();
    int status = 200;
    XElement tresc;
    try
    {
        XDocument zadanie;
        using (var czytnik = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            zadanie = XDocument.Parse(czytnik.ReadToEnd());
        var autentykacja = zadanie.Root!.Element(soap + "Header")?.Element(ns + "AutentykacjaWywolania");
        foreach (var pole in new[] { "Uzytkownik", "Haslo", "Aplikacja" })
            if (string.IsNullOrWhiteSpace((string?)autentykacja?.Element(ns + pole)))
                throw new InvalidOperationException($"Brak danych autentykacji wywołania ({pole}).");
        var metoda = zadanie.Root.Element(soap + "Body")!.Elements().First();
        if (metoda.Name != ns + "ixroRa_UsunProtokolPrzyjeciaNaStan")
            throw new InvalidOperationException($"Nieznana metoda {metoda.Name.LocalName}.");
        var protokol = XElement.Parse((string?)metoda.Element(ns + "daneProtokoluXml") ?? throw new InvalidOperationException("Brak danych protokołu."));
        string idProtokolu = (string?)protokol.Attribute("IdProtokolu") ?? throw new InvalidOperationException("Brak identyfikatora protokołu.");
        var idZakupow = protokol.Elements("EZamElementProtokolu").Select(e => (string?)e.Attribute("IdZakupu")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var pozycje = zamowienia.Descendants("Pozycja")
            .Where(p => string.Equals((string?)p.Attribute("IdProtokolu"), idProtokolu, StringComparison.OrdinalIgnoreCase)
                        && idZakupow.Contains((string?)p.Attribute("IdZakupu")))
            .ToList();
        if (pozycje.Count == 0)
            throw new InvalidOperationException($"Protokół {idProtokolu} nie jest powiązany z pozycjami zamówień.");
        foreach (var p in pozycje)
            p.SetAttributeValue("IdProtokolu", string.Empty);
        zamowienia.Save(plik);
        tresc = new XElement(ns + "ixroRa_UsunProtokolPrzyjeciaNaStanResponse");
    }
    catch (Exception e)
    {
        status = 500;
        tresc = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
    }
    var odpowiedz = new XDocument(new XDeclaration("1.0", "utf-8", null),
        new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName), new XElement(soap + "Body", tresc)));
    byte[] bajty = Encoding.UTF8.GetBytes(odpowiedz.Declaration + odpowiedz.ToString(SaveOptions.DisableFormatting));
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(bajty);
    ctx.Response.Close();
}
