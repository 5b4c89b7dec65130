/*
 * Run first runs the base, then asks the list presenter to show the history of the protocol whose
 * id the history presenter reads from its own view.
 */
using ixroRa.Common.Framework;


namespace ixroRa.Common.FENTALIN
{
	public sealed class ProtokolyHistoriaController :
			ControllerBazowy, IProtokolyHistoriaController
	{
		[PresenterDependency]
		public IProtokolyHistoriaPresenter _PresenterProtokolyHistoria { get; set; }

		[PresenterDependency]
		public IProtokolyHistoriaListaPresenter _PresenterProtokolyHistoriaLista { get; set; }

		public override void Initialize()
		{
		}

		public override void Run()
		{
			base.Run();

			this._PresenterProtokolyHistoriaLista.WyswietlHistorieProtokolow(
					this._PresenterProtokolyHistoria.IdProtokolu);
		}
	}
}
