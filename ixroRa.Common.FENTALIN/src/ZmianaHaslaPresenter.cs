/*
 * Shows browser, platform and database details on Run, and command 076 changes the logged-in
 * user's password.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {
	public sealed class ZmianaHaslaPresenter : PresenterBazowy<IZmianaHaslaView>, IZmianaHaslaPresenter {
		[ServiceDependency]
		public IObslugaLogowaniaDB _ObslugaLogowaniaDB { get; set; }

		public override void Initialize() {
		}

		public override void Run() {
			base.Run();
			_Widok.Informacja("Browser:", String.Format("{0} (Version {1})", _Widok.Browser, _Widok.Version), 1);
			_Widok.Informacja("Platform:", _Widok.Platform, 2);
			_Widok.Informacja("DB:", String.Format("{0}.{1}", _Sesja.Parametry.Serwer, _Sesja.Parametry.Baza),3);
		}
		[Command("076")]
		void PolecenieZmianaHaslaZapisz_OnWykonaj() {
			// The mismatch check comes first, so two different entries report a mismatch even when
			// one is blank. Two blank entries pass it and fail the next check. The change is sent
			// with the current password only after both checks pass.
			if(_Widok.HasloNowe1 != _Widok.HasloNowe2)
				throw new ApplicationException("Podane nowe hasło było niezgodne z powtórzonym hasłem.");
			if(String.IsNullOrWhiteSpace(_Widok.HasloNowe1))
				throw new ApplicationException("Nie podano nowego hasła.");
			_ObslugaLogowaniaDB.ZmienHaslo(_Sesja.Parametry.LoginUzytkownika, _Widok.Haslo, _Widok.HasloNowe1);
			_Widok.PrzejdzDoPoprzedniegoWidoku();
		}
	}
}
