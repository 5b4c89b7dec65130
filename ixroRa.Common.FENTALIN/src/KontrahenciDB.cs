/*
 * Reads and updates Kontrahent rows through KontrahenciDbContext, opening and disposing one
 * context per call. The search builds a filtered, ordered, optionally capped query, the single
 * reads look up by Guid or IdKontrahenta and can load Adresy, and ZmienStanObiegowki saves one
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class KontrahenciDB : ObiektDB, IKontrahenciDB
    {
        public KontrahenciDB()
        {
        }

        public KontrahenciDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        public List<Kontrahent> WczytajKontrahentow(string idKontrahenta, string nazwa, string nazwaPelna, string nip, int maxIloscKth)
        {
            // Search results are limited to rows that have a Typy entry with this fixed IuTypuKth
            // value.
            var iuTypuKth = new Guid("B7A08D81-9815-4E7A-80A7-4B266DF40685");

            if (!string.IsNullOrWhiteSpace(nip))
            {
                // Dashes are removed before the prefix match on CNIP, so 123-45 becomes 12345.
                nip = nip.Replace("-", string.Empty);
            }

            using (var dc = Context<KontrahenciDbContext>())
            {
                // AsNoTracking because these results are only returned, not saved; each blank
                // filter below is skipped, so all-blank input returns every row of that type.
                var query = dc.Kontrahenci.AsNoTracking().Where(kth => kth.Typy.Any(t => t.IuTypuKth == iuTypuKth));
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
                    // NIP is matched as a prefix of CNIP, while the other text filters match
                    // anywhere in the value.
                    query = query.Where(kth => kth.CNIP.StartsWith(nip));
                }
                // Ordering before Take makes the cap pick the lowest IdKontrahenta values;
                // maxIloscKth of zero or less means no limit.
                query = query.OrderBy(kth => kth.IdKontrahenta);
                if (maxIloscKth > 0)
                {
                    query = query.Take(maxIloscKth);
                }

                return query.ToList();
            }
        }

        public Kontrahent WczytajKontrahenta(Guid idKthAlt, bool details, bool required)
        {
            using (var dc = Context<KontrahenciDbContext>())
            {
                var query = dc.Kontrahenci.Where(kth => kth.IdKthAlt == idKthAlt);
                // With required set, Single throws when nothing matches; otherwise a missing row
                // yields null. Both throw on more than one match.
                var kontrahent = required ? query.Single() : query.SingleOrDefault();
                if (details && kontrahent != null)
                {
                    // Adresy is loaded while the context is still open; without details the
                    // returned entity keeps an empty Adresy set.
                    dc.Entry(kontrahent)
                        .Collection(k => k.Adresy)
                        .Load();
                }
                return kontrahent;
            }
        }

        public Kontrahent WczytajKontrahenta(string idKontrahenta, bool details, bool required)
        {
            using (var dc = Context<KontrahenciDbContext>())
            {
                // Same as the Guid overload, but matched on exact IdKontrahenta.
                var query = dc.Kontrahenci.Where(kth => kth.IdKontrahenta == idKontrahenta);
                var kontrahent = required ? query.Single() : query.SingleOrDefault();
                if (details && kontrahent != null)
                {
                    dc.Entry(kontrahent)
                        .Collection(k => k.Adresy)
                        .Load();
                }
                return kontrahent;
            }
        }

        public void ZmienStanObiegowki(Guid idKthAlt, bool? obiegowka)
        {
            using (var dc = Context<KontrahenciDbContext>())
            {
                // An unknown idKthAlt changes nothing; a null obiegowka sets the property to null
                // before saving.
                var kontrahent = dc.Kontrahenci.SingleOrDefault(k => k.IdKthAlt == idKthAlt);
                if (kontrahent != null)
                {
                    kontrahent.Obiegowka = obiegowka;
                    dc.SaveChanges();
                }
            }
        }
    }
}
