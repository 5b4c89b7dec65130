/*
 * Searches and loads Kontrahent entities through an Entity Framework context. One private query
 * builder serves both public searches, which differ only in a fixed type GUID and the filters they
 * pass. The single-record loads match on IdKthAlt or IdKontrahenta, can demand exactly one match,
 * and can load Adresy. ZmienStanObiegowki sets Obiegowka on one entity and saves. Each method
 * opens and disposes its own context, so results are fully read before it returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public sealed class KontrahenciDB : BaseDAL, IKontrahenciDB
    {

        /// <summary>
        /// Only rows linked through Typy to iuTypuKth are considered. Filters combine with AND, and
        /// any null or whitespace filter is skipped. Text filters match with Contains, while nip
        /// and pesel match as prefixes.
        /// </summary>
        private List<Kontrahent> WczytajKontrahentow(Guid iuTypuKth, string idKontrahenta, string nazwa, string nazwaPelna, string nip, string imie, string nazwisko, string pesel, int maxIloscKth)
        {
            if (!string.IsNullOrWhiteSpace(nip))
            {
                // Hyphens are removed before the prefix match on CNIP, so "123-45" becomes
                // "12345".
                nip = nip.Replace("-", string.Empty);
            }

            using (var db = DatabaseContext<KontrahenciDbContext>())
            {
                var query = db.Kontrahenci.AsNoTracking()
                                 .Where(kth => kth.Typy.Any(t => t.IuTypuKth == iuTypuKth));

                if (!string.IsNullOrWhiteSpace(idKontrahenta))
                {
                    query = query.Where(kth => kth.IdKontrahenta.Contains(idKontrahenta));
                }

                if (!string.IsNullOrWhiteSpace(nazwa))
                {
                    query = query.Where(kth => kth.Nazwa.Contains(nazwa));
                }

                if (!string.IsNullOrWhiteSpace(nazwaPelna))
                {
                    query = query.Where(kth => kth.NazwaPelna.Contains(nazwaPelna));
                }

                if (!string.IsNullOrWhiteSpace(nip))
                {
                    query = query.Where(kth => kth.CNIP.StartsWith(nip));
                }

                if (!string.IsNullOrWhiteSpace(imie))
                {
                    query = query.Where(kth => kth.Imie.Contains(imie));
                }

                if (!string.IsNullOrWhiteSpace(nazwisko))
                {
                    query = query.Where(kth => kth.Nazwisko.Contains(nazwisko));
                }

                if (!string.IsNullOrWhiteSpace(pesel))
                {
                    query = query.Where(kth => kth.PESEL.StartsWith(pesel));
                }

                // Ordering before Take makes the limited slice repeatable. A maxIloscKth of zero
                // or less applies no limit and returns every match.
                query = query.OrderBy(kth => kth.IdKontrahenta);

                if (maxIloscKth > 0)
                {
                    query = query.Take(maxIloscKth);
                }

                // ToList runs the query while the context is still open, before it is disposed.
                return query.ToList();
            }
        }

        public List<Kontrahent> WczytajKontrahentow(string idKontrahenta, string nazwa, string nazwaPelna, string nip, int maxIloscKth)
        {
            // Passes a fixed type GUID with only the idKontrahenta, nazwa, nazwaPelna and nip
            // filters. The three person filters are null and so are skipped.
            Guid iuTypuKth = new Guid("B7A08D81-9815-4E7A-80A7-4B266DF40685");
            return WczytajKontrahentow(iuTypuKth, idKontrahenta, nazwa, nazwaPelna, nip, null, null, null, maxIloscKth);
        }

        public List<Kontrahent> WczytajPracownikow(string idKontrahenta, string imie, string nazwisko, string pesel, int maxIloscKth)
        {
            // This is the same search with a different fixed type GUID, using the imie, nazwisko
            // and pesel filters instead.
            Guid iuTypuKth = new Guid("129C0392-D638-4951-A424-B7A2F8A4F357");
            return WczytajKontrahentow(iuTypuKth, idKontrahenta, null, null, null, imie, nazwisko, pesel, maxIloscKth);
        }

        public Kontrahent WczytajKontrahenta(Guid idKthAlt, bool details, bool required)
        {
            using (var db = DatabaseContext<KontrahenciDbContext>())
            {
                var query = db.Kontrahenci
                    .Where(kth => kth.IdKthAlt == idKthAlt);

                // When required is true, Single throws if there is no match or more than one.
                // Otherwise SingleOrDefault returns null for no match but still throws on
                // duplicates.
                var kontrahent = required
                    ? query.Single()
                    : query.SingleOrDefault();

                if (details && kontrahent != null)
                {
                    // Adresy is loaded explicitly here while the context is open; without details
                    // this method does not load it.
                    db.Entry(kontrahent).Collection(k => k.Adresy).Load();
                }

                return kontrahent;
            }
        }

        public Kontrahent WczytajKontrahenta(string idKontrahenta, bool details, bool required)
        {
            using (var db = DatabaseContext<KontrahenciDbContext>())
            {
                // This overload works like the IdKthAlt one, but matches on IdKontrahenta by exact
                // equality.
                var query = db.Kontrahenci.Where(kth => kth.IdKontrahenta == idKontrahenta);
                
                var kontrahent = required
                    ? query.Single()
                    : query.SingleOrDefault();

                if (details && kontrahent != null)
                {
                    db.Entry(kontrahent).Collection(k => k.Adresy).Load();
                }
                return kontrahent;
            }
        }

        public void ZmienStanObiegowki(Guid idKthAlt, bool? obiegowka)
        {
            using (var db = DatabaseContext<KontrahenciDbContext>())
            {
                // An unknown idKthAlt changes nothing and raises no error. This query is tracked,
                // so SaveChanges writes the change made below.
                var kontrahent = db.Kontrahenci.SingleOrDefault(k => k.IdKthAlt == idKthAlt);

                if (kontrahent != null)
                {
                    // KontrahentTypeConfiguration ignores Obiegowka and maps the OBIEGOWKA column
                    // through ObiegowkaStr instead.
                    kontrahent.Obiegowka = obiegowka;
                    db.SaveChanges();
                }
            }
        }

        #region ixroRa.Common.Utils.ISupportAppParameters

        /// <summary>
        /// Stores the supplied parameter set in the inherited ParametryST.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
        #endregion
    }

}
