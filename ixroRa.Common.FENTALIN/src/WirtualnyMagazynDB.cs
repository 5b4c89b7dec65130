/*
 * Implements the virtual warehouse service. The list comes from a stored procedure, while single
 * lookups use a short-lived untracked Entity Framework context, with company and user ids taken
 * from ParametryST.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WirtualnyMagazynDB : ObiektDB, IWirtualnyMagazynDB
    {
        public WirtualnyMagazynDB(ixroRa.Common.Framework.ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        public WirtualneMagazyny WczytajListeWirtualnychMagazynow(bool sprawdzPrawaDostepu, bool uwzglednijWMUzytkownika, bool nieWybrano, bool wszyskie)
        {
            // Each bool is turned into a character by ToChar before it is sent, and the company
            // and user ids come from ParametryST, not from the arguments.
            return GetList<WirtualnyMagazyn, WirtualneMagazyny>
                ("dbo.www_WM_WIRTUALNE_MAGAZYNY_LISTA"
                , Parametr("@P_ID_FIRMY", ParametryST.IdFirmy)
                , Parametr("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika)
                , Parametr("@P_SPRAWDZ_PRAWA_DOSTEPU", sprawdzPrawaDostepu.ToChar())
                , Parametr("@P_UWZGLEDNIJ_WM_UZYTKOWNIKA", uwzglednijWMUzytkownika.ToChar())
                , Parametr("@P_NIE_WYBRANO", nieWybrano.ToChar())
                , Parametr("@P_WSZYSTKIE", wszyskie.ToChar())
                );
        }

        public WirtualnyMagazyn WczytajWirtualnyMagazyn(Guid idWirtualnegoMagazynu)
        {
            // The context is disposed when the block ends, and AsNoTracking leaves the returned
            // entity untracked by it.
            using (WirtualneMagazynyDbContext db = this.Context<WirtualneMagazynyDbContext>())
            {
                // SingleOrDefault returns null when no row has this id and throws if more than one
                // does.
                return db.WirtualneMagazyny
                    .AsNoTracking()
                    .Where(wm => wm.IdWirtualnegoMagazynu == idWirtualnegoMagazynu)
                    .SingleOrDefault();
            }
        }

        public WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika(Guid idUzytkownika)
        {
            var idFirmy = ParametryST.IdFirmy;

            using (WirtualneMagazynyDbContext db = this.Context<WirtualneMagazynyDbContext>())
            {
                // Filters on both the session's company and the given user, so no match gives null
                // and two matches throw.
                return db.WirtualneMagazyny
                    .AsNoTracking()
                    .Where(wm => wm.IdFirmy == idFirmy && wm.IdUzytkownika == idUzytkownika)
                    .SingleOrDefault();
            }
        }

        public WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika()
        {
            var idUzytkownika = ParametryST.IdUzytkownika;

            // With no current user in ParametryST, the method returns null without opening a
            // context.
            if (idUzytkownika.HasValue)
            {
                return WczytajWirtualnyMagazynUzytkownika(idUzytkownika.Value);
            }
            else
            {
                return null;
            }
        }
    }
}
