/*
 * Presenter for the protocols linked to one element. The explicit interface method loads the list
 * for a purchase id and passes it to the view. The two view events open either the protocol
 * preview, with the bare id, or the report window, with the id wrapped in a parameter object.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
	public sealed class ProtokolyElementuListaPresenter : PresenterBazowy<IProtokolyElementuListaView>, IProtokolyElementuListaPresenter
	{
		[ServiceDependency()]
		public IProtokolyDB _ProtokolyDB { get; set; }

		public override void Initialize()
		{
			// Handlers are anonymous and added in Initialize, so a second Initialize call would
			// subscribe them again and load each view twice per event.
			_Widok.OnWyswietlProtokol += delegate(Guid idProtokolu)
			{
				ViewManager.Load("ProtokolPrzeglad", idProtokolu);
			};

			_Widok.OnDrukujProtokol += delegate(Guid idProtokolu)
			{
				ViewManager.Load("RaportWin", new RaportProtokolParametryWejsciowe(idProtokolu));
			};
		}

		void IProtokolyElementuListaPresenter.WyswietlProtokolyElementu(Guid idZakupu)
		{
			var danePowiazane = _ProtokolyDB.WczytajListeProtokolowElementu(idZakupu);
			_Widok.WyswietlProtokolyElementu(danePowiazane);
		}
	}
}
