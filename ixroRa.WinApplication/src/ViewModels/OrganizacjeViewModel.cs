/*
 * Drives an organization browser that can be opened either through COM or with an
 * OrganizacjeParameter. InitViewModel fills the bindable Organizacje list. It uses either the
 * organization loaded for the current company id or a list and selection handed in through the
 * parameter. DodajPotomkow then appends the children of a given ancestor. Changing Organizacja
 * re-evaluates CanWybierz. Wybierz writes the list and the selection back into the same parameter
 * before closing the window, so passing that parameter in again restores the same list and
 * selection. COM launches can browse but cannot pick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;

using ixroRa.Common.FENTALIN;

using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class OrganizacjeViewModel : BaseViewModel
    {
        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }
        //--
        // wyswietla departamenty tylko dla KSA
        public virtual bool Departamenty { get; set; }
        // wyswietla zamkniete lok st elem st nietrwale magazynowane
        public virtual bool ZamknieteLok { get; set; }

        public virtual Organizacja Organizacja { get; set; }
        public virtual BindingList<Organizacja> Organizacje { get; set; }

        public OrganizacjeViewModel()
        {
            // This default is overwritten by InitViewModel, which sets Departamenty from the
            // company id.
            Departamenty = true;
            Organizacje = new BindingList<Organizacja>();
        }

        /// <summary>
        /// The DevExpress POCO convention calls this after Organizacja changes; raising
        /// CanExecuteChanged makes the Wybierz command's enabled state follow the selection.
        /// </summary>
        protected void OnOrganizacjaChanged()
        {
            this.RaiseCanExecuteChanged(vm => vm.Wybierz());
        }

        [Command]
        public override void InitViewModel()
        {
            // Departments are shown only when the current company id equals the KSA constant.
            Departamenty = ParametryST.IdFirmy == StaleST.ID_FIRMY_KSA;

            OrganizacjeParameter pr;
            // A COM launch gets a fresh, empty parameter, so its Organizacje is null and the list
            // is loaded from the database; ZamknieteLok is switched on only on this path.
            if (Parameter is ParameterCOM)
            {
                pr = new OrganizacjeParameter();
                ZamknieteLok = true;
            }
            else
            {
                pr = GetParameter<OrganizacjeParameter>();
            }
            // Without a passed list, the list starts with just the single organization loaded for
            // the current company id.
            if (pr.Organizacje == null)
            {
                var organizacja = _OrganizacjeDB.WczytajOrganizacje(ParametryST.IdFirmy, string.Empty, false);
                Organizacje.Add(organizacja);
            }
            else
            {
                // A passed list is restored as given; the selection is restored only if present,
                // otherwise Organizacja stays null and Wybierz stays disabled.
                Organizacje.AddRange(pr.Organizacje);
                if (pr.Organizacja != null)
                {
                    Organizacja = pr.Organizacja;
                }
            }
        }

        /// <summary>
        /// Dodaje na koniec listy organizacje potomne wskazanego przodka.
        /// </summary>
        public void DodajPotomkow(Organizacja przodek)
        {
            // A null ancestor does nothing, and no wait form is shown.
            if (przodek != null)
            {
                WaitFormService.ShowWaitForm();
                // The finally block closes the wait form even when loading the children throws.
                try
                {
                    var listaOrganizacji = _OrganizacjeDB.WczytajOrganizacjePotomne(przodek.IdOrganizacji);
                    // Children are appended without a duplicate check, so calling this twice for
                    // the same ancestor adds its children twice.
                    foreach (var item in listaOrganizacji)
                    {
                        Organizacje.Add(item);
                    }
                }
                finally
                {
                    WaitFormService.CloseWaitForm();
                }
            }
        }

        public void Wybierz()
        {
            // CanWybierz already returns false for COM launches; this guards a direct call.
            if (Parameter is ParameterCOM)
            {
                throw new NotSupportedException();
            }

            // The result goes back through the same parameter instance the caller passed in, which
            // is also what InitViewModel reads to restore state.
            var parametr = GetParameter<OrganizacjeParameter>();
            // ustawiam jeszcze na wszelki wypadek, gdyby korzystano z oryginalnego mechanizmu parametrow
            parametr.Result = Organizacja;
            // nowy mechanizm parametrow
            parametr.Organizacje = new List<Organizacja>(Organizacje);
            parametr.Organizacja = Organizacja;

            // The window closes only after the parameter holds the results, so the caller can read
            // them once the view returns.
            _CurrentWindowService.Close();
        }
        /// <summary>
        /// Picking needs a selection, a non-COM launch and a branch id on the selected
        /// organization; for example, an organization whose IdOrganizacjiOddzialu is null cannot be
        /// chosen.
        /// </summary>
        public bool CanWybierz()
        {
            if (Organizacja == null)
            {
                return false;
            }
            if (Parameter is ParameterCOM)
            {
                return false;
            }
            return Organizacja.IdOrganizacjiOddzialu != null;
        }

        [Command]
        public void WyswietlZamknieteLokStElemStNaStanie()
        {
            // Opens the named form with no parameter and no parent view model.
            WindowService.Show("Form_ZamknieteLokStElemStNaStanie", null, null, null);
        }
    }
}
