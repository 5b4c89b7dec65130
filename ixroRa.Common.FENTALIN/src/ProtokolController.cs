/*
 * Wires a protocol editing screen: nearly every interface member forwards to the protocol
 * presenter, and a committee lookup controller is driven alongside it. DodajEdytujProtokol asks
 * the presenter to open a protocol. It then points the lookup at the committee on the returned
 * object, makes it read-only in browse mode and switches it on or off. ZapiszProtokol later reads
 * the committee id back from that lookup, so it relies on DodajEdytujProtokol having set it first.
 * The lookup's AutoStart is cleared at initialization, which leaves its activation to
 * DodajEdytujProtokol.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ProtokolController : ControllerBazowy, IProtokolController
    {
        [PresenterDependency]
        public IProtokolPresenter _PresenterProtokol { get; set; }

        [ControllerDependency(typeof(KomisjeLookupController))]
        public IKomisjeLookupController _ControllerKomisjeLookup { get; set; }

        public override void Initialize()
        {
            _ControllerKomisjeLookup.AutoStart = false;
        }

        /// <summary>
        /// The add and remove accessors attach handlers straight to the presenter's event, so
        /// subscribers receive the presenter's raises and removal must pass the same delegate.
        /// </summary>
        event Action<Guid> IProtokolController.OnEdytujElementProtokolu
        {
            add
            {
                _PresenterProtokol.OnEdytujElementProtokolu += value;
            }
            remove
            {
                _PresenterProtokol.OnEdytujElementProtokolu -= value;
            }
        }

        event Action<Guid> IProtokolController.OnUsunElementProtokolu
        {
            add
            {
                _PresenterProtokol.OnUsunElementProtokolu += value;
            }
            remove
            {
                _PresenterProtokol.OnUsunElementProtokolu -= value;
            }
        }

        Guid IProtokolController.ProtokolIdProtokolu
        {
            get
            {
                return _PresenterProtokol.ProtokolIdProtokolu;
            }
        }

        Guid IProtokolController.ProtokolIdRodzaju
        {
            get
            {
                return _PresenterProtokol.ProtokolIdRodzaju;
            }
        }

        /// <summary>
        /// Write-only: callers push the selected element into the presenter and can't read it back
        /// through this interface.
        /// </summary>
        ElementProtokolu IProtokolController.ElementProtokoluWybrany
        {
            set
            {
                _PresenterProtokol.ElementProtokoluWybrany = value;
            }
        }

        int IProtokolController.IloscElementowProtokolu
        {
            get
            {
                return _PresenterProtokol.IloscElementowProtokolu;
            }
        }

        void IProtokolController.DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e)
        {
            var obsluga = _PresenterProtokol.DodajEdytujProtokol(idProtokolu, akcja, e);

            _ControllerKomisjeLookup.IdKomisji = obsluga.IdKomisji;
            // Only an exact match with STR_BROWSE locks the committee; any other action string
            // leaves it editable.
            _ControllerKomisjeLookup.KomisjaTylkoDoOdczytu =
                akcja == Stale.STR_BROWSE;
            // ObslugaKomisji on the presenter's returned object decides whether the committee
            // lookup is used; when it returns false the lookup is deactivated, though its
            // IdKomisji was still set above.
            if (obsluga.ObslugaKomisji())
                _ControllerKomisjeLookup.Activate();
            else
                _ControllerKomisjeLookup.Deactivate();
        }

        void IProtokolController.DodajElementyProtokolu(Guid idProtokolu, Guid idSElementu, ElemProtokoluSzczegolyEventArgs e)
        {
            _PresenterProtokol.DodajElementyProtokolu(idProtokolu, idSElementu, e);
        }

        void IProtokolController.DodajElementySTProtokolu(Guid idProtokolu, ProtokolDaneWybranychElementowSTEventArgs e)
        {
            _PresenterProtokol.DodajElementySTProtokolu(idProtokolu, e);
        }

        void IProtokolController.ZapiszElementProtokolu(Guid idProtokolu, ElemProtokoluSzczegolyEventArgs e)
        {
            _PresenterProtokol.ZapiszElementProtokolu(idProtokolu, e);
        }

        void IProtokolController.UsunElementProtokolu(Guid idZakupu)
        {
            _PresenterProtokol.UsunElementProtokolu(idZakupu);
        }

        void IProtokolController.ZapiszProtokol(bool zatwierdzProtokol)
        {
            // The committee id comes from the lookup rather than from the presenter, so a
            // committee picked or changed there is the one saved with the protocol.
            _PresenterProtokol.ZapiszProtokol(_ControllerKomisjeLookup.IdKomisji, zatwierdzProtokol);
        }
    }
}
