/*
 * Loads, inserts and partially updates the location confirmation row of one organisation's
 * confirmation. Each method opens a fresh StanKartotekiSWLokalizacjeDbContext through BaseDAL's
 * DatabaseContext and disposes it before returning, so entities passed in or out are not tracked
 * between calls.
 */
using System;
using System.Data.Entity;
using System.Linq;
using ixroRa.Common.Framework.App;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN {

	public sealed class StanKartotekiSWLokalizacjeDB: BaseDAL, IStanKartotekiSWLokalizacjeDB, ISupportAppParameters {
	
		IParametryAplikacji ISupportAppParameters.ParametryST { set { base.ParametryST = value; } }

        public PotwierdzenieStanuSWLokalizacja WczytajLokalizacje( Guid idOrganizacji, int idPotwierdzeniaStanuSW ) {
            using (var db = DatabaseContext<StanKartotekiSWLokalizacjeDbContext>()) {
                // Both ids form the table key, so at most one row matches, and null is returned
                // when none does.
                return db.Lokalizacje.Where( pssl => pssl.IdOrganizacji == idOrganizacji && pssl.IdPotwierdzeniaStanuSW == idPotwierdzeniaStanuSW ).SingleOrDefault();
            }
        }

        public void DodajLokalizacje( PotwierdzenieStanuSWLokalizacja lokalizacja ) {
            using (var db = DatabaseContext<StanKartotekiSWLokalizacjeDbContext>()) {
                db.Lokalizacje.Add( lokalizacja );
                db.SaveChanges();
            }
        }

        public void ZapiszLokalizacje( PotwierdzenieStanuSWLokalizacja lokalizacja ) {
            using (var db = DatabaseContext<StanKartotekiSWLokalizacjeDbContext>()) {
                // Attach treats the entity as unchanged, so only the three flagged columns go into
                // the UPDATE, matched by its key; if no row matches, EF6 SaveChanges throws.
                db.Lokalizacje.Attach( lokalizacja );
                db.Entry( lokalizacja ).Property( l => l.Aktywne ).IsModified = true;
                db.Entry( lokalizacja ).Property( l => l.DataPotwierdzenia ).IsModified = true;
                db.Entry( lokalizacja ).Property( l => l.DataZatwierdzenia ).IsModified = true;
                db.SaveChanges();
            }
        }

    }

}
