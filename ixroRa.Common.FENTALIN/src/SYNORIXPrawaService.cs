using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Operacje na uprawnieniach do logowania. Dostęp do danych o prawach SYNORIX oraz prawach lokalnego systemu.
    /// </summary>
    public sealed class SYNORIXPrawaService : ServiceBazowy, ICSKPrawaService
    {
        #region Usługi

        [ServiceDependency]
        public ICSKWebService _ServiceSYNORIXWeb { get; set; }

        #endregion
        #region Bazy danych

        [ServiceDependency]
        public IUzytkownicyDB _UzytkownicyDB { get; set; }
        [ServiceDependency]
        public IFirmyDB _FirmyDB { get; set; }
        [ServiceDependency]
        public IMpzDB _MpzDB { get; set; }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="sesja">Obiekt danych sesji użytkownika.</param>
        public SYNORIXPrawaService(ISesjaBazowa sesja) : base(sesja) { }

        #endregion
        #region Aktualizacja MPZ

        /// <summary>
        /// Aktualizacja praw użytkownika firmy do działu MPZ.
        /// Zapis MPZ-ów o uprawnieniach z SYNORIX oraz usuwanie uprawnień z bazy systemu dla działów, do których użytkownik straci prawa.
        /// </summary>
        /// <param name="idFirmy">Identyfikator firmy w ixroRa.</param>
        /// <param name="idUzytkownika">Identyfikator użytkownika.</param>
        /// <param name="dostepneMpz">Lista firm i uprawnień do działu MPZ z SYNORIX.</param>
        private void AktualizujPrawaMPZ(System.Guid idFirmy, System.Guid idUzytkownika, ListaPrawMpz dostepneMpz)
        {
            // Codes read here are the MPZ rights this user currently has in the company; any code
            // missing from the SYNORIX list is revoked before the SYNORIX list is written back.
            MpzLista zMpz = _MpzDB.WczytajListeOddzialowDoZmianyPraw(idFirmy, idUzytkownika);

            // A null list gives an empty dictionary, so every current MPZ right of the user in
            // this company is revoked. A duplicate MPZ code in the SYNORIX list throws
            // ArgumentException from Add.
            SlownikPrawMpz slownikPrawMpz = new SlownikPrawMpz(dostepneMpz);

            foreach (Mpz mpz in zMpz)
            {
                if (!slownikPrawMpz.ContainsKey(mpz.Kod))
                {
                    _MpzDB.OdbierzPrawa(idFirmy, idUzytkownika, mpz.Kod);
                }
            }
            // Revocation must still run for a null list, so the early return only skips the save
            // step.
            if (dostepneMpz == null) return;
            foreach (PrawoMpz prawoMpz in dostepneMpz)
            {
                // A missing start date is stored as DateTime.MinValue and a missing end date as
                // DateTime.MaxValue, so a right with no dates counts as open at both ends.
                _MpzDB.AktualizujPrawa(idFirmy, idUzytkownika, prawoMpz.Mpz, prawoMpz.DataOd.HasValue ? prawoMpz.DataOd.Value : System.DateTime.MinValue,
                    prawoMpz.DataDo.HasValue ? prawoMpz.DataDo.Value : System.DateTime.MaxValue);
            }
        }

        #endregion
        #region Akutalizacja firm ixroRa

        /// <summary>
        /// Atualizacja praw dostępu użytkownika do firm. Jeżeli firma jest na liście dostępnych firm i nie jest widoczna, wtedy osadzenie uprawnienia
        /// dostępu. W przypadku niedostępności firmy odbieranie dostępu o tej firmie.
        /// </summary>
        /// <param name="uzytk">Użytkownik ixroRa.</param>
        /// <param name="dostepneFirmy">Listy firm, do których użytkownik ma dostęp w SYNORIX.</param>
        private void AktualizujPrawaFirmy(Uzytkownik uzytk, FirmyBazowe dostepneFirmy)
        {
            // Firms the user can see now are compared both ways with the SYNORIX list: access is taken
            // away where SYNORIX no longer grants it, and granted where it is missing.
            Firmy firmy = _FirmyDB.WczytajListeFirmDoZmianyPraw(uzytk.IdUzytkownika);
            // Throws if dostepneFirmy holds the same firm twice, assuming the dictionary is keyed
            // by IdFirmy like the lookups below.
            FirmyBazoweSlownik slownikFirmyDostepne = new FirmyBazoweSlownik(dostepneFirmy);
            FirmySlownik slownikFirmyZDostepem = new FirmySlownik(firmy);

            foreach (Firma firma in firmy)
            {
                if (!slownikFirmyDostepne.ContainsKey(firma.IdFirmy))
                {
                    _FirmyDB.AktualizujPrawa(firma.IdFirmy, uzytk.IdUzytkownika, false);
                }
            }
            // Only firms not yet visible are granted, so firms that already have access get no
            // second write.
            foreach (FirmaBazowa firma in dostepneFirmy)
            {
                if (!slownikFirmyZDostepem.ContainsKey(firma.IdFirmy))
                {
                    _FirmyDB.AktualizujPrawa(firma.IdFirmy, uzytk.IdUzytkownika, true);
                }
            }
        }

        #endregion
        #region Aktualizacja użytkownika ixroRa

        /// <summary>
        /// Dodanie użytkownika do systemu ixroRa. Nie sprawdzam czy użytkownik o takim loginie lub Synorix pracownika lub nazwiska i email już istnieją w bazie.
        /// Dodanie użytkownika z identyfikatorem pracownika istniejącego już w bazie prowadzi do zgłoszenia wyjątku w bazie danych. Dodanie użytkownika 
        /// z nazwiskiem i emailem istniejącym powoduje dodanie użytkownika z flagą wymagającą osobnej weryfikacji danych w celu wykrycia ewentualnego 
        /// błędnego przypisania kartoteki.
        /// </summary>
        /// <param name="idFirmy">Identyfikator firmy w ixroRa.</param>
        /// <param name="danePracownikaSynorix">Dane pracownika SYNORIX.</param>
        /// <param name="idDrzewa">Identyfikator drzewa menu.</param>
        /// <param name="login">Login użytkownika.</param>
        /// <returns>Obiekt danych uzytkownika.</returns>
        private Uzytkownik DodajUzytkownika(System.Guid idFirmy, DanePracownikaSynorix danePracownikaSynorix, System.Guid? idDrzewa, string login)
        {
            // A user cannot be created without a menu tree, so a SYNORIX firm right with no permission
            // group stops the whole sync for a new user.
            if (!idDrzewa.HasValue) throw new System.ApplicationException("Nie można dodać użytkownika do systemu ixroRa. Użytkownikowi nie została przypisana grupa praw dostępu do systemu ixroRa w oparciu o schematy praw zdefiniowane w SYNORIX.");

            // The identifier is made here, not in the database, so the new row can be read back by
            // it at once.
            System.Guid idUzytkownika = System.Guid.NewGuid();
            _UzytkownicyDB.DodajUzytkownika(idFirmy, idUzytkownika, idDrzewa.Value, danePracownikaSynorix.IuPracownika, login, danePracownikaSynorix.Imie, danePracownikaSynorix.Nazwisko, danePracownikaSynorix.Email);

            // Read back with filtrujAktywnych false, so a new user that is not yet active is still
            // found.
            Uzytkownik uzytkownik = _UzytkownicyDB.OdczytajUzytkownika(idUzytkownika, false);
            if (uzytkownik == null) throw new System.ApplicationException("Odczyt danych dodanego użytkownika systemu ixroRa nie powiódł się.");

            return uzytkownik;
        }

        #endregion

        #region FirmyPrawaBazy

        /// <summary>
        /// Zwraca tylko te firmy z obiektu FirmyPrawa, które występują w bazie systemu ixroRa.
        /// </summary>
        /// <param name="firmyPrawaAll">Obiekt realizujący System.Collections.Generic.List dostępnych firm z uprawnieniem.</param>
        /// <returns>Listę obiektów FirmyPrawa z tych firm, które występują w bazie danych systemu ixroRa.</returns>
        private FirmyPrawa FirmyPrawaBazy(FirmyPrawa firmyPrawaAll)
        {
            FirmyPrawa firmyPrawa = new FirmyPrawa();
            // Only the dictionary keys are used; the int values play no part here.
            System.Collections.Generic.Dictionary<System.Guid, int> slownikFirmBazy = _FirmyDB.WczytajSlownikIdentyfikatorowFirm();
            foreach (FirmaPrawo firmaPrawo in firmyPrawaAll)
            {
                // SYNORIX firms not present in this ixroRa database are dropped, so later steps never
                // write rights for an unknown firm.
                if ( slownikFirmBazy.ContainsKey(firmaPrawo.IuFirmy))
                {
                    firmyPrawa.Add(firmaPrawo);
                }
            }
            return firmyPrawa;
        }

        #endregion

        #region AktualizacjaPrawa
        /// <summary>
        /// Aktualizacja praw dostępu użytkownika do firm.
        /// </summary>
        /// <param name="login">Login użytkownika ixroRa.</param>
        /// <param name="aktualizujPrawaMPZ">Flaga określająca czy prawa do oddziałów MPZ mają być aktualizowane.</param>
        private void DostepneFirmyAktualizacjaPraw(string login, bool aktualizujPrawaMPZ)
        {
            SynorixPrawaPracownika prawa = _ServiceSYNORIXWeb.PracownikZwrocPrawa(login);
            if (prawa == null) throw new System.ApplicationException($"AktualizujPrawa - błąd odczytu praw - brak obiektu.");
            // A null employee record means SYNORIX has no active employee with this login; nothing is
            // changed locally.
            if (prawa.DanePracownikaSynorix == null) throw new System.ApplicationException($"Odczyt praw nie powiódł się. Nie odnaleziono w SYNORIX aktywnego użytkownika o loginie \"{login}\".");

            // The match is by the SYNORIX employee identifier (the user's contractor id); the login is used
            // only to explain a failure.
            Uzytkownik uzytkownik = _UzytkownicyDB.OdczytajUzytkownika(prawa.DanePracownikaSynorix.IuPracownika, identyfikatorKontrahenta: true);
            if (uzytkownik == null)
            {
                //szukanie użytkownika za pomocą loginu tylko po to, żeby podać przyczynę niezidentyfikowania
                uzytkownik = _UzytkownicyDB.OdczytajUzytkownika(login);
                // If a user with this login exists but is not linked to the SYNORIX employee, the sync
                // stops with an error and no new user is created for that login.
                if (uzytkownik != null)
                {
                    if (uzytkownik.IdKthAlt.HasValue) throw new System.ApplicationException($"W systemie ixroRa istnieje użytkownik o loginie \"{login}\" powiązany z użytkownikiem innym niż w SYNORIX.");
                    else throw new System.ApplicationException($"Użytkownik systemu ixroRa o loginie \"{login}\" nie został zweryfikowany w CBU.");
                }
            }
            FirmyBazowe firmyPrawa = new FirmyBazowe();

            if (prawa.FirmyPrawa != null)
            {
                // The SYNORIX list is replaced with its filtered form, so the caller's object also
                // loses firms unknown to ixroRa.
                prawa.FirmyPrawa = FirmyPrawaBazy(prawa.FirmyPrawa);

                foreach (FirmaPrawo firmaPrawo in prawa.FirmyPrawa)
                {
		    firmyPrawa.Add(new FirmaBazowa(firmaPrawo.IuFirmy, firmaPrawo.NazwaFirmy));

                    // A missing user is created only once, in the first kept firm, with that
                    // firm's permission group. Later firms only update rights.
                    if (uzytkownik == null)
                    {
                        uzytkownik = DodajUzytkownika(firmaPrawo.IuFirmy, prawa.DanePracownikaSynorix, firmaPrawo.IuGrupyUprawnien, login);
                    }

                    // The permission group is written for every firm, including the firm where the
                    // user was just created.
                    _UzytkownicyDB.AktualizujPrawaUzytkownika(firmaPrawo.IuFirmy, uzytkownik.IdUzytkownika, firmaPrawo.IuGrupyUprawnien);
                    if (aktualizujPrawaMPZ)
                    {
                        AktualizujPrawaMPZ(firmaPrawo.IuFirmy, uzytkownik.IdUzytkownika, firmaPrawo.ListaPrawMpz);
                    }
                }
            }

            // Reached when the user did not exist and SYNORIX granted no firm known to ixroRa, so there
            // was nowhere to create the user.
            if (uzytkownik == null) throw new System.ApplicationException($"Brak praw do logowania dla użytkownika o loginie \"{login}\".");

            // Runs after the loop so that firms dropped by FirmyPrawaBazy also lose access.
            AktualizujPrawaFirmy(uzytkownik, firmyPrawa);
        }

        /// <summary>
        /// Aktualizacja praw dostępu użytkownika do firm i MPZ w bazie ixroRa.
        /// </summary>
        /// <param name="login">Login użytkownika.</param>
        void ICSKPrawaService.AktualizujPrawa(string login) => DostepneFirmyAktualizacjaPraw(login, true);

        /// <summary>
        /// Aktualizacja praw dostępu użytkownika do firm i opcjonalnie do MPZ w bazie ixroRa.
        /// </summary>
        /// <param name="login">Login użytkownika.</param>
        /// <param name="aktualizujPrawaMPZ">Flaga określająca czy prawa do oddziałów MPZ mają być aktualizowane.</param>
        void ICSKPrawaService.AktualizujPrawa(string login, bool aktualizujPrawaMPZ) => DostepneFirmyAktualizacjaPraw(login, aktualizujPrawaMPZ);
        #endregion

    }
}
