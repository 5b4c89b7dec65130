/*
 * Sends program and SQL version details to a web service and records when it last did so. Sending
 * happens only when RUA_OBSLUGA is true and the stored RUA_DATA_WYSLANIA date is earlier than
 * today. The XML is built from the passed versions, database name and NIP plus the configured
 * KOLST_WERSJA, then sent with the configured endpoint and login. In every other case an empty
 * string is returned and nothing is sent.
 */
using System;
using Dravodor.Wspolne.IRUA;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;
using System.Xml.Linq;

namespace ixroRa.NET.Services
{
    [Serializable]
    public class RUAServiceParameters
    {
        public string WersjaEXE { get; set; }
        public string WersjaSQL { get; set; }
        public string Baza { get; set; }
        public string NIP { get; set; }
    }

    /// <summary>
    /// Serwis RUAService służy do export informacji o wersjach programu do systemu IRUA
    /// Informacje wykoszystywane są do statystyk
    /// </summary>
    public class RUAService : IRUAService
    {
        /// <summary>
        /// Serves both as the source of the RUA settings and as the store for the last send date.
        /// </summary>
        private readonly IKonfiguracjaGlobalnaDAL _KonfiguracjaGlobalnaDAL;

        public RUAService(IKonfiguracjaGlobalnaDAL konfiguracjaGlobalnaDAL)
        {
            _KonfiguracjaGlobalnaDAL = konfiguracjaGlobalnaDAL;
        }

        string IRUAService.Wyslij(RUAServiceParameters parameters)
        {
            string wynik = String.Empty;
            if (_KonfiguracjaGlobalnaDAL.OdczytajParametr("RUA_OBSLUGA", true).ToBool() == true)
            {
                string dataOstWyslaniaStr = _KonfiguracjaGlobalnaDAL.OdczytajParametr("RUA_DATA_WYSLANIA", false);
                // An empty or blank stored date becomes DateTime.MinValue, so the first call
                // always sends.
                DateTime dataWyslania = String.IsNullOrWhiteSpace(dataOstWyslaniaStr) ? DateTime.MinValue : dataOstWyslaniaStr.StrToDate();
                // For example, a date saved yesterday is earlier than today and triggers a send,
                // while a date saved today is equal and skips it, limiting sends to one per day.
                if (dataWyslania < DateTime.Now.Date)
                {
                    XmlApk xmlApk = new XmlApk(StaleAplikacji.ID_APLIKACJI_ST, "ixroRa");
                    xmlApk.DodajParametry(parameters.WersjaEXE, parameters.Baza, _KonfiguracjaGlobalnaDAL.OdczytajParametr("KOLST_WERSJA", true), parameters.NIP);
                    xmlApk.InfoDodatk = new XElement("SQL", new XAttribute("WERSJA", parameters.WersjaSQL)); //'<SQL WERSJA="20.02.26"/>'
                    string xmlRUA = xmlApk.ObiektDoXml(true);
                    string webService = _KonfiguracjaGlobalnaDAL.OdczytajParametr("RUA_WEB_SERVICE", true);
                    string ruaLogin = _KonfiguracjaGlobalnaDAL.OdczytajParametr("RUA_LOGIN", true);
                    string ruaHaslo = _KonfiguracjaGlobalnaDAL.OdczytajParametr("RUA_HASLO", true);
                    // The stored password is passed through WAEmailOdszyfruj before it is used for
                    // the call below.
                    ruaHaslo = new WASzyfrowanieEmail().WAEmailOdszyfruj(ruaHaslo);
                    wynik = new Dravodor.Wspolne.IRUA.RUAService(webService, ruaLogin, ruaHaslo).Wyslij(xmlRUA);
                    // The date is saved only after Wyslij returns, so if sending throws, the old
                    // date stays and the next call tries again.
                    _KonfiguracjaGlobalnaDAL.ZapiszParametr("RUA_DATA_WYSLANIA", DateTime.Now.DateToStr());
                }
            }
            return wynik;
        }
    }
}
