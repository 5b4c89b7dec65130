/*
 * Reads and edits the surplus rows of one stock confirmation, each method opening its own EF
 * context. Loading joins surpluses to SElementSW for their full names, then, only if any came
 * back, fetches surplus codes through the injected _StanKartotekiSWKodyDB and gives each surplus
 * the codes sharing its Lp. Adding numbers the new row after the highest Lp, while removing and
 * saving attach detached entities so EF writes by key without loading them.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using ixroRa.Common.Models;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {
	public sealed class StanKartotekiSWNadwyzkiDB: ObiektDB, IStanKartotekiSWNadwyzkiDB {

		[ ServiceDependency ]
		public IStanKartotekiSWKodyDB _StanKartotekiSWKodyDB { get; set; }

		public StanKartotekiSWNadwyzkiDB( ISesjaBazowa sesja ) : base( sesja ) { }

		public PotwierdzenieStanuSWNadwyzki WczytajNadwyzki( StanKartotekiSalonikuFiltrEventArgs e ) {
			PotwierdzenieStanuSWNadwyzki nadwyzki = new PotwierdzenieStanuSWNadwyzki();
			using( var db = Context<StanKartotekiSWNadwyzkiDbContext>() ) {
				var nadwyzki_ = db.Nadwyzki.AsNoTracking();
				var elementySW = db.SElementySW.AsNoTracking();

				var elementyNadwyzki =
					from pssn in nadwyzki_
					join sesw in elementySW on pssn.IdSElementuSW equals sesw.IdSElementuSW
                    where (pssn.IdOrganizacji == e.IdOrganizacji && pssn.IdPotwierdzeniaStanuSW == e.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW)
					orderby pssn.Lp
					select new { pssn, sesw };

				// AsEnumerable moves the rest into memory, where the lambda copies NazwaPelna into
				// NazwaSW; surpluses with no matching SElementSW were already dropped by the inner
				// join.
				nadwyzki.AddRange( elementyNadwyzki.AsEnumerable().Select( tmp => { tmp.pssn.NazwaSW = tmp.sesw.NazwaPelna; return tmp.pssn; } ) );

			}

			if( nadwyzki.Count > 0 ) {
                PotwierdzenieStanuSWKody kodyNadwyzek = _StanKartotekiSWKodyDB.WczytajKodyNadwyzek( e );

				nadwyzki.ForEach( n => { 
					// Codes are matched by Lp alone and sorted by Symbol, so a surplus with no
					// codes gets an empty list.
					n.KodyNadwyzki = kodyNadwyzek.Where( kod => kod.Lp == n.Lp ).OrderBy( kod => kod.Symbol ).ToList(); 
				} );
			}

			return nadwyzki;
		}

		public void DodajNadwyzke( PotwierdzenieStanuSWNadwyzka nadwyzka ) {
			using( var db = Context<StanKartotekiSWNadwyzkiDbContext>() ) {
                // The next Lp is the highest existing one plus one: Lp 1, 2 and 5 give 6, and with
                // no rows FirstOrDefault yields the default, so numbering starts at 1.
                var lp = db.Nadwyzki.AsNoTracking().Where( pssn => pssn.IdOrganizacji == nadwyzka.IdOrganizacji && pssn.IdPotwierdzeniaStanuSW == nadwyzka.IdPotwierdzeniaStanuSW ).OrderByDescending( pssn => pssn.Lp ).Select( pssn => pssn.Lp ).FirstOrDefault() + 1;
				nadwyzka.Lp = lp;
				db.Nadwyzki.Add( nadwyzka );
				db.SaveChanges();
			}
		}

		public void UsunNadwyzke( PotwierdzenieStanuSWNadwyzka nadwyzka ) {
			using( var db = Context<StanKartotekiSWNadwyzkiDbContext>() ) {
				db.Nadwyzki.Attach( nadwyzka );
				db.Nadwyzki.Remove( nadwyzka );
				db.SaveChanges();
			}
		}

        public void ZapiszNadwyzki(PotwierdzenieStanuSWNadwyzki nadwyzki, bool stanDlaPartnera,bool stanDlaMR) {
            using (var db = Context<StanKartotekiSWNadwyzkiDbContext>()) {
                foreach (var nadwyzka in nadwyzki) {
                    db.Nadwyzki.Attach(nadwyzka);
                    // IdSElementuSW is always written, each comment column only when its flag is
                    // set: stanDlaPartnera true with stanDlaMR false updates the element and
                    // partner comment only.
                    db.Entry(nadwyzka).Property(n => n.IdSElementuSW).IsModified = true;
                    db.Entry(nadwyzka).Property(n => n.KomentarzPartnera).IsModified = stanDlaPartnera;
                    db.Entry(nadwyzka).Property(n => n.KomentarzMR).IsModified = stanDlaMR;
                }
                db.SaveChanges();
            }
        }
    }

}
