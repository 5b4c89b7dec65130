/*
 * Calls the FK web service over HTTP. Wywolaj builds the address from the configured address, the
 * escaped login and query parameters. It downloads when there is no XML body and posts the XML
 * otherwise. Failures come back as a null reply with the reason in the out parameter blad, and
 * each public method turns that into null or false. A successful reply is deserialised into the
 * model, and its list is returned, with an empty list in place of a missing one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.Services
{
    /// <summary>
    /// Klient serwisu FK (iFK): koszty środka transportu z analityki, obroty konta w miesiącu,
    /// dodanie dokumentu prostego. Adres serwisu i login są w konfiguracji (KonfigOpcje.KOLFK_WEB_SERVICE,
    /// KonfigOpcje.KOLFK_WEB_SERVICE_LOGIN). Dane idą w XML (Analityka, Obroty, FKDokumentProsty).
    /// Błąd serwisu zwraca null/false i treść błędu w <c>blad</c>.
    /// </summary>
    public class FKService : IFKService
    {
        public IKonfigDB KonfigDB { get; set; }

        /// <summary>
        /// Returns the reply text, or null with blad set when the address is missing or the request
        /// fails. On success blad stays null. Only WebException is caught, so other errors
        /// propagate to the caller.
        /// </summary>
        private string Wywolaj(string metoda, string parametry, string daneXml, out string blad)
        {
            blad = null;
            string adres = KonfigDB.Odczytaj(KonfigOpcje.KOLFK_WEB_SERVICE);
            if (String.IsNullOrWhiteSpace(adres))
            {
                blad = "Brak adresu serwisu FK w konfiguracji (" + KonfigOpcje.KOLFK_WEB_SERVICE + ").";
                return null;
            }
            string url = adres.TrimEnd('/') + "/" + metoda + "?login=" + Uri.EscapeDataString(KonfigDB.Odczytaj(KonfigOpcje.KOLFK_WEB_SERVICE_LOGIN) ?? String.Empty) + parametry;
            using (WebClient client = new WebClient() { Encoding = Encoding.UTF8 })
            {
                try
                {
                    if (daneXml == null)
                        return client.DownloadString(url);
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    return client.UploadString(url, daneXml);
                }
                catch (WebException ex)
                {
                    // Serwis zwraca treść błędu w odpowiedzi; bez odpowiedzi zostaje komunikat połączenia.
                    blad = ex.Message;
                    if (ex.Response != null)
                        using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                        {
                            string tresc = reader.ReadToEnd();
                            if (!String.IsNullOrWhiteSpace(tresc))
                                blad = tresc;
                        }
                    return null;
                }
            }
        }

        /// <summary>
        /// symbol goes through Uri.EscapeDataString, which throws ArgumentNullException on null, so
        /// it must not be null.
        /// </summary>
        public List<KosztSrodkaTransportu> WczytajKosztySrodkaTransportu(int idFirmyFK, string symbol, int rokOd, int miesiacOd, int rokDo,
            int miesiacDo, out string blad)
        {
            string xml = Wywolaj("KosztySrodkaTransportu", "&idFirmy=" + idFirmyFK + "&symbol=" + Uri.EscapeDataString(symbol)
                + "&rokOd=" + rokOd + "&miesiacOd=" + miesiacOd + "&rokDo=" + rokDo + "&miesiacDo=" + miesiacDo, null, out blad);
            if (xml == null)
                return null;
            return xml.XmlDoObiekt<Analityka>().Lista ?? new List<KosztSrodkaTransportu>();
        }

        /// <summary>
        /// A null result means the call failed and blad holds the reason; an empty list means the
        /// service answered with no positions. konto must not be null, for the same escaping
        /// reason.
        /// </summary>
        public List<ObrotyPozycja> ZwrocObroty(int idFirmyFK, int rok, int miesiac, string konto, out string blad)
        {
            string xml = Wywolaj("Obroty", "&idFirmy=" + idFirmyFK + "&rok=" + rok + "&miesiac=" + miesiac + "&konto=" + Uri.EscapeDataString(konto), null, out blad);
            if (xml == null)
                return null;
            return xml.XmlDoObiekt<Obroty>().Pozycje ?? new List<ObrotyPozycja>();
        }

        /// <summary>
        /// true only means the service returned a reply; the content of that reply is not checked.
        /// </summary>
        public bool DodajDokumentProsty(FKDokumentProsty dok, out string blad)
        {
            return Wywolaj("DokumentProsty", String.Empty, ObslugaXml.ObiektDoXml<FKDokumentProsty>(dok, true), out blad) != null;
        }
    }
}
