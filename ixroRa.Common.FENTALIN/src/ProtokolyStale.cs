/*
 * Holds two pieces used by protocol code. The event args carry the chosen protocol elements and,
 * optionally, the ST users those elements belong to. UzytkownikSTWybranychElementowST reduces that
 * user list to the single user they all share, or throws. The abstract report presenter reads the
 * ID_PROTOKOLU report parameter during Initialize and keeps the loaded protocol in _Protokol for
 * subclasses.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class ProtokolDaneWybranychElementowSTEventArgs : EventArgs
    {
        private List<UzytkownikSTBazowy> _UzytkownicySTWybranychElementowST;

        public ElementyProtokolu ElementyStProtokolu { get; private set; }

        public ProtokolDaneWybranychElementowSTEventArgs(
                ElementyProtokolu elementyStProtokolu,
                IEnumerable<UzytkownikSTBazowy> uzytkownicySTWybranychElementowST) :
                this(elementyStProtokolu)
        {
            // The sequence is copied into a new list, so later changes to the caller's collection
            // do not reach these args; a null sequence makes the List constructor throw.
            this._UzytkownicySTWybranychElementowST =
                    new List<UzytkownikSTBazowy>(uzytkownicySTWybranychElementowST);
        }

        public ProtokolDaneWybranychElementowSTEventArgs(ElementyProtokolu elementyStProtokolu)
        {
            this.ElementyStProtokolu = elementyStProtokolu;
        }

        internal UzytkownikSTBazowy UzytkownikSTWybranychElementowST
        {
            get
            {
                // Args built with the one-argument constructor have no user list, so reading this
                // property on them throws.
                if (this._UzytkownicySTWybranychElementowST == null)
                {
                    throw new ApplicationException("Brak danych użytkowników wybranych elementów.");
                }

                UzytkownikSTBazowy uzytkownikSTWybranychElementowST = null;
                // Every entry is compared with the first one by IdUzytkownikaST. Example: users A,
                // A, B throws naming A and B. A, A returns A. An empty list returns null.
                for (int i = 0; i < this._UzytkownicySTWybranychElementowST.Count; i++)
                {
                    if (uzytkownikSTWybranychElementowST == null)
                    {
                        uzytkownikSTWybranychElementowST = this._UzytkownicySTWybranychElementowST[i];
                    }
                    else
                    {
                        if (uzytkownikSTWybranychElementowST.IdUzytkownikaST !=
                                this._UzytkownicySTWybranychElementowST[i].IdUzytkownikaST)
                        {
                            throw new ApplicationException(string.Format("Wybrane elementy ST są przypisane do różnych użytkowników ST ({0} i {1}).",
                                    uzytkownikSTWybranychElementowST.ImieNazwisko,
                                    this._UzytkownicySTWybranychElementowST[i].ImieNazwisko));
                        }
                    }
                }

                return uzytkownikSTWybranychElementowST;
            }
        }
    }

	public abstract class RaportProtokolBazowyPresenter : RaportPresenter
	{
		protected Protokol _Protokol;

		[ServiceDependency]
		public IProtokolyDB _ProtokolyDB { get; set; }
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }

		public override void Initialize()
		{
			base.Initialize();
			// new Guid throws if the parameter is null or not a GUID string, so Initialize fails
			// before any protocol is loaded.
			var idProtokolu = new Guid(this._Widok.OdczytajParametrWejsciowyRaportu("ID_PROTOKOLU"));

			this._Protokol = this._ProtokolyDB.WczytajProtokol(idProtokolu);
		}
	}
}
