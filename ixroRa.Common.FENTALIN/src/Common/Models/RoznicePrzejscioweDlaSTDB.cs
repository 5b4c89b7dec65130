/*
 * Builds the temporary-difference report with one LINQ to Entities query. For the given month, the
 * query pairs each asset's balance plan row with its tax plan row and joins its document element,
 * asset group, location and organization. Optional filters then narrow the query before it is
 * ordered and projected to RoznicaPrzejsciowaDlaST. When child organizations are requested, the
 * organization subtree is expanded in memory first, and the resulting id list is passed into the
 * query.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Narzedzia;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa odpowiedzialna za połączenie z bazą danych i wczytanie raportu
    /// Aspekty podatkowe amortyzacji.
    /// </summary>
    public class RoznicePrzejscioweDlaSTDB : BaseDAL, IRoznicePrzejscioweDlaSTDB
    {
        /// <summary>
        /// Balance and tax values of the firm's assets for one month of the depreciation plan, with
        /// the location of each asset. A null organization or group leaves that filter open; with
        /// podrzedneOrganizacje the child locations count too, with podrzedneGrupySr every group whose
        /// number starts with nrGrupySr. The four flags choose the card kinds (fixed assets or WNiP,
        /// one-off or periodic write-off); an empty list of ownership types leaves that filter open.
        /// </summary>
        public List<RoznicaPrzejsciowaDlaST> Generuj(int rok, int miesiac,
            Guid? idOrganizacji, bool podrzedneOrganizacje,
            Guid? idGrupySr, string nrGrupySr, bool podrzedneGrupySr, string nrInwentarzowy,
            bool ujedn, bool uczas, bool wjedn, bool wczas,
            DateTime? dataPrzyjeciaNaStanOd, DateTime? dataPrzyjeciaNaStanDo, List<Guid> wybraneTypyWlasnosci)
        {
            // Every row is restricted to the firm in ParametryST.
            Guid idFirmy = ParametryST.IdFirmy;
            // Each asset needs two plan rows, one of the balance kind and one of the tax kind; an
            // asset that lacks either one for the month is dropped by the inner joins below.
            Guid idBilansowej = StaleST.ID_RODZAJU_AMORT_BILANSOWA;
            Guid idPodatkowej = StaleST.ID_RODZAJU_AMORT_PODATKOWA;
            // This card status marks WNiP cards; the four flags below test each card's status for
            // equality or inequality with it.
            string wnip = StaleST.STATUS_KARTOTEKI_W;

            // The context is disposed when the method returns, so the final ToList must
            // materialize the rows inside this block.
            using (RoznicePrzejscioweDlaSTDbContext dbContext = DatabaseContext<RoznicePrzejscioweDlaSTDbContext>())
            {
                // Null means no organization filter; the list is built only when an id is given.
                List<Guid> organizacje = null;
                if (idOrganizacji.HasValue)
                {
                    // The chosen organization is included even when podrzedneOrganizacje is false.
                    organizacje = new List<Guid> { idOrganizacji.Value };
                    if (podrzedneOrganizacje)
                    {
                        // Loads every organization's id and parent once, and the loop below walks
                        // this list in memory. Because the loop rereads organizacje.Count,
                        // children it appends are visited in turn. For example, if A has children
                        // B and C and B has child D, the list grows to A, B, C, D. The inequality
                        // test stops a row that is its own parent from being added again.
                        var drzewo = dbContext.Organizacje.AsNoTracking().Select(o => new { o.IdOrganizacji, IdOrganizacjiPrzodka = (Guid?)o.IdOrganizacjiPrzodka }).ToList();
                        // Breadth first: each pass adds the children of the organizations found so far.
                        for (int i = 0; i < organizacje.Count; i++)
                            organizacje.AddRange(drzewo.Where(o => o.IdOrganizacjiPrzodka == organizacje[i] && o.IdOrganizacji != organizacje[i]).Select(o => o.IdOrganizacji));
                    }
                }

                // All joins are inner, so an asset appears only if it has a document element, a
                // group, a location row whose IdZakupu is null, that location's organization and
                // both plan rows for rok and miesiac. The where clause keeps an asset only when at
                // least one of the four flags matches its card; if all four flags are false, no
                // row qualifies.
                var dane = from st in dbContext.SrodkiTrwale
                           join ed in dbContext.ElementyDok on st.IdElementuDokAlt equals ed.IdElementuDokAlt
                           join gs in dbContext.GrupySrodkow on ed.IdGrupySr equals gs.IdGrupySr
                           join lok in dbContext.Lokalizacje.Where(l => l.IdZakupu == null) on st.IdSrodka equals lok.IdSrodka
                           join org in dbContext.Organizacje on lok.IdOrganizacji equals org.IdOrganizacji
                           join bil in dbContext.PlanAmortyzacji.Where(a => a.IdRodzajuAmort == idBilansowej && a.Rok == rok && a.Miesiac == miesiac) on st.IdSrodka equals bil.IdSrodka
                           join pod in dbContext.PlanAmortyzacji.Where(a => a.IdRodzajuAmort == idPodatkowej && a.Rok == rok && a.Miesiac == miesiac) on st.IdSrodka equals pod.IdSrodka
                           where st.IdFirmy == idFirmy
                                 && ((ujedn && st.StatusKartoteki != wnip && st.TypST == StaleST.TYP_ST_UJEDN)
                                     || (uczas && st.StatusKartoteki != wnip && st.TypST == StaleST.TYP_ST_UCZAS)
                                     || (wjedn && st.StatusKartoteki == wnip && st.TypST == StaleST.TYP_ST_UJEDN)
                                     || (wczas && st.StatusKartoteki == wnip && st.TypST == StaleST.TYP_ST_UCZAS))
                           select new { st, ed, gs, lok, org, bil, pod };

                // Contains on the in-memory list is translated into an IN list of ids in SQL.
                if (organizacje != null)
                    dane = dane.Where(d => organizacje.Contains(d.lok.IdOrganizacji));
                // If podrzedneGrupySr is set and a group number is given, the id is ignored and
                // any group whose Numer begins with nrGrupySr matches, so "01" also matches "011";
                // otherwise only the exact group id matches.
                if (idGrupySr.HasValue)
                    dane = podrzedneGrupySr && !string.IsNullOrEmpty(nrGrupySr)
                        ? dane.Where(d => d.gs.Numer.StartsWith(nrGrupySr))
                        : dane.Where(d => d.gs.IdGrupySr == idGrupySr.Value);
                // This is a prefix match: "12" keeps inventory numbers such as "12/5" and "120".
                if (!string.IsNullOrEmpty(nrInwentarzowy))
                    dane = dane.Where(d => d.ed.NumerInwentarzowy.StartsWith(nrInwentarzowy));
                // Both date bounds are inclusive, and either one can be given alone.
                if (dataPrzyjeciaNaStanOd.HasValue)
                    dane = dane.Where(d => d.st.DataPrzyjeciaNaStan >= dataPrzyjeciaNaStanOd.Value);
                if (dataPrzyjeciaNaStanDo.HasValue)
                    dane = dane.Where(d => d.st.DataPrzyjeciaNaStan <= dataPrzyjeciaNaStanDo.Value);
                // A null list and an empty list both leave ownership types unfiltered.
                if (wybraneTypyWlasnosci != null && wybraneTypyWlasnosci.Count > 0)
                    dane = dane.Where(d => wybraneTypyWlasnosci.Contains(d.ed.IdTypuWlasnosci));

                // Rows are sorted by full location name and then by inventory number. The
                // projection is translated into SQL, and ToList runs the whole query here.
                return dane.OrderBy(d => d.org.NazwaPelna).ThenBy(d => d.ed.NumerInwentarzowy)
                    .Select(d => new RoznicaPrzejsciowaDlaST
                    {
                        IdOrganizacji = d.lok.IdOrganizacji,
                        LokalizacjaPelna = d.org.NazwaPelna,
                        Nazwa = d.st.Nazwa,
                        NumerInwentarzowy = d.ed.NumerInwentarzowy,
                        Charakterystyka = d.ed.Charakterystyka,
                        WartoscPoczatkowaBilans = d.bil.WartoscPoczatkowa,
                        WartoscPoczatkowaPodatk = d.pod.WartoscPoczatkowa,
                        DotychczasUmorzBilans = d.bil.DotychczasUmorz,
                        DotychczasUmorzPodatk = d.pod.DotychczasUmorz,
                        WartoscBiezacaBilans = d.bil.WartoscBiezaca,
                        WartoscBiezacaPodatk = d.pod.WartoscBiezaca
                    }).ToList();
            }
        }
    }
}
