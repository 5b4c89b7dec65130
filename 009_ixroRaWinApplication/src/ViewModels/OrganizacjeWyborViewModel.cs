/*
 * A pick view model for Organizacja items that can load one organization by id straight into
 * Selected through the injected organizations service. It supplies a fresh OrganizacjeParameter
 * and a page key string to the base pick machinery, and builds a readable filter caption from the
 * current selection. IsBusy stays raised while the load runs and is cleared in a finally block
 * even if the load throws.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class OrganizacjeWyborViewModel : PickViewModel<Organizacja>
    {
        /// <summary>
        /// DevExpress generates an override that returns the injected service, so this throwing
        /// getter only runs if the class is created without its POCO proxy.
        /// </summary>
        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }

        public void WczytajOrganizacje(Guid idOrganizacji)
        {
            IsBusy = true;
            try
            {
                Selected = _OrganizacjeDB.WczytajOrganizacje(idOrganizacji, string.Empty, false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Each call returns a new, empty parameter object for the list.
        /// </summary>
        protected override BaseParameter CreateListParameter()
        {
            return new OrganizacjeParameter();
        }

        protected override string ListPageKey()
        {
            return "WinApplication.Form_Organizacje";
        }

        /// <summary>
        /// Marked as a plain method so DevExpress does not turn it into a command.
        /// </summary>
        [Command(false)]
        public string FiltrOpis(bool lokPodrzedne, string dodatkowyFiltrOpis)
        {
            // With no selection the organization name is left out, and lokPodrzedne is ignored.
            if (Selected == null)
            {
                if (string.IsNullOrWhiteSpace(dodatkowyFiltrOpis))
                {
                    return "wszystkie";
                }
                else
                {
                    return dodatkowyFiltrOpis;
                }
            }
            else
            {
                if (lokPodrzedne)
                {
                    if (!string.IsNullOrWhiteSpace(dodatkowyFiltrOpis))
                    {
                        dodatkowyFiltrOpis = ", " + dodatkowyFiltrOpis;
                    }

                    // With extra text "a", this gives "uwzględniaj podrzędne, a".
                    dodatkowyFiltrOpis = "uwzględniaj podrzędne" + dodatkowyFiltrOpis;
                }

                if (!string.IsNullOrWhiteSpace(dodatkowyFiltrOpis))
                    dodatkowyFiltrOpis = $" ({dodatkowyFiltrOpis})";

                // For NazwaPelna "X", lokPodrzedne true and extra "a", the result is "X
                // (uwzględniaj podrzędne, a)". With no flag and no extra text, it is just "X".
                return Selected.NazwaPelna + dodatkowyFiltrOpis;
            }
        }
    }

    [Serializable]
    public class OrganizacjeParameter : BaseParameter<Organizacja>
    {
        public Organizacja Organizacja { get; set; }

        public IEnumerable<Organizacja> Organizacje { get; set; }
    }
}
