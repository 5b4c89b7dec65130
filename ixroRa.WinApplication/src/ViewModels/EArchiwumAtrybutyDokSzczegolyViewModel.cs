/*
 * Edits one attribute's name and value in a dialog. The values are held in its own properties, so
 * the attribute changes only when Zapisz succeeds: Konfiguruj copies them in, and Zapisz trims,
 * validates and copies them back.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class EArchiwumAtrybutyDokSzczegolyViewModel : DetailViewModel<AtrybutDok>
    {
        public virtual String Nazwa { get; set; }

        public virtual String Wartosc { get; set; }

        public EArchiwumAtrybutyDokSzczegolyViewModel()
        { }

        protected override Boolean ContextRequired => false;

        protected override void Konfiguruj()
        {
            this.Nazwa = this._Entity.Nazwa;
            this.Wartosc = this._Entity.Wartosc;
        }

        [Command]
        public override void Zapisz()
        {
            this.Nazwa = this.Nazwa.Trim();
            this.Wartosc = this.Wartosc.Trim();

            // Validation runs on a throwaway AtrybutDok built from the trimmed values. On failure
            // the entity stays unchanged, Result stays unset and the window stays open.
            if (this.TryValidate(new AtrybutDok()
            {
                Nazwa = this.Nazwa,
                Wartosc = this.Wartosc
            }))
            {
                this._Entity.Nazwa = this.Nazwa;
                this._Entity.Wartosc = this.Wartosc;
                this.Result = true;
                _CurrentWindowService.Close();
            }
        }
    }
}
