/*
 * Shows one archive document with its description, file list and attribute list. On save it stores
 * a new document through the archive service and passes the document to the parent view model. The
 * two child view models are created in the constructor and share the same Dok as their Master, so
 * their changes to its lists are saved together with the description. The parameter class carries
 * the document kind identifier that Zapisz passes to DokDodaj.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;
using System;
using IKontrahenciDB = ixroRa.Common.Models.IKontrahenciDB;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    /// <summary>
    /// Adds the document kind identifier, which Zapisz reads only when the document is new.
    /// </summary>
    public class EArchiwumDokSzczegolyParameter : DetailViewParameter<ixroRa.WinApplication.Models.Dok>
    {
        public Guid IdRodzajuDok { get; set; }

        public EArchiwumDokSzczegolyParameter() { }
    }

    [POCOViewModel]
    public class EArchiwumDokSzczegolyViewModel : DetailViewModel<Dok>
    {
        [ServiceProperty]
        public virtual IEArchiwumService _EArchiwumService => throw new NotSupportedException();

        [ServiceProperty]
        public virtual IKontrahenciDB _KontrahenciDB => throw new NotSupportedException();

        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB => throw new NotSupportedException();

        public virtual String OpisDok { get; set; }

        private EArchiwumPlikiDokViewModel PlikiDokVM { get; }

        private EArchiwumAtrybutyDokViewModel AtrybutyDokVM { get; }

        public EArchiwumDokSzczegolyViewModel()
        {
            PlikiDokVM = this.CreateChildViewModel<EArchiwumPlikiDokViewModel>();
            AtrybutyDokVM = this.CreateChildViewModel<EArchiwumAtrybutyDokViewModel>();
        }

        protected override Boolean ContextRequired => false;

        /// <summary>
        /// Both children get selection turned off and this dialog's own entity as Master, so they
        /// edit the lists of the very Dok shown here.
        /// </summary>
        protected override void Konfiguruj()
        {
            this.OpisDok = _Entity.opisDok;

            PlikiDokVM.Parameter = new ListViewParameter<PlikDok>()
            {
                EnableSelection = false
            };
            PlikiDokVM.Master = _Entity;

            AtrybutyDokVM.Parameter = new ListViewParameter<AtrybutDok>()
            {
                EnableSelection = false
            };
            AtrybutyDokVM.Master = _Entity;
        }

        [Command]
        public override void Zapisz()
        {
            // Null when the parent view model does not implement IObslugaEArchiwumDok; the parent
            // is then not notified.
            var parentVm = ((ISupportParentViewModel)this).ParentViewModel as IObslugaEArchiwumDok;

            //Wyszukanie kontrahenta i organizacji jest celowo w tym miejscu i nie ma być przeniesione wyżej,
            //bo wyszukanie musi nastąpić w momencie zapisu, aby mieć wartość wybraną z listy wszystkich organizacji.
            //Jeżeli operator od razu chce dokonać edycji dokumentu, to i tak wtedy będzie miał wybraną prawidłową ustanowioną organizację.
            var kontrahent = this._KontrahenciDB.WczytajKontrahenta(this.ParametryST.IdKthAltFirmy);
            var organizacja = this._OrganizacjeDB.WczytajOrganizacje(idOrganizacji: this.ParametryST.IdOrganizacjiOddzialu);

            this.WaitFormService.ShowWaitForm();
            // The finally block closes the wait form even if adding or notifying throws. In that
            // case the window stays open, because the Close call is never reached.
            try
            {
                this._Entity.opisDok = this.OpisDok;
                // Only a new document is added. For a stored one, only the description is copied
                // before the parent is notified.
                if (this._Entity.idDok == Guid.Empty)
                {
                    this._EArchiwumService.DokDodaj(GetParameter<EArchiwumDokSzczegolyParameter>().IdRodzajuDok, kontrahent.IdKontrahenta, organizacja.Kod, this._Entity);
                }

                if (parentVm != null)
                {
                    parentVm.ZapiszDaneDok(this._Entity);
                }
            }
            finally
            {
                this.WaitFormService.CloseWaitForm();
            }

            _CurrentWindowService.Close();
        }
    }
}
