/*
 * Generates the report of temporary differences between book and tax depreciation for May 2024,
 * from rows the test inserts into SQL Server. The constructor sets the connection parameters with
 * a new company id and inserts a parent location, a child location, an asset group and two assets.
 * Each asset gets a card, a document element, a location link and two plan rows through Srodek.
 * Dispose deletes those rows, dependent tables first. Generuj runs the report for 2024/5 with a
 * location, a flag for child locations and flags for fixed assets and WNIP.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using Xunit;

namespace ixroRa.Tests.FENTALIN
{
    /// <summary>
    /// Raport różnic przejściowych (bilans - podatek) za miesiąc planu amortyzacji, przez zastępczy SQL Server
    /// (.ci/start-sql.sh). Każdy przebieg zakłada własną firmę, więc dane poprzednich przebiegów nie przeszkadzają.
    /// </summary>
    public class RoznicePrzejscioweDlaSTDBTests : IDisposable
    {
        private readonly Guid _IdFirmy = Guid.NewGuid();
        private readonly Guid _IdLok = Guid.NewGuid();
        private readonly Guid _IdLokPodrz = Guid.NewGuid();
        private readonly Guid _IdGrupy = Guid.NewGuid();
        private readonly ParametryAplikacji _Parametry = new ParametryAplikacji();
        /// <summary>
        /// Ids of every asset Srodek inserts, kept so Dispose can delete their rows.
        /// </summary>
        private readonly List<Guid> _Srodki = new List<Guid>();

        public RoznicePrzejscioweDlaSTDBTests()
        {
            _Parametry.SetStr(Stale.SERWER, "127.0.0.1,14330");
            _Parametry.SetStr(Stale.BAZA, "IXRORA");
            _Parametry.SetStr(Stale.LOGIN_DB, "ixrora");
            _Parametry.SetStr(Stale.HASLO_DB, "ixrora");
            _Parametry.SetStr(Stale.ID_FIRMY, _IdFirmy.ToString());
            // The parent gets a random ancestor id and the child points at the parent. The child's
            // NAZWA_TREE holds the full path that the report later returns as LokalizacjaPelna.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_ORGANIZACJI_PRZODKA, NAZWA_TREE, MAGAZYN) VALUES (@a, @ap, 'Oddział', 'N'), (@b, @a, 'Oddział / Pokój 1', 'N')",
                P("@a", _IdLok), P("@ap", Guid.NewGuid()), P("@b", _IdLokPodrz));
            Wykonaj("INSERT INTO GRUPY_SRODKOW (ID_GRUPY_SR, ID_GRUPY_SR_PRZODKA, ID_FIRMY, NUMER, NAZWA) VALUES (@g, @gp, @f, '491', 'Zestawy komputerowe')",
                P("@g", _IdGrupy), P("@gp", Guid.NewGuid()), P("@f", _IdFirmy));
            // ST/1 sits in the child location with book values 1000/400 and tax values 1000/700
            // (initial/current). WNIP/1 sits in the parent with status W, book 500/100 and tax
            // 500/300.
            Srodek("ST/1", StaleST.STATUS_KARTOTEKI_J, _IdLokPodrz, 1000m, 400m, 1000m, 700m);
            Srodek("WNIP/1", StaleST.STATUS_KARTOTEKI_W, _IdLok, 500m, 100m, 500m, 300m);
        }

        public void Dispose()
        {
            // Rows referring to each asset are removed before its SRODKI_TRWALE row, and the group
            // and locations go last.
            foreach (Guid idSrodka in _Srodki)
            {
                Wykonaj("DELETE FROM PLAN_AMORTYZACJI WHERE ID_SRODKA = @s", P("@s", idSrodka));
                Wykonaj("DELETE FROM LOKALIZACJA WHERE ID_SRODKA = @s", P("@s", idSrodka));
                Wykonaj("DELETE FROM ELEMENTY_DOK WHERE ID_SRODKA = @s", P("@s", idSrodka));
                Wykonaj("DELETE FROM SRODKI_TRWALE WHERE ID_SRODKA = @s", P("@s", idSrodka));
            }
            Wykonaj("DELETE FROM GRUPY_SRODKOW WHERE ID_GRUPY_SR = @g", P("@g", _IdGrupy));
            Wykonaj("DELETE FROM ORGANIZACJE WHERE ID_ORGANIZACJI IN (@a, @b)", P("@a", _IdLok), P("@b", _IdLokPodrz));
        }

        private static SqlParameter P(string nazwa, object wartosc) { return new SqlParameter(nazwa, wartosc); }

        private void Wykonaj(string sql, params SqlParameter[] parametry)
        {
            // Each statement opens its own connection from the helper's connection string and the
            // SqlCredential built from _Parametry, and disposes it afterwards.
            using (var conn = new SqlConnection(SqlConnectionHelper.ConnectionString(_Parametry), SqlConnectionHelper.Credential(_Parametry)))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parametry);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private void Srodek(string numer, string status, Guid idLok, decimal wpBil, decimal wbBil, decimal wpPod, decimal wbPod)
        {
            // idAlt links the card's ID_ELEMENTU_DOK_ALT to the document element row inserted
            // next.
            Guid idSrodka = Guid.NewGuid(), idAlt = Guid.NewGuid();
            _Srodki.Add(idSrodka);
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, TYP_ST, STATUS_KARTOTEKI, DATA_PRZYJECIA_NA_STAN, Nazwa, IdGrupySr) VALUES (@s, @f, @e, @t, @st, @d, @n, @g)",
                P("@s", idSrodka), P("@f", _IdFirmy), P("@e", idAlt), P("@t", StaleST.TYP_ST_UCZAS), P("@st", status), P("@d", new DateTime(2023, 1, 10)), P("@n", "Środek " + numer), P("@g", _IdGrupy));
            Wykonaj("INSERT INTO ELEMENTY_DOK (ID_DOKUMENTU, ID_SRODKA, ID_ELEMENTU_DOK_ALT, ID_GRUPY_SR, ID_TYPU_WLASNOSCI, NUMER_EWIDENCYJNY, OPIS) VALUES (@dok, @s, @e, @g, @tw, @nr, 'opis')",
                P("@dok", Guid.NewGuid()), P("@s", idSrodka), P("@e", idAlt), P("@g", _IdGrupy), P("@tw", Guid.NewGuid()), P("@nr", numer));
            Wykonaj("INSERT INTO LOKALIZACJA (ID_LOKALIZACJI_ALT, ID_ORGANIZACJI, ID_SRODKA, ID_ZAKUPU, STATUS) VALUES (@l, @o, @s, NULL, 'A')",
                P("@l", Guid.NewGuid()), P("@o", idLok), P("@s", idSrodka));
            // Two plan rows for May 2024, one per depreciation kind. The accumulated write-off is
            // initial minus current value, for example 1000 - 400 = 600 on the book row of ST/1.
            Wykonaj("INSERT INTO PLAN_AMORTYZACJI (ID_SRODKA, ID_RODZAJU_AMORT, ROK, MIESIAC, WARTOSC_POCZATKOWA, WARTOSC_BIEZACA, WARTOSC_AMORT, WARTOSC_UMORZ, DOTYCHCZAS_UMORZ) VALUES (@s, @rb, 2024, 5, @wpb, @wbb, 0, 0, @ub), (@s, @rp, 2024, 5, @wpp, @wbp, 0, 0, @up)",
                P("@s", idSrodka), P("@rb", StaleST.ID_RODZAJU_AMORT_BILANSOWA), P("@wpb", wpBil), P("@wbb", wbBil), P("@ub", wpBil - wbBil),
                P("@rp", StaleST.ID_RODZAJU_AMORT_PODATKOWA), P("@wpp", wpPod), P("@wbp", wbPod), P("@up", wpPod - wbPod));
        }

        private List<RoznicaPrzejsciowaDlaST> Generuj(Guid? idOrganizacji, bool podrzedne, bool srodkiTrwale, bool wnip)
        {
            IRoznicePrzejscioweDlaSTDB dal = new RoznicePrzejscioweDlaSTDB { ParametryST = _Parametry };
            // srodkiTrwale feeds both fixed-asset flags and wnip feeds both WNIP flags; every
            // other filter is null or false.
            return dal.Generuj(2024, 5, idOrganizacji, podrzedne, null, null, false, null,
                srodkiTrwale, srodkiTrwale, wnip, wnip, null, null, null);
        }

        [Fact]
        public void RoznicaBilansuIPodatku()
        {
            var wynik = Generuj(null, false, true, false);
            // With no location filter and WNIP off, only ST/1 must come back.
            var st = Assert.Single(wynik);
            Assert.Equal("ST/1", st.NumerInwentarzowy);
            Assert.Equal("Oddział / Pokój 1", st.LokalizacjaPelna);
            // 600 is 1000 - 400 from the book row. The difference 400 - 700 = -300 is the book
            // current value minus the tax current value.
            Assert.Equal(600m, st.DotychczasUmorzBilans);
            Assert.Equal(400m - 700m, st.RoznicaPrzejsciowa);
        }

        [Fact]
        public void LokalizacjePodrzedneTylkoNaZyczenie()
        {
            // Filtering on the parent location: without children nothing is returned, because ST/1
            // is in the child and WNIP is off. With children ST/1 is returned, and with WNIP on as
            // well both assets are returned.
            Assert.Empty(Generuj(_IdLok, false, true, false));
            Assert.Single(Generuj(_IdLok, true, true, false));
            Assert.Equal(2, Generuj(_IdLok, true, true, true).Count);
        }
    }
}
