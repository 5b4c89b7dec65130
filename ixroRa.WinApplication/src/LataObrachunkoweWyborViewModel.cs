/*
 * View model for picking one accounting year from the list supplied by ILataObrachunkoweDAL. After
 * loading, it preselects the year whose identifier equals ParametryApp.IdRokuObrachunkowego. The
 * selection is left null when the list is empty or no entry matches, so users of RokObrachunkowy
 * must allow for null.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using System.Collections.Generic;
using System.Linq;

namespace ixroRa.WinApplication
{
    [POCOViewModel]
    public class LataObrachunkoweWyborViewModel : BaseViewModel
    {
        /// <summary>
        /// Kontener na obiekt klasa dostępu do danych
        /// </summary>
        protected ILataObrachunkoweDAL LataObrachunkoweDAL { get { return this.GetService<ILataObrachunkoweDAL>(); } }

        public virtual RokObrachunkowy RokObrachunkowy { get; set; }

        public virtual List<RokObrachunkowy> RokObrachunkowyLista { get; set; }

        [Command(false)]
        protected override void Konfiguruj()
        {
            this.RokObrachunkowyLista = this.LataObrachunkoweDAL.RokObrachunkowyLista();

            // With an empty list the lookup is skipped and RokObrachunkowy keeps its previous
            // value.
            if (RokObrachunkowyLista.Count > 0)
            {
                int idRokuObrachunkowego = this.ParametryApp.IdRokuObrachunkowego;
                // FirstOrDefault yields null when no entry has a matching identifier.
                this.RokObrachunkowy = RokObrachunkowyLista.FirstOrDefault(r => r.IdRokuObrachunkowego == idRokuObrachunkowego);
            }
        }

    }
}
