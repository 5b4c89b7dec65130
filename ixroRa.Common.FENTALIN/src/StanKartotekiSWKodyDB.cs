/*
 * Reads, adds and removes code records tied to an organization and a stock confirmation, using an
 * Entity Framework context that each public method opens and disposes itself. Reads join each code
 * with its SKod row to copy Symbol, a property the model does not store. Adding checks that a
 * number is present, trims it and checks it with a stored procedure. It then refuses a record
 * whose four-part key already exists and only then saves.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiSWKodyDB : ObiektDB, IStanKartotekiSWKodyDB
    {
        #region Konstruktor

        public StanKartotekiSWKodyDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        #endregion
        
        /// <summary>
        /// Returns every code matching the filter's organization and confirmation; when none match,
        /// the collection comes back empty.
        /// </summary>
        public PotwierdzenieStanuSWKody WczytajKodyNadwyzek(StanKartotekiSalonikuFiltrEventArgs e)
        {
            PotwierdzenieStanuSWKody kody = new PotwierdzenieStanuSWKody();

            using (var context = base.Context<StanKartotekiSWKodyDbContext>())
            {
                var query = 
                    from kod in context.KodyNadwyzek
                    join sk in context.SKody on kod.IdKodu equals sk.IdKodu
                    where kod.IdOrganizacji == e.IdOrganizacji &&
                          kod.IdPotwierdzeniaStanuSW == e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW
                    select new { kod, sk } ;

                // AsEnumerable moves the projection into memory, because LINQ to Entities cannot
                // translate a statement lambda that sets Symbol on the entity.
                kody.AddRange(
                    query.AsEnumerable().Select((tmp) =>
                    {
                        tmp.kod.Symbol = tmp.sk.Symbol;
                        return tmp.kod;
                    })
                    );
            }

            return kody;
        }
        
        /// <summary>
        /// Takes the caller's context so that DodajKodNadwyzki can do the duplicate check and the
        /// insert in one context. It matches the full key and returns null when no row exists.
        /// </summary>
        private PotwierdzenieStanuSWKod WczytajKodNadwyzki(
            Guid idOrganizacji, int idPotwierdzeniaStanuSW, int lp, Guid idKodu,
            StanKartotekiSWKodyDbContext context )
        {
            var query =
                from kod in context.KodyNadwyzek
                join sk in context.SKody on kod.IdKodu equals sk.IdKodu
                where kod.IdOrganizacji == idOrganizacji && 
                      kod.IdPotwierdzeniaStanuSW == idPotwierdzeniaStanuSW && 
                      kod.Lp == lp &&
                      kod.IdKodu == idKodu 
                select new { kod, sk };

            return query.AsEnumerable().Select(
                (tmp) =>
                {
                    tmp.kod.Symbol = tmp.sk.Symbol;
                    return tmp.kod;
                }).SingleOrDefault();
        }
        
        public PotwierdzenieStanuSWKod WczytajKodNadwyzki(
            Guid idOrganizacji, int idPotwierdzeniaStanuSW, int lp, Guid idKodu)
        {
            using (var context = base.Context<StanKartotekiSWKodyDbContext>())
            {
                return WczytajKodNadwyzki(idOrganizacji, idPotwierdzeniaStanuSW, lp, idKodu, context);
            }
        }

        public void DodajKodNadwyzki(PotwierdzenieStanuSWKod kod)
        {
            // Null, empty and whitespace-only numbers are rejected before anything reaches the
            // database.
            if (string.IsNullOrWhiteSpace(kod.Numer))
            {
                throw new ApplicationException("Nie podano numeru kodu.");
            }

            // The trimmed value is the one checked and stored, so " 123 " becomes "123".
            kod.Numer = kod.Numer.Trim();

            // This runs before the context is opened, so the duplicate check and the insert happen
            // only after this call returns.
            base.Wykonaj("dbo.www_KODY_ZT_SPRAWDZENIE_MASKI_KODU", false,
                 base.Parametr("@P_ID_KODU", kod.IdKodu),
                 base.Parametr("@P_NUMER", kod.Numer)
            );

            using ( var context = base.Context<StanKartotekiSWKodyDbContext>())
            {
                var isNadwyzkaKod = WczytajKodNadwyzki(
                    kod.IdOrganizacji, kod.IdPotwierdzeniaStanuSW, kod.Lp, kod.IdKodu,
                    context);

                // A code with the same organization, confirmation, Lp and code id counts as a
                // duplicate, even if its number differs.
                if (isNadwyzkaKod != null)
                {
                    throw new ApplicationException("Istnieje już kod wybranego rodzaju dla nadwyżki.");
                }

                context.KodyNadwyzek.Add(kod);
                context.SaveChanges();
            }
        }

        public void UsunKodNadwyzki(PotwierdzenieStanuSWKod kod)
        {
            using ( var context = base.Context<StanKartotekiSWKodyDbContext>())
            {
                // Bez tego nie działa... 
                context.KodyNadwyzek.Attach(kod);

                // Remove works here because Attach has made this context track an entity that came
                // from outside it. The key values alone identify the row that SaveChanges deletes.
                context.KodyNadwyzek.Remove(kod);
                context.SaveChanges();
            }
        }
    }
}
