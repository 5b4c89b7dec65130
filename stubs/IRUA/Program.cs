// Stand-in for the IRUA statistics web service that Dravodor.Wspolne.IRUA.RUAService calls (SOAP 1.1, method Wyslij
// with login, haslo, xml): a small HTTP server on 127.0.0.1 that keeps every XML sent, one file each, in a folder.
//   POST /irua/...  SOAPAction "http://tempuri.org/Wyslij"  -> file <folder>/<time>-<login>.xml, answer WyslijResult = file name
// A request without login or password, or that is not a Wyslij call, gets a SOAP fault.
// Start: dotnet stubs/IRUA/bin/Debug/IRUA.dll [port] [folder]   (defaults: 8793, $TMPDIR/ixrora-irua; env IRUA_PORT, IRUA_DANE).
// The program's setting RUA_WEB_SERVICE = http://127.0.0.1:8793/irua/Service.asmx.
using System.Net;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("IRUA_PORT") ?? "8793");
string katalog = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("IRUA_DANE") ?? Path.Combine(Path.GetTempPath(), "ixrora-irua");
Directory.CreateDirectory(katalog);
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace tns = "http://tempuri.org/";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/irua/");
listener.Start();
Console.WriteLine($"IRUA: http://127.0.0.1:{port}/irua/ ({katalog})");

while (true)
{
    var ctx = listener.GetContext();
    XElement tresc;
    int status = 200;
    try
    {
        var wywolanie = XDocument.Load(ctx.Request.InputStream).Root?.Element(soap + "Body")?.Element(tns + "Wyslij")
            ?? throw new InvalidDataException("Oczekiwano wywołania Wyslij.");
        string login = (string?)wywolanie.Element(tns + "login") ?? "";
        string haslo = (string?)wywolanie.Element(tns + "haslo") ?? "";
        string xml = (string?)wywolanie.Element(tns + "xml") ?? "";
        if (login.Trim() == "" || haslo == "")
            throw new InvalidDataException("Brak loginu lub hasła do serwisu IRUA.");
        XDocument.Parse(xml);
        string nazwa = $"{DateTime.Now:yyyyMMdd-HHmmss-fff}-{string.Concat(login.Split(Path.GetInvalidFileNameChars()))}.xml";
        File.WriteAllText(Path.Combine(katalog, nazwa), xml, Encoding.UTF8);
        Console.WriteLine($"IRUA: {login} -> {nazwa}");
        tresc = new XElement(tns + "WyslijResponse", new XElement(tns + "WyslijResult", nazwa));
    }
    catch (Exception ex) when (ex is InvalidDataException or System.Xml.XmlException)
    {
        status = 500;
        tresc = new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
    }
    var odp = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", tresc)));
    byte[] bajty = Encoding.UTF8.GetBytes(odp.Declaration + odp.ToString(SaveOptions.DisableFormatting));
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.ContentLength64 = bajty.Length;
    ctx.Response.OutputStream.Write(bajty);
    ctx.Response.Close();
}
