/*
 * Shows one protocol. Run loads it through the protocol store using the id held in the view and
 * hands it back to the view. The same view id is what ProtokolyHistoriaController reads through
 * IdProtokolu.
 */
using System;
using ixroRa.Common.Framework;


namespace ixroRa.Common.FENTALIN
{
	public sealed class ProtokolyHistoriaPresenter :
			PresenterBazowy<IProtokolyHistoriaView>, IProtokolyHistoriaPresenter
	{
		[ServiceDependency]
		public IProtokolyDB _ProtokolyDB { get; set; }

		public override void Initialize()
		{
		}

		#region IProtokolyHistoriaPresenter Members

		Guid IProtokolyHistoriaPresenter.IdProtokolu
		{
			get { return this._Widok.IdProtokolu; }
		}

		#endregion

		public override void Run()
		{
			base.Run();
			var protokol = this._ProtokolyDB.WczytajProtokol(this._Widok.IdProtokolu);
			this._Widok.WyswietlProtokol(protokol);
		}
	}
}
