/*
 * Data access for transport management, scoped by the session. Most reads open a fresh
 * GospodarkaTransportowaDbContext, query with AsNoTracking and eager Include, and dispose the
 * context before returning; two reads go through stored procedures via GetList. The company id is
 * read from _Sesja.Parametry[Stale.ID_FIRMY] and cast to Guid, so the session must hold a Guid
 * under that key before those calls. Existence checks tell whether a transport means has rows of
 * each kind, and Dodaj, Edytuj and Usun hand writes to the ObiektDB base with this context type.
 */
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace ixroRa.WinApplication.DAL
{
    public class GospodarkaTransportowaDB : ObiektDB, IGospodarkaTransportowaDB
    {
        public GospodarkaTransportowaDB(ISesjaBazowa sesja) : base(sesja)
        {
        }

        public List<SrodekTransportu> WczytajSrodkiTransportu(Guid? idSrodkaTransportu = null)
        {
            return base.GetList<SrodekTransportu>("dbo.MGT_SRODKI_TRANSPORTU_LISTA",
                Parametr("@P_ID_FIRMY", (Guid)_Sesja.Parametry[Stale.ID_FIRMY]),
                Parametr("@P_ID_SRODKA", idSrodkaTransportu)); 
        }

        public List<PrzydzialKierowcy> WczytajPrzydzialyKierowcy(Guid idSrodkaTransportu)
        {
            // The context is disposed when the method returns, so UzytkownikST and its
            // StanowiskoUST are loaded here with Include; the returned entities are untracked, and
            // other navigation properties are not loaded by this query.
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.PrzydzialKierowcyLista.AsNoTracking()
                    .Where(k => k.IdSrodkaTransportu == idSrodkaTransportu)
                    .OrderBy(k => k.OdDnia)
                    .Include(k => k.UzytkownikST)
                    .Include(k => k.UzytkownikST.StanowiskoUST).ToList();
            }
        }

        public List<TowarzystwoUbezpieczeniowe> WczytajTowarzystwaUbezpieczeniowe()
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                // TowarzystwoUbezpieczeniowe, RodzajPolisy and RodzajBadania rows are read with no
                // company filter; insurers come ordered by their Kontrahent's IdKontrahenta.
                return db.TowarzystwoUbezpieczenioweLista.AsNoTracking()
                    .OrderBy(t => t.Kontrahent.IdKontrahenta)
                    .Include(t => t.Kontrahent).ToList();
            }
        }

        public List<RodzajPolisy> WczytajRodzajePolis()
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.RodzajPolisyLista.AsNoTracking()
                    .OrderBy(r => r.Symbol).ToList();
            }
        }

        public List<Polisa> WczytajPolisy()
        {
            // The company id is read before the context opens and kept in a local, so the query
            // compares IdFirmy against a plain Guid value rather than evaluating the session
            // lookup inside the query.
            var idFirmy = (Guid)_Sesja.Parametry[Stale.ID_FIRMY];
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.PolisaLista.AsNoTracking()
                    .Where(p => p.IdFirmy == idFirmy)
                    .OrderBy(p => p.Numer)
                    .Include(p => p.RodzajPolisy)
                    .Include(p => p.TowarzystwoUbezpieczeniowe)
                    .Include(p => p.TowarzystwoUbezpieczeniowe.Kontrahent).ToList();
            }
        }

        public List<ElementPolisy> WczytajElementyPolis(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                // Rows are filtered by transport means and sorted by Polisa.OdDnia; the Include
                // chain brings in the policy, its RodzajPolisy, the insurer and the insurer's
                // Kontrahent in one query.
                return db.ElementPolisyLista.AsNoTracking()
                    .Where(e => e.IdSrodkaTransportu == idSrodkaTransportu)
                    .OrderBy(e => e.Polisa.OdDnia)
                    .Include(e => e.Polisa)
                    .Include(e => e.Polisa.RodzajPolisy)
                    .Include(e => e.Polisa.TowarzystwoUbezpieczeniowe)
                    .Include(e => e.Polisa.TowarzystwoUbezpieczeniowe.Kontrahent).ToList();
            }
        }

        public List<RodzajBadania> WczytajRodzajeBadan()
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.RodzajBadaniaLista.AsNoTracking()
                    .OrderBy(r => r.Nazwa).ToList();
            }
        }

        public List<BadanieTechniczne> WczytajBadaniaTechniczne(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.BadanieTechniczneLista.AsNoTracking()
                    .Where(t => t.IdSrodkaTransportu == idSrodkaTransportu)                    
                    .OrderBy(t => t.WazneDoDnia)
                    .Include(t => t.RodzajBadania).ToList();
            }
        }

        public List<CelPrzejazdu> WczytajCelePrzejazdow()
        {
            var idFirmy = (Guid)_Sesja.Parametry[Stale.ID_FIRMY];
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.CelPrzejazduLista.AsNoTracking()
                    .Where(c => c.IdFirmy == idFirmy)
                    .OrderBy(c => c.OpisCelu).ToList();
            }
        }

        public List<KartaDrogowa> WczytajKartyDrogowe(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.KartaDrogowaLista.AsNoTracking()
                    .Where(d => d.IdSrodkaTransportu == idSrodkaTransportu)                    
                    .OrderBy(d => d.DataPrzejazdu)
                    .Include(d => d.CelPrzejazdu).ToList();
            }
        }

        /// <summary>
        /// Fills in the caller's KartaDrogowa in place and returns nothing: the card is attached to
        /// a new short-lived context so its references can be loaded explicitly.
        /// </summary>
        public void WczytajSzczegolyKartyDrogowej(KartaDrogowa kartaDrogowa)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                db.KartaDrogowaLista.Attach(kartaDrogowa);

                // Each reference is queried only when still null, so a card that already carries
                // UzytkownikST or OrganizacjaMPK costs no extra query for it.
                if (kartaDrogowa.UzytkownikST == null)
                    db.Entry(kartaDrogowa).Reference(d => d.UzytkownikST).Load();
                if (kartaDrogowa.OrganizacjaMPK == null)
                    db.Entry(kartaDrogowa).Reference(d => d.OrganizacjaMPK).Load();
            }
        }

        public List<RejestrSzkod> WczytajRejestrSzkod(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                // Entries are sorted by DataSzkody descending, newest first, unlike the other
                // per-transport-means lists, which sort ascending.
                return db.RejestrSzkodLista.AsNoTracking()
                    .Where(z => z.IdSrodkaTransportu == idSrodkaTransportu)
                    .OrderByDescending(z => z.DataSzkody).ToList();
            }
        }

        public List<KilometryDlaDzialu> KilometryDlaDzialow(int rok, int miesiac)
        {
            // Calls dbo.MGT_KILOMETRY_DLA_DZIALOW for the session's company with rok and miesiac
            // passed as separate ints and @P_KONTO_MPK_CEL always set to true.
            return base.GetList<KilometryDlaDzialu>("dbo.MGT_KILOMETRY_DLA_DZIALOW",
                Parametr("@P_ID_FIRMY", (Guid)_Sesja.Parametry[Stale.ID_FIRMY]),
                Parametr("@P_ROK", rok),
                Parametr("@P_MIESIAC", miesiac),
                Parametr("@P_KONTO_MPK_CEL", true)
                );
        }

        public RozliczenieKosztowDok WczytajRozliczenieKosztowDok(int rok, int miesiac)
        {
            var idFirmy = (Guid)_Sesja.Parametry[Stale.ID_FIRMY];
            // Year and month are packed into one int to match RokMiesiac: rok times 100 plus the
            // month, so month 11 of year R gives R*100+11 and the last two digits hold the month.
            var rokMiesiac = rok * 100 + miesiac;
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                // SingleOrDefault returns null when the company has no document for that month and
                // throws InvalidOperationException when more than one matches.
                return db.RozliczenieKosztowDokLista.AsNoTracking()
                    .Where(d => d.IdFirmy == idFirmy && d.RokMiesiac == rokMiesiac)
                    .SingleOrDefault();
            }
        }

        /// <summary>
        /// Each Istnieje method returns true when at least one row of its table has the given
        /// IdSrodkaTransportu, using an Any query, so no rows are loaded.
        /// </summary>
        public bool IstniejeSrodekTransportu(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.SrodekTransportuLista.AsNoTracking().Any(s => s.IdSrodkaTransportu == idSrodkaTransportu);
            }
        }

        public bool IstniejePrzydzialKierowcy(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.PrzydzialKierowcyLista.AsNoTracking().Any(k => k.IdSrodkaTransportu == idSrodkaTransportu);
            }
        }

        public bool IstniejeElementPolisy(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.ElementPolisyLista.AsNoTracking().Any(e => e.IdSrodkaTransportu == idSrodkaTransportu);
            }
        }

        public bool IstniejeBadanieTechniczne(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.BadanieTechniczneLista.AsNoTracking().Any(t => t.IdSrodkaTransportu == idSrodkaTransportu);
            }
        }

        public bool IstniejeKartaDrogowa(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.KartaDrogowaLista.AsNoTracking().Any(d => d.IdSrodkaTransportu == idSrodkaTransportu);
            }
        }

        public bool IstniejeRejestrSzkod(Guid idSrodkaTransportu)
        {
            using (var db = base.Context<GospodarkaTransportowaDbContext>())
            {
                return db.RejestrSzkodLista.AsNoTracking().Any(z => z.IdSrodkaTransportu == idSrodkaTransportu);
            }
        }
        /// <summary>
        /// Dodaj, Edytuj and Usun pass the entity, plus the optional beforeZapis callback for the
        /// first two, to the ObiektDB generic methods with GospodarkaTransportowaDbContext as the
        /// context type, and return their result.
        /// </summary>
        public bool Dodaj(object entity, Func<bool> beforeZapis = null)
        {
            return base.Dodaj<GospodarkaTransportowaDbContext>(entity, beforeZapis);
        }

        public bool Edytuj(object entity, Func<bool> beforeZapis = null)
        {
            return base.Edytuj<GospodarkaTransportowaDbContext>(entity, beforeZapis);
        }

        public bool Usun(object entity)
        {
            return base.Usun<GospodarkaTransportowaDbContext>(entity);
        }
    }
}
