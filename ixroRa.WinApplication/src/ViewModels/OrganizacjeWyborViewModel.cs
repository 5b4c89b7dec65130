/*
 * Picker for one Organizacja that keeps the choice in Selected inherited from PickViewModel. It
 * can preload that choice by id and turns it into a readable filter description for report
 * headers. CreateListParameter supplies an OrganizacjeParameter as the list parameter the base
 * class asks for.
 */
using System;
using System.ComponentModel.DataAnnotations;

using DevExpress.Mvvm.DataAnnotations;

using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class OrganizacjeWyborViewModel : PickViewModel<Organizacja>
    {
        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }

        public void WczytajOrganizacje(Guid idOrganizacji)
        {
            WaitFormService.ShowWaitForm();
            try
            {
                // Selected is replaced by whatever the load returns, discarding the previous
                // choice.
                Selected = _OrganizacjeDB.WczytajOrganizacje(idOrganizacji, string.Empty, false);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }

        protected override BaseParameter CreateListParameter()
        {
            return new OrganizacjeParameter();
        }

        /// <summary>
        /// Opis filtra lokalizacji dla raportów.
        /// </summary>
        [Command(false)]
        public string FiltrOpis(bool lokPodrzedne, string dodatkowyFiltrOpis)
        {
            // With nothing selected, the location part is omitted: an empty extra description
            // gives "wszystkie", otherwise the extra description is returned alone.
            if (Selected == null)
            {
                if (string.IsNullOrWhiteSpace(dodatkowyFiltrOpis))
                {
                    return "wszystkie";
                }
                return dodatkowyFiltrOpis;
            }

            // Example: NazwaPelna "X", lokPodrzedne true and extra "otwarte" gives "X (uwzględniaj
            // podrzędne, otwarte)"; with neither flag nor extra text the result is just "X".
            if (lokPodrzedne)
            {
                if (!string.IsNullOrWhiteSpace(dodatkowyFiltrOpis))
                {
                    dodatkowyFiltrOpis = ", " + dodatkowyFiltrOpis;
                }
                dodatkowyFiltrOpis = "uwzględniaj podrzędne" + dodatkowyFiltrOpis;
            }
            if (!string.IsNullOrWhiteSpace(dodatkowyFiltrOpis))
            {
                dodatkowyFiltrOpis = string.Format(" ({0})", dodatkowyFiltrOpis);
            }
            return Selected.NazwaPelna + dodatkowyFiltrOpis;
        }
    }
}
