/*
 * Loads and saves the per-element rows of an SW stock confirmation for one organization. The two
 * read methods build an ordered list of confirmation elements from either the organization's ST
 * elements or its protocol elements. The branch is chosen by the Aktywne flags of the confirmation
 * and of its location: an active confirmation at an active location is merged with the stored
 * rows, an inactive location returns only stored rows, and an inactive confirmation yields unsaved
 * rows with IdPotwierdzeniaStanuSW 0. Undetermined rows are then filled from a stored confirmation
 * by IdZakupu. ZapiszElementy validates and adds, updates or deletes rows, and UsunNadmiarowe
 * deletes stored rows that no longer appear in either list.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Every database call opens its own StanKartotekiSWElementyDbContext through the base class
    /// and disposes it before returning, so no entity stays tracked between calls.
    /// </summary>
    public sealed class StanKartotekiSWElementyDB : ObiektDB, IStanKartotekiSWElementyDB
    {
        /// <summary>
        /// Supplies the previous confirmation used by PrzypiszDanePoprzedniegoPotwierdzenia.
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWDB _StanKartotekiSWDB { get; set; }

        /// <summary>
        /// Loads ST element lists, both for the whole organization and for a given set of
        /// confirmation or protocol rows.
        /// </summary>
        [ServiceDependency]
        public IElementySTDB _ElementySTDB { get; set; }

        /// <summary>
        /// Provides the user stock state from which protocol elements are read.
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiService _StanKartotekiService { get; set; }

        #region Construction ...
        public StanKartotekiSWElementyDB(ISesjaBazowa sesja) : base(sesja) { }
        #endregion

        #region Requests ...
        /// <summary>
        /// Reads the stored rows of one confirmation without tracking. A null elementyProtokolu
        /// returns protocol and non-protocol rows alike. przypisanyElementSW true keeps rows with
        /// IdSElementuSW above 0, false keeps rows with 0 or less, and null applies no filter. The
        /// query runs inside the using block, and NazwaSW is set on the returned entities
        /// themselves.
        /// </summary>
        private PotwierdzenieStanuSWElementy Elementy(Guid idOrganizacji, int idPotwierdzeniaStanuSW, bool? elementyProtokolu, bool? przypisanyElementSW)
        {
            PotwierdzenieStanuSWElementy potwierdzenieStanuSWElementy = new PotwierdzenieStanuSWElementy();
            using (var context = this.Context<StanKartotekiSWElementyDbContext>())
            {
                var query = from psse in context.Elementy.AsNoTracking()
                            join seswJoin in context.SElementySW.AsNoTracking() on psse.IdSElementuSW equals seswJoin.IdSElementuSW into seswGroup
                            from sesw in seswGroup.DefaultIfEmpty()
                            where psse.IdOrganizacji == idOrganizacji && psse.IdPotwierdzeniaStanuSW == idPotwierdzeniaStanuSW
                            select new { psse, sesw };

                if (elementyProtokolu.HasValue)
                    query = query.Where(tmp => tmp.psse.ElementProtokolu == elementyProtokolu);
                // The if/else below binds to the inner if, so the else case means a value of
                // false, not a missing value.
                if (przypisanyElementSW.HasValue)
                    if (przypisanyElementSW.Value)
                        query = query.Where(tmp => tmp.psse.IdSElementuSW > 0);
                    else
                        query = query.Where(tmp => tmp.psse.IdSElementuSW <= 0);

                // The left join with SElementySW keeps confirmation rows whose IdSElementuSW has
                // no matching SW element, including rows with 0. NazwaSW is filled from the full
                // name of the SW element.
                potwierdzenieStanuSWElementy.AddRange(query.AsEnumerable().Select(tmp => { tmp.psse.NazwaSW = tmp.sesw?.NazwaPelna; return tmp.psse as PotwierdzenieStanuSWElement; }));
            }
            return potwierdzenieStanuSWElementy;
        }

        /// <summary>
        /// Filter-based shortcut that reads from the filter's own confirmation and never filters on
        /// SW assignment.
        /// </summary>
        private PotwierdzenieStanuSWElementy Elementy(StanKartotekiSalonikuFiltrEventArgs e, bool? elementyProtokolu)
        {
            return Elementy(e.IdOrganizacji, e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW, elementyProtokolu, null);
        }

        /// <summary>
        /// Przypisanie danych z ostatniego potwierdzenia do elementów (nieokreślonych) bieżącego potwierdzenia.
        /// </summary>
        /// <param name="elementy">Elementy bieżącego potwierdzenia. Po wywołaniu metody wartości nieokreślonych elementów mogą być aktualizowane danymi z poprzedniego potwierdzenia.</param>
        private void PrzypiszDanePotwierdzenia(IEnumerable<PotwierdzenieStanuSWElement> elementy, Guid idOrganizacji, int idPotwierdzeniaStanuSW)
        {
            // Only rows with no Status and IdSElementuSW exactly 0 count as undetermined. This is
            // the state of the placeholders built in the read methods. The query is deferred, so
            // it is evaluated again over the passed list by the Join below.
            var newElements    = elementy.Where(psse => !psse.Status.HasValue && psse.IdSElementuSW == 0);
            if (newElements.Any())
            {
                // Only source rows that already have an SW element assigned are loaded, whether or
                // not they are protocol rows.
                var oldElements    = Elementy(idOrganizacji, idPotwierdzeniaStanuSW, null, true);

                // The inner join on IdZakupu leaves undetermined rows without a source match
                // unchanged. If several source rows share an IdZakupu, AktualizujDane runs once
                // for each of them, in join order.
                foreach (var tmp in newElements.Join(
                    oldElements,
                    newElem => newElem.IdZakupu,
                    oldElem => oldElem.IdZakupu,
                    (newElem, oldElem) => new
                    {
                        newElem,
                        oldElem
                    }))
                    tmp.newElem.AktualizujDane(tmp.oldElem);
            }
        }

        /// <summary>
        /// Przypisanie danych z ostatniego potwierdzenia do elementów (nieokreślonych) bieżącego potwierdzenia.
        /// </summary>
        /// <param name="elementy">Elementy bieżącego potwierdzenia. Po wywołaniu metody wartości nieokreślonych elementów mogą być aktualizowane danymi z poprzedniego potwierdzenia.</param>
        private void PrzypiszDanePoprzedniegoPotwierdzenia(IEnumerable<PotwierdzenieStanuSWElement> elementy, Guid idOrganizacji, int idPotwierdzeniaStanuSW)
        {
            // When there is no previous confirmation, the elements are left exactly as passed.
            var poprzednie = _StanKartotekiSWDB.PoprzedniePotwierdzenieStanuSW(idPotwierdzeniaStanuSW);
            if (poprzednie != null)
                PrzypiszDanePotwierdzenia(elementy, idOrganizacji, poprzednie.IdPotwierdzeniaStanuSW);
        }

        /// <summary>
        /// Loads the organization's whole ST element list, which is the base for the active and
        /// inactive branches of WczytajElementyST.
        /// </summary>
        private ElementyST ElementyStLista(StanKartotekiSalonikuFiltrEventArgs e)
        {
            return _ElementySTDB.WczytajListeElementowST(null, null, e.IdOrganizacji, null, FiltrPunktowZewnetrznych.Brak, false, true);
        }

        /// <summary>
        /// Builds rows only from what is already stored for the confirmation, with the requested
        /// protocol flag. An inner join with the ST elements loaded for those rows drops any stored
        /// row without an ST match. Each kept row gets its name, characteristic and codes from the
        /// ST element, and ElementProtokolu is set to the flag. Results are sorted by name, then by
        /// IdZakupu, and appended to the caller's list.
        /// </summary>
        private void WczytajStanZatwierdzony(StanKartotekiSalonikuFiltrEventArgs e, PotwierdzenieStanuSWElementy potwierdzenieStanuSWElementy, bool elementyProtokolu)
        {
            var _Elementy_       = Elementy(e, elementyProtokolu);
            var elementySTTemp = _ElementySTDB.WczytajListeElementowST(_Elementy_, true);
            var elementySTQuery =
                from psse in _Elementy_
                join elst in elementySTTemp on psse.IdZakupu equals elst.IdZakupu
                where elst.Symbol != StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A
                orderby elst.Nazwa, elst.IdZakupu
                select new { psse, elst };
            potwierdzenieStanuSWElementy.AddRange(elementySTQuery.Select(tmp =>
                                                                         {
                                                                             tmp.psse.Nazwa = tmp.elst.Nazwa;
                                                                             tmp.psse.Charakterystyka = tmp.elst.Charakterystyka;
                                                                             tmp.psse.ElementProtokolu = elementyProtokolu;
                                                                             tmp.psse.KodyElementu = tmp.elst.KodyElementuST;
                                                                             return tmp.psse;
                                                                         }));
        }

        /// <summary>
        /// Returns a new list on every call. Each branch either fills the list or hands it to
        /// WczytajStanZatwierdzony to fill.
        /// </summary>
        public PotwierdzenieStanuSWElementy WczytajElementyST(StanKartotekiSalonikuFiltrEventArgs e)
        {
            PotwierdzenieStanuSWElementy potwierdzenieStanuSWElementy = new PotwierdzenieStanuSWElementy();
            if (e.PotwierdzenieStanuSW.Aktywne)
            {
                if (e.PotwierdzenieStanuSWLokalizacja.Aktywne)
                {
                    // Left join: every ST element keeps one row. If no stored row has its
                    // IdZakupu, a fresh placeholder is created for that element inside the lambda,
                    // so placeholders are never shared. Stored rows are read regardless of their
                    // protocol flag.
                    var elementyQuery = from elst in ElementyStLista(e) //pobranie wszystkich elementów ewidencjonowanych i nie potwierdzonych poprzednio
                                        join psse in Elementy(e, null) on elst.IdZakupu equals psse.IdZakupu into elemGroup //pobranie potwierdzenia wraz ze zgrupowaniem w celu wypełnienia braków (elementy nowe)
                                        from eg in elemGroup.DefaultIfEmpty(new PotwierdzenieStanuSWElement()
                                        {
                                            IdOrganizacji = e.IdOrganizacji,
                                            IdPotwierdzeniaStanuSW = e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW,
                                            IdZakupu = elst.IdZakupu,
                                            IdSElementuSW = 0,
                                            NazwaSW = "< nie wybrano >",
                                            ElementProtokolu = false
                                        })
                                        let elem = new { elst, eg }
                                        where elem.elst.Symbol != StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A
                                        orderby elem.elst.Nazwa, elem.elst.IdZakupu
                                        select elem.eg.AktualizujDane(elem.elst);
                    // Enumerating the query here runs AktualizujDane on every row, passing the ST
                    // element.
                    potwierdzenieStanuSWElementy.AddRange(elementyQuery);
                    // Placeholders and stored rows still lacking Status and SW element are filled
                    // from the confirmation returned by PoprzedniePotwierdzenieStanuSW, not from
                    // the current one.
                    PrzypiszDanePoprzedniegoPotwierdzenia(potwierdzenieStanuSWElementy, e.IdOrganizacji, e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW);
                }
                else
                    WczytajStanZatwierdzony(e, potwierdzenieStanuSWElementy, false);
            }
            else
            {
                // With an inactive confirmation, nothing stored is merged. Every ST element except
                // those with the excluded symbol becomes an unsaved row with
                // IdPotwierdzeniaStanuSW 0 and an empty NazwaSW.
                var elementyQuery = from elst in ElementyStLista(e)
                                    where elst.Symbol != StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A
                                    orderby elst.Nazwa, elst.IdZakupu
                                    select new PotwierdzenieStanuSWElement()
                                    {
                                        IdOrganizacji = e.IdOrganizacji,
                                        IdPotwierdzeniaStanuSW = 0,
                                        IdZakupu = elst.IdZakupu,
                                        IdSElementuSW = 0,
                                        NazwaSW = string.Empty
                                    }.AktualizujDane(elst);
                potwierdzenieStanuSWElementy.AddRange(elementyQuery);
                // Unlike the active branch, these rows are filled from the filter's own
                // confirmation id. Only its rows with an assigned SW element are used.
                PrzypiszDanePotwierdzenia(potwierdzenieStanuSWElementy, e.IdOrganizacji, e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW);
            }
            return potwierdzenieStanuSWElementy;
        }

        /// <summary>
        /// Reads the protocol elements through the stock service and tags each one with the Symbol
        /// of its ST element, which the exclusion filters in WczytajElementyProtokolow need. The
        /// filter is sorted by inventory number and uses int.MaxValue as its last argument. It is
        /// scoped by the organization and the partner's IdKthAltPartnera.
        /// </summary>
        private ElementyProtokolowIKP ElementyProtokolowLista(StanKartotekiSalonikuFiltrEventArgs e)
        {
            var elementyProtokolowLista = new ElementyProtokolowIKP();
            var stanKartotekiFiltr = new StanKartotekiFiltrEventArgs(EnumStanKartotekiSortowanieSt.NrInwentarzowy, string.Empty, string.Empty, string.Empty, FiltrPunktowZewnetrznych.Brak, false, false, int.MaxValue);
            stanKartotekiFiltr.IdOrganizacjiLok = e.IdOrganizacji;
            stanKartotekiFiltr.IdKthAltUzytkownika = e.IdKthAltPartnera;
            // The user stock state is cleared before it is read, so the read that follows starts
            // from a cleared state.
            _StanKartotekiService.WyczyscStanKartotekiUzytkownika();
            var stanKartotekiUzytkownika = _StanKartotekiService.OdczytajStanKartotekiUzytkownika(stanKartotekiFiltr);
            var elementyProtokolowIKP = stanKartotekiUzytkownika.ElementyProtokolowIKP;
            var elementyST = _ElementySTDB.WczytajListeElementowST(elementyProtokolowIKP, false);
            // Inner join: a protocol element whose IdZakupu has no ST element is left out of the
            // result.
            var elementyProtokolowQuery = from epro in elementyProtokolowIKP
                                          join elst in elementyST on epro.IdZakupu equals elst.IdZakupu
                                          select new { epro, elst };
            elementyProtokolowLista.AddRange(elementyProtokolowQuery.Select(tmp =>
                                                                            {
                                                                                tmp.epro.Symbol = tmp.elst.Symbol;
                                                                                return tmp.epro as ElementProtokoluIKP;
                                                                            }));
            return elementyProtokolowLista;
        }

        /// <summary>
        /// Mirrors WczytajElementyST but takes protocol elements as its base. Its placeholders
        /// therefore carry ElementProtokolu true, and WczytajStanZatwierdzony is called with true.
        /// </summary>
        public PotwierdzenieStanuSWElementy WczytajElementyProtokolow(StanKartotekiSalonikuFiltrEventArgs e)
        {
            PotwierdzenieStanuSWElementy potwierdzenieStanuSWElementy = new PotwierdzenieStanuSWElementy();
            if (e.PotwierdzenieStanuSW.Aktywne)
            {
                if (e.PotwierdzenieStanuSWLokalizacja.Aktywne)
                {
                    // Left join of protocol elements with all stored rows of the confirmation.
                    // Unmatched protocol elements get their own placeholder, marked as a protocol
                    // element with no SW element chosen.
                    var elementyProtokolowQuery = from epro in ElementyProtokolowLista(e) //pobranie wszystkich elementów ewidencjonowanych i nie potwierdzonych poprzednio
                                                  join psse in Elementy(e, null) on epro.IdZakupu equals psse.IdZakupu into elemGroup //pobranie potwierdzenia wraz ze zgrupowaniem w celu wypełnienia braków (elementy nowe)
                                                  from eg in elemGroup.DefaultIfEmpty(new PotwierdzenieStanuSWElement()
                                                  {
                                                      IdOrganizacji = e.IdOrganizacji,
                                                      IdPotwierdzeniaStanuSW = e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW,
                                                      IdZakupu = epro.IdZakupu,
                                                      IdSElementuSW = 0,
                                                      NazwaSW = "< nie wybrano >",
                                                      ElementProtokolu = true
                                                  })
                                                  let elem = new { epro, eg }
                                                  where elem.epro.Symbol != StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A
                                                  orderby elem.epro.Nazwa, elem.epro.IdZakupu
                                                  select elem.eg.AktualizujDane(elem.epro);
                    potwierdzenieStanuSWElementy.AddRange(elementyProtokolowQuery);
                    // Undetermined rows are filled from the previous confirmation, as in the ST
                    // branch.
                    PrzypiszDanePoprzedniegoPotwierdzenia(potwierdzenieStanuSWElementy, e.IdOrganizacji, e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW);
                }
                else
                    WczytajStanZatwierdzony(e, potwierdzenieStanuSWElementy, true);
            }
            else
            {
                // Inactive confirmation: unsaved rows with IdPotwierdzeniaStanuSW 0 are built from
                // the protocol elements that survive the symbol filter.
                var elementyProtokolow = ElementyProtokolowLista(e);
                var elementyProtokolowQuery = from epro in elementyProtokolow
                                              where epro.Symbol != StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A
                                              orderby epro.Nazwa, epro.IdZakupu
                                              select new PotwierdzenieStanuSWElement()
                                              {
                                                  IdOrganizacji = e.IdOrganizacji,
                                                  IdPotwierdzeniaStanuSW = 0,
                                                  IdZakupu = epro.IdZakupu,
                                                  IdSElementuSW = 0,
                                                  NazwaSW = string.Empty
                                              }.AktualizujDane(epro);
                potwierdzenieStanuSWElementy.AddRange(elementyProtokolowQuery);
                PrzypiszDanePotwierdzenia(potwierdzenieStanuSWElementy, e.IdOrganizacji, e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW);
            }
            return potwierdzenieStanuSWElementy;
        }
        #endregion

        #region Commands ...
        /// <summary>
        /// Processes all elements in one context and saves them in one call. A validation exception
        /// thrown part-way through leaves earlier elements unsaved, because SaveChanges is never
        /// reached. wszystkie forces every element to be stored. stanDlaPartnera and stanDlaMR
        /// decide which comment column is written for rows that already exist.
        /// </summary>
        public void ZapiszElementy(PotwierdzenieStanuSWElementy elementy, bool wszystkie, bool stanDlaPartnera, bool stanDlaMR)
        {
            using (var context = this.Context<StanKartotekiSWElementyDbContext>())
            {
                foreach (var element in elementy)
                {
                    // One query per element on the key organization, confirmation and IdZakupu
                    // decides between insert and update. SingleOrDefault throws if the key matches
                    // more than one stored row.
                    var entityState = context.Elementy.AsNoTracking().Where(psse => psse.IdOrganizacji == element.IdOrganizacji && psse.IdPotwierdzeniaStanuSW == element.IdPotwierdzeniaStanuSW && psse.IdZakupu == element.IdZakupu).SingleOrDefault() != null ? EntityState.Modified : EntityState.Added;
                    // Comments are trimmed and whitespace-only ones become null, so "  " counts as
                    // no comment in the test below.
                    element.KomentarzPartnera = element.KomentarzPartnera?.Trim();
                    element.KomentarzMR = element.KomentarzMR?.Trim();
                    if (element.KomentarzPartnera == string.Empty) element.KomentarzPartnera = null;
                    if (element.KomentarzMR == string.Empty) element.KomentarzMR = null;
                    // A row is stored when wszystkie is set or it carries information. That means
                    // an SW element not taken from the previous confirmation, a status, or a
                    // comment. Example: with IdSElementuSW 5 and SWElementPoprzedniePotwierdzenie
                    // true, and no status or comments, the row counts as empty.
                    if (wszystkie
                        || ((element.IdSElementuSW > 0 && !element.SWElementPoprzedniePotwierdzenie) || element.Status.HasValue
                            || !string.IsNullOrEmpty(element.KomentarzPartnera)
                            || !string.IsNullOrEmpty(element.KomentarzMR)))
                    {
                        // Any row that is stored must carry a Yes/No status. The message depends
                        // on whether all rows were required.
                        if (!element.Status.HasValue)
                            if (wszystkie)
                                throw new ApplicationException("Wymagane jest określenie dla każdego elementu czy jest on na stanie (Tak / Nie).");
                            else
                                throw new ApplicationException("Wymagane jest określenie czy element jest na stanie (Tak / Nie) jeśli wybrano rodzaj elementu lub wypełniono komentarz");
                        // A row marked as in stock must have an SW element. A row marked as not in
                        // stock may keep IdSElementuSW 0.
                        if (element.Status.Value && element.IdSElementuSW == 0)
                            throw new ApplicationException("Dla elementów na stanie wymagane jest przypisanie rodzaju.");
                        switch (entityState)
                        {
                            // Insert writes every mapped property, including both comments,
                            // whatever the flags say.
                            case EntityState.Added:
                                context.Elementy.Add(element);
                                break;
                            // The detached element is attached and only the listed columns are
                            // flagged, so other stored columns keep their values. Each comment
                            // column is written only when its flag is true.
                            case EntityState.Modified:
                                context.Elementy.Attach(element);
                                context.Entry(element).Property(e => e.IdSElementuSW).IsModified = true;
                                context.Entry(element).Property(e => e.Status).IsModified = true;
                                context.Entry(element).Property(e => e.KomentarzPartnera).IsModified = stanDlaPartnera;
                                context.Entry(element).Property(e => e.KomentarzMR).IsModified = stanDlaMR;
                                context.Entry(element).Property(e => e.ElementProtokolu).IsModified = true;
                                break;
                        }
                    }
                    else
                    {
                        // An existing row that no longer carries information is deleted. It must
                        // be attached first, because Remove works only on an entity the context
                        // tracks.
                        if (entityState == EntityState.Modified)
                        {
                            context.Elementy.Attach(element);
                            context.Elementy.Remove(element);
                        }
                    }
                }
                // Inserts, updates and deletes collected for all elements are sent in this single
                // call.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes stored rows of the filter's confirmation whose IdZakupu appears in neither list.
        /// Example: with stored IdZakupu 1, 2 and 3, an ST list holding 1 and a protocol list
        /// holding 3, only row 2 is removed.
        /// </summary>
        public void UsunNadmiarowe(StanKartotekiSalonikuFiltrEventArgs e, PotwierdzenieStanuSWElementy elementyST, PotwierdzenieStanuSWElementy elementyProtokolow)
        {
            using (var context = this.Context<StanKartotekiSWElementyDbContext>())
            {
                // Rows are read with tracking here, so Remove can act on them directly without
                // Attach.
                foreach (var elem in context.Elementy.Where(psse => psse.IdOrganizacji == e.IdOrganizacji && psse.IdPotwierdzeniaStanuSW == e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW))
                    if (elementyST.Find(elst => elst.IdZakupu == elem.IdZakupu) == null && elementyProtokolow.Find(epro => epro.IdZakupu == elem.IdZakupu) == null)
                        context.Elementy.Remove(elem);
                // All removals are committed together.
                context.SaveChanges();
            }
        }
        #endregion
    }
}
