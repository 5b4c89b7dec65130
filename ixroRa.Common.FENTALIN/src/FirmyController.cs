/*
 * Coordinates a firm list and a subordinates list through commands. Command 078 swaps to the
 * subordinates list for the chosen firm. Command 086 stores the chosen subordinate in the session
 * and selects the firm. Command 087 clears those session entries and returns to the firm list.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {
	public sealed class FirmyController : ControllerBazowy, IFirmyController {
		[PresenterDependency]
		public IFirmyPresenter _PresenterFirmy { get; set; }
		[PresenterDependency]
		public IFirmyListaPresenter _PresenterFirmyLista { get; set; }
		[PresenterDependency]
		public IPodwladniListaPresenter _PresenterPodwladniLista { get; set; }

		public override void Initialize() {
			// Both lists start inactive, Run activates only the firm list, and the commands switch
			// between them. Automatic firm selection is on only when the firm presenter's
			// ZmienKontekst is false.
			_PresenterFirmyLista.AutoStart = false;
			_PresenterFirmyLista.AutoWybierzFirme = !_PresenterFirmy.ZmienKontekst;
			_PresenterPodwladniLista.AutoStart = false;
		}
		public override void Run() {
			base.Run();
			_PresenterFirmyLista.Activate();
		}
		[Command("078", typeof(IFirmyListaPresenter))]
		void PolecenieFirmyListaZmienKontekst_OnWykonaj() {
			_PresenterPodwladniLista.WyswietlPodwladnych(_PresenterFirmyLista.IdFirmyWybrana);
			_PresenterFirmyLista.Deactivate();
			_PresenterPodwladniLista.Activate();
		}
		[Command("086", typeof(IPodwladniListaPresenter))]
		void PoleceniePodwladniListaWybierz_OnWykonaj() {
			// These entries are written before WybierzFirme, so the chosen user id and login are
			// already in the session when the firm is selected.
			_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_KONTEKST] = _PresenterPodwladniLista.IdUzytkownikaWybrany;
			_Sesja.Parametry[Stale.UZY_LOGIN_KONTEKST] = _PresenterPodwladniLista.LoginWybrany;

			_PresenterFirmyLista.WybierzFirme();
		}
		[Command("087", typeof(IPodwladniListaPresenter))]
		void PoleceniePodwladniListaAnuluj_OnWykonaj() {
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ID_UZYTKOWNIKA_KONTEKST);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.UZY_LOGIN_KONTEKST);
			_PresenterPodwladniLista.Deactivate();
			_PresenterFirmyLista.Activate();
		}
	}
}
