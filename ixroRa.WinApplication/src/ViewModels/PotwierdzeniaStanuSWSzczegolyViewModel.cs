/*
 * Edits the name and active flag of one stock confirmation. Konfiguruj copies them from the entity
 * into bindable properties, and Zapisz copies them back before the base save, so the entity stays
 * unchanged until the user saves.
 */
namespace ixroRa.WinApplication.ViewModels {
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class PotwierdzeniaStanuSWSzczegolyViewModel : DetailViewModel<PotwierdzenieStanuSW>
    {
        public virtual string Nazwa { get; set; }

        public virtual bool Aktywne { get; set; }

        protected override void Konfiguruj()
        {
            this.Nazwa = this._Entity.Nazwa;
            this.Aktywne = this._Entity.Aktywne;
        }

        [Command]
        public override void Zapisz()
        {
            // Trim is skipped if Nazwa is null; the entity stores the trimmed name.
            this.Nazwa = this.Nazwa?.Trim();
            this._Entity.Nazwa = this.Nazwa;
            this._Entity.Aktywne = this.Aktywne;
            base.Zapisz();
        }
    }
}
