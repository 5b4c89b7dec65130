using ObslugaKOLEx2.BOL;
using ObslugaKOLEx2.Metody;
using ObslugaKOLEx2_COM;
using Dravodor.Wspolne.Uzytki.Xml;
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ObslugaKOLEx2
{
    /// <summary>
    /// Maksks klasy kom unikacyjnej COM do dostÍpow do KOLEx2
    /// </summary>
    public class COMObslugaKOLEx2 : ICOMObslugaKOLEx2
    {
        /// <summary>
        /// Server chosen at construction; when non-empty it overrides the server argument of the
        /// notice methods and is passed to every COM instance from CreateCOM.
        /// </summary>
        private readonly string _SerwerKOLEx;
        private readonly bool _ObslugaTransakcji;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="serwerKOLEx">Ewentualny serwer na ktÛrym dostÍpny jest jeden z serwerÛw KOLEx</param>
        /// <param name="obslugaTransakcji">Czy maj• byc uøywane TransactionScope</param>
        public COMObslugaKOLEx2(string serwerKOLEx, bool obslugaTransakcji = true)
        {
            _SerwerKOLEx = serwerKOLEx;
            _ObslugaTransakcji = obslugaTransakcji;
        }

        /// <summary>
        /// Parameterless constructor for COM clients, which cannot pass arguments: no server
        /// override and transactions on.
        /// </summary>
        public COMObslugaKOLEx2()
            : this(string.Empty, true)
        {
        }

        /// <summary>
        /// Every call builds a fresh COM object with this instance's settings; callers must release
        /// it with Marshal.ReleaseComObject in a finally block so the object is not held after an
        /// error.
        /// </summary>
        private IObslugaKOLEx2 CreateCOM()
        {
            var com = new CObslugaKOLEx2();
            com.ZmienSerwerKOLEx(_SerwerKOLEx);
            com.ZmienObslugeTransakcji(_ObslugaTransakcji);
            return com;
        }

        /// <summary>
        /// Wyúwietla licencjÍ pobran• z KOLEx
        /// </summary>
        /// <param name="serwer">Serwer bazy</param>
        /// <param name="baza">Nazwa bazy</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        public void WyswietlLicencje(string serwer, string baza, string login, string haslo)
        {
            int kod;
            string blad;

            var instance = CreateCOM();
            try
            {
                instance.WyswietlLicencje(serwer, baza, login, haslo, out kod, out blad);
            }
            finally
            {
                // Release runs before the result code is checked, so the COM object is freed even
                // when the method then throws.
                Marshal.ReleaseComObject(instance);
            }
            // Any nonzero code becomes an ApplicationException carrying the message returned by
            // the COM call.
            if (kod != 0)
                throw new ApplicationException(blad);
        }

        /// <summary>
        /// Odczytuje licencjÍ z KOLEx
        /// </summary>
        /// <param name="serwer">Serwer bazy</param>
        /// <param name="baza">Nazwa bazy</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Identyfikator aplikacji</param>
        /// <param name="nipFirmy">NIP Firmy</param>
        /// <param name="licencja">Opis licencji</param>
        /// <param name="blad">Komunikat o b≥Ídzie</param>
        /// <returns>Kod b≥Ídu, lub 0 w przypadku braku b≥Ídu</returns>
        private int WczytajLicencjeZBazyKOLEx2(
            string serwer, string baza, string login, string haslo,
            string idAplikacji, string nipFirmy,
            out Licencja licencja, out string blad)
        {
            string licencjaXML;

            int kod;

            var instance = CreateCOM();
            try
            {
                instance.WczytajLicencjeZBazyKOLEx2(serwer, baza, login, haslo, idAplikacji, nipFirmy, out licencjaXML, out kod, out blad);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }

            // The XML is parsed only on success; on any nonzero code the licence is null and the
            // caller must rely on the code.
            if (kod == 0)
                licencja = (Licencja)Uzytki.XmlDoObiekt(typeof(Licencja), licencjaXML);
            else
                licencja = null;

            return kod;
        }

        /// <summary>
        /// Odczytuje licencjÍ z pliku - lokalnie do przyk≥adu za KOLEx
        /// </summary>
        /// <param name="serwer">Serwer bazy</param>
        /// <param name="baza">Nazwa bazy</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Identyfikator aplikacji</param>
        /// <param name="nipFirmy">NIP Firmy</param>
        /// <param name="licencja">Opis licencji</param>
        /// <param name="blad">Komunikat o b≥Ídzie</param>
        /// <returns>Kod b≥Ídu, lub 0 w przypadku braku b≥Ídu</returns>
        private int WczytajLicencjeZPliku(
            string serwer, string baza, string login, string haslo,
            string idAplikacji, string nipFirmy,
            out Licencja licencja, out string blad)
        {
            string licencjaXML;

            int kod;

            var instance = CreateCOM();
            try
            {
                instance.WczytajLicencjeZPliku(serwer, baza, login, haslo, idAplikacji, nipFirmy, out licencjaXML, out kod, out blad);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }

            // Unlike the database read, success with an empty XML string is allowed here and
            // yields a null licence instead of a parse attempt.
            if (kod == 0 && !string.IsNullOrEmpty(licencjaXML))
                licencja = (Licencja)Uzytki.XmlDoObiekt(typeof(Licencja), licencjaXML);
            else
                licencja = null;

            return kod;
        }

        /// <summary>
        /// Wymusza odczytanie licencji z pliku
        /// </summary>
        /// <param name="serwer">Serwer bazy</param>
        /// <param name="baza">Nazwa bazy</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Identyfikator aplikacji</param>
        /// <param name="nipFirmy">NIP Firmy</param>
        public void WczytajLicencjeZPliku(string serwer, string baza, string login, string haslo, Guid idAplikacji, string nipFirmy)
        {
            string blad;
            Licencja licencja;
            
            // The application id goes over COM in braced upper-case form, e.g. "{0A1B...}", and
            // must match the form used by the other calls.
            if (WczytajLicencjeZPliku(
                serwer, baza, login, haslo,
                idAplikacji.ToString("B").ToUpper(), nipFirmy,
                out licencja, out blad) != 0)
            {
                throw new ApplicationException(blad);
            }
        }

        /// <summary>
        /// Odczytuje licencjÍ z pliku lub KOLEx
        /// </summary>
        /// <param name="baza">Nazwa bazy</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Identyfikator aplikacji</param>
        /// <param name="nipFirmy">NIP Firmy</param>
        /// <param name="nipBiuraRach">NIP Biura rachunkowego</param>
        /// <param name="firmaObslugiwanaPrzezBiuroRach">Za mΩmie zmian na true w przypadku sprawdzania
        /// czy firma jest obs≥ugiwana przez podane biuro rachunkowe</param>
        /// <param name="licencja">Opis licencji</param>
        public bool WczytajLicencje(
            string serwer, string baza, string login, string haslo,
            Guid idAplikacji, string nipFirmy, string nipBiuraRach,
            out bool firmaObslugiwanaPrzezBiuroRach,
            out Licencja licencja)
        {
            // Set first so every path, including the throwing ones, leaves the out flag defined.
            firmaObslugiwanaPrzezBiuroRach = false;
            int kodWJava;
            string bladJava;

            // Code 0 means the company's own licence was found. Code 1 is handled as "no licence
            // for this company"; any other code is an error.
            kodWJava = WczytajLicencjeZBazyKOLEx2(serwer, baza, login, haslo, idAplikacji.ToString("B").ToUpper(), nipFirmy, out licencja, out bladJava);
            switch (kodWJava)
            {
                case 0:
                    return true;
                case 1:
                    // With an accounting-office tax number, the office's licence is tried in place
                    // of the company's; without one, the local file is the fallback.
                    if (!string.IsNullOrEmpty(nipBiuraRach))
                    {
                        kodWJava = WczytajLicencjeZBazyKOLEx2(serwer, baza, login, haslo, idAplikacji.ToString("B").ToUpper(), nipBiuraRach, out licencja, out bladJava);
                        if (kodWJava == 0)
                        {
                            // Only a licence of type BiuroRachunkowe is accepted from the accounting office;
                            // any other type is rejected with an exception, not a false result.
                            if (licencja.Typ != ObslugaKOLEx2.TypLicencji.BiuroRachunkowe)
                                throw new ApplicationException(string.Format("Wystąpił błąd podczas odczytu licencji biura rachunkowego:\r\nNieobsługiwany typ licencji: {0}.", licencja.TypStr));
                            firmaObslugiwanaPrzezBiuroRach = true;
                            return true;
                        }
                        else
                            throw new ApplicationException(string.Format("Wystąpił błąd podczas odczytu licencji biura rachunkowego:\r\n{0}", bladJava));
                    }
                    else
                    {
                        // The file read can succeed with no licence, so success returns false in
                        // that case instead of throwing.
                        kodWJava = WczytajLicencjeZPliku(serwer, baza, login, haslo, idAplikacji.ToString("B").ToUpper(), nipFirmy, out licencja, out bladJava);
                        if (kodWJava == 0)
                            return licencja != null;
                        else
                            throw new ApplicationException(bladJava);
                    }
                default:
                    throw new ApplicationException(bladJava);
            }
        }

        /// <summary>
        /// Shared body for check and display. The last production date crosses COM as text in
        /// FORMAT_DATA_CZAS, empty for null, and is read back only when code 2 is returned.
        /// </summary>
        private bool SprawdzWyswietlAktualizacjeInternal(
            bool wyswietl,
            string serwer, string baza, string login, string haslo,
            Guid idAplikacji, string nazwaAplikacji, string rejestrAplikacji, string sciezkaAplikacji,
            Guid idInstalacji, int maxKolejnoscPlikuDoZmianyPrzezStarter, string plikINI,
            string wersjaBiezaca, ref DateTime? dataProdukcjiOstatnioWgranejAkt, DateTime dataLicencjiDo,
            bool czyF8, out string info)
        {
            // Null becomes an empty string because the COM call takes a string by reference; the
            // empty string maps back to null below.
            var dataProdukcji = dataProdukcjiOstatnioWgranejAkt?.ToString(Stale.FORMAT_DATA_CZAS) ?? string.Empty;
            int kodWJava;
            string bladJava;

            var instance = CreateCOM();
            try
            {
                if (wyswietl)
                    instance.WyswietlAktualizacje(
                        serwer, baza, login, haslo,
                        idAplikacji.ToString("B").ToUpper(), nazwaAplikacji, rejestrAplikacji, sciezkaAplikacji,
                        idInstalacji.ToString("B").ToUpper(), maxKolejnoscPlikuDoZmianyPrzezStarter, plikINI,
                        wersjaBiezaca, ref dataProdukcji, dataLicencjiDo.ToString(Stale.FORMAT_DATA_CZAS),
                        czyF8, out kodWJava, out bladJava);
                else
                    instance.SprawdzAktualizacje(
                        serwer, baza, login, haslo,
                        idAplikacji.ToString("B").ToUpper(), nazwaAplikacji, rejestrAplikacji, sciezkaAplikacji,
                        idInstalacji.ToString("B").ToUpper(), maxKolejnoscPlikuDoZmianyPrzezStarter, plikINI,
                        wersjaBiezaca, ref dataProdukcji, dataLicencjiDo.ToString(Stale.FORMAT_DATA_CZAS),
                        out kodWJava, out bladJava);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }

            // Code 0 means no updates and no message; 1 means no updates with an informational
            // message; 2 means updates exist and the date may have changed; anything else throws.
            switch (kodWJava)
            {
                case 0:
                    info = string.Empty;
                    return false;
                case 1:
                    info = bladJava;
                    return false;
                case 2:
                    info = bladJava;
                    if (dataProdukcji == string.Empty)
                        dataProdukcjiOstatnioWgranejAkt = null;
                    else
                        dataProdukcjiOstatnioWgranejAkt = DateTime.ParseExact(dataProdukcji, Stale.FORMAT_DATA_CZAS, CultureInfo.InvariantCulture);
                    return true;
                default:
                    throw new ApplicationException(bladJava);
            }
        }

        /// <summary>
        /// SprawdziÊ czy wystÍpuj• jakiú aktualizacje zdefiniowane w KOLEx
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="baza">Baza na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Unikalne ID aplikacji</param>
        /// <param name="nazwaAplikacji">Nazwa aplikacji</param>
        /// <param name="rejestrAplikacji">Nazwa rejestru aplikacji AARP</param>
        /// <param name="sciezkaAplikacji">cieøka zainstalowanej aplikacji do sprawdzenia plikÛw</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="maxKolejnoscPlikuDoZmianyPrzezStarter">Numer pliku, ktÛrego (wraz z kolejnymi) nie naleøy zmieniaÊ przez aplikacjÍ KOLEx, jako øe
        /// bÍdzie to wykonywane przez starter konfig.exe po zakoÒczeniu sesji</param>
        /// <param name="plikINI">Nazwa pliku ze zmiennymi lokalnymi w postaci lista par nazwa_zmiennej=wartoúÊ</param>
        /// <param name="wersjaBiezaca">Wersja aplikacji</param>
        /// <param name="dataProdukcjiOstatnioWgranejAkt">Data produkcji ostatnio pobranej i wgranej aktualizacji</param>
        /// <param name="dataLicencjiDo">Data koÒca aktualnej licencji</param>
        /// <param name="info">Komunikat o b≥Ídzie</param>
        /// <returns>true - istniejπ nowe pliki dostÍpne do pobrania, false - brak nowych plikÛw</returns>
        public bool SprawdzAktualizacje(
            string serwer, string baza, string login, string haslo,
            Guid idAplikacji, string nazwaAplikacji, string rejestrAplikacji, string sciezkaAplikacji,
            Guid idInstalacji, int maxKolejnoscPlikuDoZmianyPrzezStarter, string plikINI,
            string wersjaBiezaca, DateTime? dataProdukcjiOstatnioWgranejAkt,
            DateTime dataLicencjiDo, out string info)
        {
            // Check mode: the date is passed by reference to the shared body, but the change stays
            // in a local copy and never reaches the caller.
            return SprawdzWyswietlAktualizacjeInternal(false,
                serwer, baza, login, haslo,
                idAplikacji, nazwaAplikacji, rejestrAplikacji, sciezkaAplikacji,
                idInstalacji, maxKolejnoscPlikuDoZmianyPrzezStarter, plikINI,
                wersjaBiezaca, ref dataProdukcjiOstatnioWgranejAkt,
                dataLicencjiDo, false, out info);
        }

        /// <summary>
        /// SprawdziÊ czy wystÍpuj• jakiú aktualizacje zdefiniowane w KOLEx i ewentualnie wyúwietliÊ opcje
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="baza">Baza na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Unikalne ID aplikacji</param>
        /// <param name="nazwaAplikacji">Nazwa aplikacji</param>
        /// <param name="rejestrAplikacji">Nazwa rejestru aplikacji AARP</param>
        /// <param name="sciezkaAplikacji">cieøka zainstalowanej aplikacji do sprawdzenia plikÛw</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="maxKolejnoscPlikuDoZmianyPrzezStarter">Numer pliku, ktÛrego (wraz z kolejnymi) nie naleøy zmieniaÊ przez aplikacjÍ KOLEx, jako øe
        /// bÍdzie to wykonywane przez starter konfig.exe po zakoÒczeniu sesji</param>
        /// <param name="plikINI">Nazwa pliku ze zmiennymi lokalnymi w postaci lista par nazwa_zmiennej=wartoúÊ</param>
        /// <param name="wersjaBiezaca">Wersja aplikacji</param>
        /// <param name="dataProdukcjiOstatnioWgranejAkt">Data produkcji ostatnio pobranej i wgranej aktualizacji</param>
        /// <param name="dataLicencjiDo">Data koÒca aktualnej licencji</param>
        /// <param name="czyF8">Czy wywo≥ane po naciúniÍciu F8</param>
        public bool WyswietlAktualizacje(
            string serwer, string baza, string login, string haslo,
            Guid idAplikacji, string nazwaAplikacji, string rejestrAplikacji, string sciezkaAplikacji,
            Guid idInstalacji, int maxKolejnoscPlikuDoZmianyPrzezStarter, string plikINI,
            string wersjaBiezaca, ref DateTime? dataProdukcjiOstatnioWgranejAkt,
            DateTime dataLicencjiDo, bool czyF8 = false)
        {
            string bladJava;
            // Display mode: the date goes back to the caller by reference. Only the return value
            // says whether updates exist; the info text is dropped.
            return SprawdzWyswietlAktualizacjeInternal(true,
                serwer, baza, login, haslo,
                idAplikacji, nazwaAplikacji, rejestrAplikacji, sciezkaAplikacji,
                idInstalacji, maxKolejnoscPlikuDoZmianyPrzezStarter, plikINI,
                wersjaBiezaca, ref dataProdukcjiOstatnioWgranejAkt,
                dataLicencjiDo, czyF8, out bladJava);
        }

        /// <summary>
        /// Pobraêc wszystkie aktualizacje do zainstalowania
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="trybCichy">Czy uruchomiÊ instalacjÍ w trybie 'cichy' tzn. z domyúlnymi odpowiedziami,
        /// lub w tym trybie co aplikacja ma aktualnie ustawione</param>
        public void PobierzAktualizacje(string serwer, Guid idInstalacji, bool trybCichy)
        {
            int kodWJava;
            string bladJava;

            var instance = CreateCOM();
            try
            {
                instance.PobierzAktualizacje(serwer, idInstalacji.ToString("B").ToUpper(), trybCichy, out kodWJava, out bladJava);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }
            // Nonzero codes throw with the returned message; there is no boolean result here.
            if (kodWJava != 0)
                throw new ApplicationException(bladJava);
        }

        /// <summary>
        /// Wykonywanie skryptÛw (bez zmiany plikÛw)
        /// May byc wykonywane przy wgranych juø plikach
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="baza">Baza na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="login">Login</param>
        /// <param name="haslo">HasÅo</param>
        /// <param name="idAplikacji">Unikalne ID aplikacji</param>
        /// <param name="nazwaAplikacji">Nazwa aplikacji</param>
        /// <param name="rejestrAplikacji">Nazwa rejestru aplikacji AARP</param>
        /// <param name="sciezkaAplikacji">cieøka zainstalowanej aplikacji do sprawdzenia plikÛw</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="trybCichy">Czy uruchomiÊ instalacjÍ w trybie 'cichy' tzn. z domyúlnymi odpowiedziami,
        /// lub w tym trybie co aplikacja ma aktualnie ustawione</param>
        public void WykonajSkryptyAutomatyczne(
            string serwer, string baza, string login, string haslo,
            Guid idAplikacji, string nazwaAplikacji, string rejestrAplikacji, string sciezkaAplikacji,
            Guid idInstalacji, bool trybCichy,
            string plikINI, string wersjaBiezaca, DateTime? dataProdukcjiOstatnioWgranejAkt,
            DateTime dataLicencjiDo)
        {
            int kodWJava;
            string bladJava;

            var instance = CreateCOM();
            try
            {
                instance.WykonajSkryptyAutomatyczne(
                    serwer, baza, login, haslo,
                    idAplikacji.ToString("B").ToUpper(), nazwaAplikacji, rejestrAplikacji, sciezkaAplikacji,
                    idInstalacji.ToString("B").ToUpper(), trybCichy,
                    plikINI, wersjaBiezaca, dataProdukcjiOstatnioWgranejAkt?.ToString(Stale.FORMAT_DATA_CZAS) ?? string.Empty, dataLicencjiDo.ToString(Stale.FORMAT_DATA_CZAS),
                    out kodWJava, out bladJava);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }
            if (kodWJava != 0)
                throw new ApplicationException(bladJava);
        }

        /// <summary>
        /// The fixed server from the constructor wins over the per-call server whenever it is
        /// non-empty.
        /// </summary>
        private string KOLEx2Host(string serwer)
        {
            return !string.IsNullOrEmpty(_SerwerKOLEx) ? _SerwerKOLEx : serwer;
        }

        /// <summary>
        /// Pobiera listÍ komunikatÛw
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="idKomunikatu">Unikalne id komunikatu</param>
        /// <param name="dataWprPocz">Wprowadzono od</param>
        /// <param name="dataWprKon">Wprowadzono od</param>
        /// <param name="dataOdPocz">Obowi±zuje od</param>
        /// <param name="dataOdKon">Obowi±zuje od</param>
        /// <param name="dataDoPocz">Obowi±zuje do</param>
        /// <param name="dataDoKon">Obowi±zuje do</param>
        /// <param name="status">Status</param>
        /// <param name="naWierzchu">Na wierzchu</param>
        /// <param name="anulowany">Anulowany</param>
        /// <returns>Lista Komunikatow</returns>
        public Komunikat[] ListaKomunikatow(
            string serwer,
            Guid idInstalacji,
            Guid? idKomunikatu = null,
            DateTime? dataWprPocz = null,
            DateTime? dataWprKon = null,
            DateTime? dataOdPocz = null,
            DateTime? dataOdKon = null,
            DateTime? dataDoPocz = null,
            DateTime? dataDoKon = null,
            string status = null,
            bool? naWierzchu = null,
            bool? anulowany = null
            )
        {
            int kodWJava;

            // Each optional filter is written only when it has a value. For dates and flags the
            // matching Specified property must also be set, or XmlSerializer leaves the element
            // out.
            var input = new ListaKomunikatow
            {
                IdInstalacji = idInstalacji.ToString("B").ToUpper()
            };

            if (idKomunikatu.HasValue)
                input.IdKomunikatu = idKomunikatu.Value.ToString("B").ToUpper();

            if (dataWprPocz.HasValue)
            {
                input.DataWprPocz = dataWprPocz.Value;
                input.DataWprPoczSpecified = true;
            }

            if (dataWprKon.HasValue)
            {
                input.DataWprKon = dataWprKon.Value;
                input.DataWprKonSpecified = true;
            }
            
            if (dataOdPocz.HasValue)
            {
                input.DataOdPocz = dataOdPocz.Value;
                input.DataOdPoczSpecified = true;
            }
            
            if (dataOdKon.HasValue)
            {
                input.DataOdKon = dataOdKon.Value;
                input.DataOdKonSpecified = true;
            }
            
            if (dataDoPocz.HasValue)
            {
                input.DataDoPocz = dataDoPocz.Value;
                input.DataDoPoczSpecified = true;
            }
            
            if (dataDoKon.HasValue)
            {
                input.DataDoKon = dataDoKon.Value;
                input.DataDoKonSpecified = true;
            }
            
            // An empty status string is treated the same as null and left out.
            if (!string.IsNullOrEmpty(status))
                input.Status = status;
            
            if (naWierzchu.HasValue)
            {
                // Flags are sent as the BOOL enum, not as bool, to match the schema of the
                // request.
                input.NaWierzchu = naWierzchu.Value ? BOOL.TAK : BOOL.NIE;
                input.NaWierzchuSpecified = true;
            }
            if (anulowany.HasValue)
            {
                input.Anulowany = anulowany.Value ? BOOL.TAK : BOOL.NIE;
                input.AnulowanySpecified = true;
            }

            var inputXML = Uzytki.ObiektDoXml(typeof(ListaKomunikatow), input, true);
            // Notice calls use the KOLEx2_KLI COM object directly instead of CreateCOM, so the
            // transaction setting is not applied to them.
            IKOLEx2_KLI instance = new KOLEx2_KLI();

            string output;
            try
            {
                instance.Host = KOLEx2Host(serwer);
                kodWJava = instance.ListaKomunikatow(inputXML, out output);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }

            // On success the output is the result XML; on failure the same string is used as the
            // exception message.
            if (kodWJava == 0)
            {
                var wynik = (ListaKomunikatowWynik)Uzytki.XmlDoObiekt(typeof(ListaKomunikatowWynik), output);
                //Wyliczymy lp-ki
                for (var i = 0; i < wynik.ROWDATA.Length; i++)
                    wynik.ROWDATA[i].Lp = i + 1;
                return wynik.ROWDATA;
            }

            throw new ApplicationException(output);
        }

        /// <summary>
        /// Zmiana statusu komunikatu
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="idKomunikatu">Unikalne id komunikatu</param>
        /// <param name="status">Status</param>
        public void StatusKomunikatu(string serwer, Guid idInstalacji, Guid idKomunikatu, string status)
        {
            int kodWJava;

            var input = new StatusKomunikatu
            {
                IdKomunikatu = idKomunikatu.ToString("B").ToUpper(),
                IdInstalacji = idInstalacji.ToString("B").ToUpper(),
                Status = status
            };

            var inputXML = Uzytki.ObiektDoXml(typeof(StatusKomunikatu), input, true);
            IKOLEx2_KLI instance = new KOLEx2_KLI();
            string output;
            try
            {
                instance.Host = KOLEx2Host(serwer);
                kodWJava = instance.StatusKomunikatu(inputXML, out output);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }

            // Nonzero codes throw with the output text as the message.
            if (kodWJava != 0)
                throw new ApplicationException(output);
        }

        /// <summary>
        /// Usuniecie komunikatu
        /// </summary>
        /// <param name="serwer">Serwer bazy na ktÛrej znajizea siÍ KOLEx</param>
        /// <param name="idInstalacji">Unikalne id instalacji</param>
        /// <param name="idKomunikatu">Unikalne id komunikatu</param>
        public void UsunKomunikat(string serwer, Guid idInstalacji, Guid idKomunikatu)
        {
            int kodWJava;

            var input = new UsunKomunikat
            {
                IdKomunikatu = idKomunikatu.ToString("B").ToUpper(),
                IdInstalacji = idInstalacji.ToString("B").ToUpper()
            };

            var inputXML = Uzytki.ObiektDoXml(typeof(UsunKomunikat), input, true);
            IKOLEx2_KLI instance = new KOLEx2_KLI();
            string output;
            try
            {
                instance.Host = KOLEx2Host(serwer);
                kodWJava = instance.UsunKomunikat(inputXML, out output);
            }
            finally
            {
                Marshal.ReleaseComObject(instance);
            }

            if (kodWJava != 0)
                throw new ApplicationException(output);
        }
    }

    public static class Stale
    {
        /// <summary>
        /// Shared text format for dates sent over COM; the parse in
        /// SprawdzWyswietlAktualizacjeInternal depends on it, so both must stay the same.
        /// </summary>
        public readonly static string FORMAT_DATA_CZAS = "yyyy-MM-dd HH:mm:ss";
    }
}
