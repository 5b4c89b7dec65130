namespace ixroRa.Common.FENTALIN
{
    using System;
    using System.Data.SqlClient;
    using ixroRa.Common.Framework;
    using ixroRa.Common.Utils;


    /// <summary>
    /// FENTALIN StanKartoteki service.
    /// </summary>
    public sealed class StanKartotekiService : ServiceBazowy, IStanKartotekiService
    {
        /// <summary>
        /// Built once in the constructor and shared by all database reads of this service.
        /// </summary>
        private IKPObslugaDbBazowa _IKPObslugaDbBazowa;
        
        /// <summary>
        /// Cached holdings; filled on first read and kept until WyczyscStanKartotekiUzytkownika
        /// clears it.
        /// </summary>
        private StanKartotekiUzytkownikaIKP _StanKartotekiUzytkownika;

        /// <summary>
        /// Initializes a new instance of StanKartotekiService.
        /// </summary>
        /// <param name="sesja">an instance of ISesjaBazowa.</param>
        public StanKartotekiService(ISesjaBazowa sesja)
            : base(sesja)
        {
            _IKPObslugaDbBazowa = new IKPObslugaDbBazowa();
        }

        /// <summary>
        /// Metoda wywołuje procedurę składowaną zhotymalizowaną do odczytu wymaganych danych dla IKP
        /// </summary>
        private Int32 OdczytajDaneInternal(Guid idKthAltFirmy, ref Guid idKthAltUzytk,
            out Guid idFirmy, out object idUzytkownikaST, out object idUzytkownika, out String komunikat)
        {
            // A new connection per call, closed by the using block even when the read throws.
            using (SqlConnection sqlConnection = _Sesja.Konfiguracja.Conn())
            {
                sqlConnection.Open();
                // Zero means success; any other value makes the caller throw with komunikat as the
                // message.
                return _IKPObslugaDbBazowa.OdczytajDane(sqlConnection, idKthAltFirmy, ref idKthAltUzytk, out idFirmy, 
                    out idUzytkownikaST, out idUzytkownika, out komunikat);
            }
        }
        
        /// <summary>
        /// Odczytuje i zapamiętuje w parametrach wybrane dane
        /// </summary>
        public void OdczytajDaneLogowanie()
        {
            /* 
            Odczytanie wszystkich niezbędnych danych (działa poprawnie dla wyszczegóknych modułów (IXRORA-916), nie pobieramy do tego id firmy z paramerów):
            1) id_firmy
            2) id_kth_alt_firmy
            3) id_kth_alt_uzytkownika
            4) id_uzytkownika
            5） id_uzytkownika_st
            */
            Guid idKthAltUzyt;
            object idUzytkownikaST;
            object idUzytkownika;

            String komunikat;
            Int32 odczytaneDane;

            // For the system company no database read is made; fixed ids are used and success (0)
            // is forced.
            if ((Guid)_Sesja.Parametry[Stale.ID_FIRMY] == StaleST.ID_FIRMY_SYSTEM)
            {
                idKthAltUzyt = StaleST.ID_KTH_ALT_KONTRAHENT_ZBIORCZY;
                idUzytkownika = StaleST.ID_UZYTKOWNIKA_ADMIN;
                // DBNull is stored rather than null, so the parameter can be passed on to the
                // database as a SQL NULL.
                idUzytkownikaST = DBNull.Value;
                komunikat = String.Empty;
                odczytaneDane = 0;
            }
            else
            {
                // Starts empty and is passed by ref, so the database routine receives it and
                // writes the user's id back.
                idKthAltUzyt = Guid.Empty;
                Guid idFirmy;
                odczytaneDane = OdczytajDaneInternal((Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_FIRMY], ref idKthAltUzyt, out idFirmy,
                    out idUzytkownikaST, out idUzytkownika, out komunikat);
            }

            // Session parameters change only on success; on failure none of the three are
            // overwritten.
            if (odczytaneDane == 0)
            {
                _Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA] = idKthAltUzyt;
                _Sesja.Parametry[Stale.ID_UZYTKOWNIKA] = idUzytkownika;
                _Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] = idUzytkownikaST;
            }
            else
            {
                throw new ApplicationException(komunikat);
            }
        }

        /// <summary>
        /// Odczytuje stan kartoteki użytkownika - lista kodów należących do IKP tego użytkownika, które występują 
        /// na dokumentach oraz ilości tych kod.
        /// </summary>
        public StanKartotekiUzytkownikaIKP OdczytajStanKartotekiUzytkownika(StanKartotekiFiltrEventArgs parametry)
        {
            // The filter only matters on the first call; later calls return the cached state
            // whatever parameters are given until it is cleared.
            if (_StanKartotekiUzytkownika == null)
            {
                // Jesli nie sprecyzowaliśmy jako filtr eventargs to tworzymy pusty stan kartoteki
                if (parametry == null)
                {
                    // A null filter yields an empty state with all three collections created, so
                    // callers need not check them for null.
                    _StanKartotekiUzytkownika = new StanKartotekiUzytkownikaIKP();
                    _StanKartotekiUzytkownika.SrodkiTrwaleIKP = new SrodkiTrwaleIKP();
                    _StanKartotekiUzytkownika.ElementyProtokolowIKP = new ElementyProtokolowIKP();
                    _StanKartotekiUzytkownika.ElementyWyposazeniaIKP = new ElementyWyposazeniaIKP();
                }
                else
                {
                    using (SqlConnection sqlConnection = _Sesja.Konfiguracja.Conn())
                    {
                        sqlConnection.Open();
                        _StanKartotekiUzytkownika = _IKPObslugaDbBazowa.OdczytajStanKartotekiUzytkownika(sqlConnection,
                            (Guid)_Sesja.Parametry[Stale.ID_FIRMY], (Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_FIRMY], parametry);
                    }
                }
            }
            return _StanKartotekiUzytkownika;
        }

        /// <summary>
        /// Od kasuje wartość _StanKartotekiUzytkownika
        /// </summary>
        public void WyczyscStanKartotekiUzytkownika()
        {
            // The next read will query again, or build an empty state if given no filter.
            _StanKartotekiUzytkownika = null;
        }
    }
}
