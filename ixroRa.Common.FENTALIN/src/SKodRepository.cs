/*
 * Loads one SKod entity through Entity Framework for a given firm and symbol.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SKodRepository : RepositoryEF, ISKodRepository
    {
        public SKodRepository(System.Data.Entity.DbContext context) : base(context)
        {
        }
        
        public SKod WczytajSKod(Guid idFirmy, string symbol)
        {
            // AsNoTracking leaves the entity untracked by the context. SingleOrDefault returns
            // null when nothing matches and throws InvalidOperationException when several rows
            // share the firm and symbol.
            return db.Set<SKod>().AsNoTracking().Where(sk => sk.IdFirmy == idFirmy && sk.Symbol == symbol).SingleOrDefault();
        }
    }
}
