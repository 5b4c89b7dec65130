/*
 * Loads and shows a protocol's history list. It also turns the view's print request into loading
 * the "RaportWin" view, with report parameters built from the clicked entry's protocol id and
 * LpOdblokowania.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN.XtraRaporty;

using DevExpress.XtraReports.UI;

namespace ixroRa.Common.FENTALIN
{
	public sealed class ProtokolyHistoriaListaPresenter :
			PresenterBazowy<IProtokolyHistoriaListaView>, IProtokolyHistoriaListaPresenter
	{
		[ServiceDependency]
		public IProtokolyHistDB _ProtokolyHistDB { get; set; }

		public override void Initialize()
		{
			// Attached once in Initialize, so each print request from the view goes through
			// ViewManager.Load with that entry's values.
			this._Widok.OnDrukuj += protokol =>
			{
				base.ViewManager.Load("RaportWin",
					new RaportProtokolParametryWejsciowe(protokol.IdProtokolu, protokol.LpOdblokowania));
			};
		}

		#region IProtokolyHistoriaListaPresenter Members

		void IProtokolyHistoriaListaPresenter.WyswietlHistorieProtokolow(Guid idProtokolu)
		{
			ProtokolyHist protokolyHist = this._ProtokolyHistDB.WczytajHistorieProtokolu(idProtokolu);
			this._Widok.WyswietlListeProtokolow(protokolyHist);
		}

		#endregion
	}
}
