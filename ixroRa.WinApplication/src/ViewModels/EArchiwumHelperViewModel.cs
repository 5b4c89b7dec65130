/*
 * Prepares and opens the archive document dialog for a transport document. It reads the document
 * kind identifier from configuration, then either loads the stored archive document for preview or
 * builds a new one with default attributes. PrzegladajEArchiwum wraps this preparation in a wait
 * form and shows a warning when it fails. Otherwise it opens the modal window with this view
 * model's parent as the dialog's parent.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;
using Dravodor.Wspolne.Uzytki.Services;
using System;
using System.Collections.Generic;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class EArchiwumHelperViewModel
    {
        protected IWindowService _WindowService => this.GetService<IWindowService>(ServiceKey.MODAL_WINDOW_SERVICE);

        [ServiceProperty]
        public virtual IMessageBoxService _MessageBoxService => throw new NotSupportedException();

        protected IWaitFormService WaitFormService => this.GetService<IWaitFormService>();

        [ServiceProperty]
        public virtual Common.Framework.IKonfigDB _KonfigDAL => throw new NotSupportedException();

        [ServiceProperty]
        public virtual IEArchiwumService _EArchiwumService => throw new NotSupportedException();

        /// <summary>
        /// Goes through ViewModelSource so the generated POCO subclass can supply the virtual
        /// service properties.
        /// </summary>
        public static EArchiwumHelperViewModel Create() => ViewModelSource.Create(() => new EArchiwumHelperViewModel());

        public void PrzegladajEArchiwum(SrodekTransportu srodekTransportu, IDokArchiwum dokArchiwum, String nazwaKonfigIdRodzajuDok)
        {
            // Passed on as the dialog's parent, so the detail view model's Zapisz can notify it
            // when it implements IObslugaEArchiwumDok.
            BaseViewModel parentViewModel = ((ISupportParentViewModel)this).ParentViewModel as BaseViewModel;

            this.WaitFormService.ShowWaitForm();
            EArchiwumDokSzczegolyParameter param;
            String blad;
            // The wait form is closed even if CreateParameter throws, for example on a
            // configuration value that is not a valid Guid.
            try
            {
                param = this.CreateParameter(srodekTransportu, dokArchiwum, nazwaKonfigIdRodzajuDok, out blad);
            }
            finally
            {
                this.WaitFormService.CloseWaitForm();
            }

            if (param == null)
            {
                _MessageBoxService.ShowWarning(blad);
                return;
            }

            this._WindowService.Show("Form_EArchiwumDokSzczegoly", null, param, parentViewModel);
        }

        /// <summary>
        /// Returns null, with an error text in blad, when the configuration has no usable value
        /// under the given key; on success blad is empty.
        /// </summary>
        private EArchiwumDokSzczegolyParameter CreateParameter(SrodekTransportu srodekTransportu, IDokArchiwum dokArchiwum, String nazwaKonfigIdRodzajuDok, out String blad)
        {
            String idRodzaju = this._KonfigDAL.Odczytaj(nazwaKonfigIdRodzajuDok);
            if (String.IsNullOrWhiteSpace(idRodzaju))
            {
                blad = "Nie odnaleziono identyfikatora rodzaju dokumentu eArchiwum w konfiguracji.";
                return null;
            }

            var param = new EArchiwumDokSzczegolyParameter();
            // new Guid throws FormatException if the stored text is not a valid Guid.
            param.IdRodzajuDok = new Guid(idRodzaju);

            // An existing archive reference opens the stored document in Preview mode. Without
            // one, Add mode gets a new Dok with empty lists and idDok set to Guid.Empty.
            if (dokArchiwum.IdDokArchiwum.HasValue)
            {
                param.Mode = DetailViewMode.Preview;
                param.Entity = this._EArchiwumService.DokZwroc(dokArchiwum.IdDokArchiwum.Value);
            }
            else
            {
                param.Mode = DetailViewMode.Add;
                param.Entity = new Dok()
                {
                    idDok = Guid.Empty,
                    opisDok = String.Empty,
                    PlikiDok = new List<PlikDok>(),
                    AtrybutyDok = new List<AtrybutDok>()
                };
                // Prefills three attributes: the document date formatted with Stale.FORMAT_DATY,
                // the registration number (empty when no vehicle is given) and the document
                // description.
                param.Entity.AtrybutyDok.Add(new AtrybutDok()
                {
                    Nazwa = "Data dokumentu",
                    Wartosc = dokArchiwum.DataDokArchiwum().ToString(Stale.FORMAT_DATY)
                });
                param.Entity.AtrybutyDok.Add(new AtrybutDok()
                {
                    Nazwa = "Nr rejestracyjny",
                    Wartosc = srodekTransportu == null ? String.Empty : srodekTransportu.NumerRejestracyjny
                });
                param.Entity.AtrybutyDok.Add(new AtrybutDok()
                {
                    Nazwa = "Opis",
                    Wartosc = dokArchiwum.OpisDokArchiwum()
                });
            }

            blad = String.Empty;
            return param;
        }
    }
}
