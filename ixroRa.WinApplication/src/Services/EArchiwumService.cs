/*
 * Talks to the eArchiwum web service over HTTP with WebClient. UtworzKlienta builds each request
 * address from the configured address, the escaped login and method-specific query parameters.
 * DokZwroc and PlikZwroc then download, while DokDodaj posts XML. Replies are XML turned into
 * model objects by XmlDoObiekt, except file content, which comes back as raw bytes. Blad turns
 * every WebException into an ApplicationException, and KonfigDB must be set before any call.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.Services
{
    /// <summary>
    /// Klient serwisu eArchiwum: dodanie dokumentu (atrybuty i pliki), odczyt dokumentu i pliku.
    /// Adres i login serwisu są w konfiguracji (E_ARCHIWUM_WEB_SERVICE, E_ARCHIWUM_WEB_SERVICE_LOGIN).
    /// Błąd serwisu kończy się wyjątkiem z treścią błędu.
    /// </summary>
    public class EArchiwumService : IEArchiwumService
    {
        public const string E_ARCHIWUM_WEB_SERVICE = "E_ARCHIWUM_WEB_SERVICE";
        public const string E_ARCHIWUM_WEB_SERVICE_LOGIN = "E_ARCHIWUM_WEB_SERVICE_LOGIN";

        /// <summary>
        /// UtworzKlienta reads both configuration keys from it on every request.
        /// </summary>
        public IKonfigDB KonfigDB { get; set; }

        /// <summary>
        /// Trailing slashes are trimmed so exactly one '/' separates address and method. parametry
        /// must already start with '&amp;' and carry escaped values. A missing login becomes an
        /// empty login= value.
        /// </summary>
        private WebClient UtworzKlienta(string metoda, string parametry, out string url)
        {
            string adres = KonfigDB.Odczytaj(E_ARCHIWUM_WEB_SERVICE);
            if (String.IsNullOrWhiteSpace(adres))
                throw new ApplicationException("Brak adresu serwisu eArchiwum w konfiguracji (" + E_ARCHIWUM_WEB_SERVICE + ").");
            url = adres.TrimEnd('/') + "/" + metoda + "?login=" + Uri.EscapeDataString(KonfigDB.Odczytaj(E_ARCHIWUM_WEB_SERVICE_LOGIN) ?? String.Empty) + parametry;
            return new WebClient() { Encoding = Encoding.UTF8 };
        }

        /// <summary>
        /// Prefers the error response body, read as UTF-8, as the message and falls back to the
        /// WebException message when there is no response or the body is blank; the original
        /// exception stays as InnerException.
        /// </summary>
        private static ApplicationException Blad(WebException ex)
        {
            if (ex.Response != null)
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    string tresc = reader.ReadToEnd();
                    if (!String.IsNullOrWhiteSpace(tresc))
                        return new ApplicationException("eArchiwum: " + tresc, ex);
                }
            return new ApplicationException("eArchiwum: " + ex.Message, ex);
        }

        /// <summary>
        /// Updates dok in place. Files are paired with the returned list by position, so if 3 files
        /// are sent and 2 come back, only the first two get an idPliku. A null returned list
        /// updates no file.
        /// </summary>
        public void DokDodaj(Guid idRodzajuDok, string idKontrahenta, string mpz, Dok dok)
        {
            // Atrybuty i pliki (Base64 z MD5) idą w jednym XML; serwis zwraca dodany dokument z nadanymi identyfikatorami.
            string daneXml = new XElement("DokDodaj",
                new XAttribute("opisDok", dok.opisDok ?? String.Empty),
                XElement.Parse(new Atrybuty(dok.AtrybutyDok).XML()),
                XElement.Parse(new PlikDokLista(dok.PlikiDok).XML())).ToString();
            string url;
            using (WebClient client = UtworzKlienta("DokDodaj", "&idRodzajuDok=" + idRodzajuDok + "&idKontrahenta=" + Uri.EscapeDataString(idKontrahenta ?? String.Empty) + "&mpz=" + Uri.EscapeDataString(mpz ?? String.Empty), out url))
            {
                string xml;
                try
                {
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    xml = client.UploadString(url, daneXml);
                }
                catch (WebException ex)
                {
                    throw Blad(ex);
                }
                DokDodany dodany = xml.XmlDoObiekt<DokDodany>();
                dok.idDok = dodany.idDok;
                // Pliki dostają identyfikatory nadane przez archiwum, w kolejności wysłania.
                for (int i = 0; i < dok.PlikiDok.Count && dodany.PlikiDok != null && i < dodany.PlikiDok.Count; i++)
                    dok.PlikiDok[i].idPliku = dodany.PlikiDok[i].idPliku;
            }
        }

        public Dok DokZwroc(Guid idDok)
        {
            string url;
            using (WebClient client = UtworzKlienta("DokZwroc", "&idDok=" + idDok, out url))
            {
                try
                {
                    return client.DownloadString(url).XmlDoObiekt<Dok>();
                }
                catch (WebException ex)
                {
                    throw Blad(ex);
                }
            }
        }

        public byte[] PlikZwroc(Guid idPliku)
        {
            string url;
            using (WebClient client = UtworzKlienta("PlikZwroc", "&idPliku=" + idPliku, out url))
            {
                try
                {
                    return client.DownloadData(url);
                }
                catch (WebException ex)
                {
                    throw Blad(ex);
                }
            }
        }
    }
}
