/*
 * Edit form for the name of one examination kind.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RodzajeBadanSzczegolyViewModel : DetailViewModel<RodzajBadania>
    {
        public virtual string Nazwa { get; set; }

        protected override void Konfiguruj()
        {
            Nazwa = _Entity.Nazwa;
        }

        [Command]
        public override void Zapisz()
        {
            // Trimming also updates the bound field so the form shows the stored value.
            Nazwa = Nazwa.Trim();
            _Entity.Nazwa = Nazwa;
            base.Zapisz();
        }
    }
}
