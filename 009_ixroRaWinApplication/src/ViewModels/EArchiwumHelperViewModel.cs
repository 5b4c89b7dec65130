/*
 * Opens the eArchive document window for a business record. CreateParameter reads the document
 * kind id from configuration. It then either loads the archived document already linked to the
 * record in view mode, or builds an empty one in add mode, prefilled with date, registration
 * number and description attributes. PrzegladajEArchiwum marks the parent view model busy only
 * while the parameter is built. It shows the configuration error as a warning when no parameter
 * comes back, and otherwise shows the window with the parent as its parent view model.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using System;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Framework;
using System.Collections.Generic;
using System.Linq.Expressions;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Services;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class EArchiwumHelperViewModel
	{
		#region Usługi
		protected IWindowService _WindowService { get { return this.GetService<IWindowService>(ServiceKey.DELPHI_COM_WINDOW_SERVICE); } }

		[ServiceProperty]
		public virtual IMessageBoxService _MessageBoxService { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual IKonfiguracjaBazowa _Konfiguracja { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual IEArchiwumService _EArchiwumService { get { throw new NotSupportedException(); } }
		#endregion Uslugi

		public static EArchiwumHelperViewModel Create()
		{
			return ViewModelSource.Create(() => new EArchiwumHelperViewModel());
		}

		public void PrzegladajEArchiwum(SrodekTransportu srodekTransportu, IDokArchiwum dokArchiwum, string nazwaKonfigIdRodzajuDok)
		{
            // The parent must be a BaseViewModel, since its IsBusy is set directly and it becomes
            // the new window's parent.
            BaseViewModel parentVM = ((ISupportParentViewModel)this).ParentViewModel as BaseViewModel;

            parentVM.IsBusy = true;
            EArchiwumDokSzczegolyParameter parametr;
            string blad;
            try
            {
                parametr = CreateParameter(srodekTransportu, dokArchiwum, nazwaKonfigIdRodzajuDok, out blad);
            }
            finally
            {
                parentVM.IsBusy = false;
            }

			if (parametr == null)
			{
				_MessageBoxService.ShowWarning(blad);
				return;
			}

            _WindowService.Show("EArchiwumDokSzczegoly", null, parametr, parentVM);
        }

		private EArchiwumDokSzczegolyParameter CreateParameter(SrodekTransportu srodekTransportu, IDokArchiwum dokArchiwum, string nazwaKonfigIdRodzajuDok, out string blad)
		{
			string idRodzajuDok = _Konfiguracja.OdczytajDB(nazwaKonfigIdRodzajuDok);
			// A missing or whitespace-only setting returns null with a message, which the caller
			// shows as a warning; any other value must parse as a Guid.
			if (string.IsNullOrWhiteSpace(idRodzajuDok))
			{
				blad = "Nie odnaleziono identyfikatora rodzaju dokumentu eArchiwum w konfiguracji.";
				return null;
			}

            EArchiwumDokSzczegolyParameter parametr = new EArchiwumDokSzczegolyParameter { IdRodzajuDok = new Guid(idRodzajuDok) };
            // A record already linked to the archive is only viewed, and its document is fetched
            // from the service by that id.
            if (dokArchiwum.IdDokArchiwum.HasValue)
			{
				parametr.Mode = DetailViewMode.View;
				parametr.Entity = _EArchiwumService.DokZwroc(dokArchiwum.IdDokArchiwum.Value);
			}
			else
			{
				parametr.Mode = DetailViewMode.Add;

				parametr.Entity = new Dok
				{
					idDok = Guid.Empty,
					opisDok = string.Empty,
					PlikiDok = new List<PlikDok>(),
					AtrybutyDok = new List<AtrybutDok>(),
				};
				parametr.Entity.AtrybutyDok.Add(new AtrybutDok { Nazwa = "Data dokumentu", Wartosc = dokArchiwum.DataDokArchiwum().ToString(Stale.FORMAT_DATY) });
				// A missing transport vehicle gives an empty registration number instead of null.
				parametr.Entity.AtrybutyDok.Add(new AtrybutDok { Nazwa = "Nr rejestracyjny", Wartosc = srodekTransportu == null ? string.Empty : srodekTransportu.NumerRejestracyjny });
				parametr.Entity.AtrybutyDok.Add(new AtrybutDok { Nazwa = "Opis", Wartosc = dokArchiwum.OpisDokArchiwum() });
			}

			blad = string.Empty;
			return parametr;
		}
	}
}
