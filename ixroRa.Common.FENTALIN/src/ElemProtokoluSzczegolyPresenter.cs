/*
 * Fills the element-details view for adding or editing a protocol element and turns its commands
 * into events. DodanieElementu and EdycjaElementu both copy the args to the view through
 * PrzygotujWidok; they differ in the quantity they set and in which commands they enable. Command
 * "021" checks the quantity and raises OnOK, turning a Guid.Empty purchase id back into null.
 * Command "022" raises OnAnuluj. Command "024" raises OnOdswiez, and only for an element without a
 * purchase. Run hides "024" when the session has a dedicated warehouse.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
   #region ElemProtokoluSzczegolyPresenter

   public sealed class ElemProtokoluSzczegolyPresenter : PresenterBazowy<IElemProtokoluSzczegolyView>, IElemProtokoluSzczegolyPresenter
   {
      #region Properties

      [ServiceDependency]
      public ICharakterystykiDB _CharakterystykiDB { get; set; }

      #endregion


      #region Metody

      public override void Initialize() { }

      
      public override void Run()
      {
         base.Run();

         // Visible only when the session parameter for the warehouse id is DBNull.
         this.Polecenie("024").Visible = this._Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value;
      }
      #endregion


      #region IElemProtokoluSzczegolyPresenter Members

      private event Action<ElemProtokoluSzczegolyEventArgs> _OnOK;
      event Action<ElemProtokoluSzczegolyEventArgs> IElemProtokoluSzczegolyPresenter.OnOK
      {
         add { _OnOK += value; }
         remove { _OnOK -= value; }
      }


      private event Action _OnAnuluj;
      event Action IElemProtokoluSzczegolyPresenter.OnAnuluj
      {
         add { _OnAnuluj += value; }
         remove { _OnAnuluj -= value; }
      }


      private event Action<ElemProtokoluSzczegolyEventArgs> _OnOdswiez;
      event Action<ElemProtokoluSzczegolyEventArgs> IElemProtokoluSzczegolyPresenter.OnOdswiez
      {
         add { _OnOdswiez += value; }
         remove { _OnOdswiez -= value; }
      }


      void IElemProtokoluSzczegolyPresenter.DodanieElementu(ElemProtokoluSzczegolyEventArgs e)
      {
         // Requires KodyZakupu to be set by the caller. With no codes the quantity from the args
         // is kept; with any codes it is fixed to 1. For example, 5 elements with 0 codes gives 5,
         // and 5 elements with 2 codes gives 1.
         this._Widok.IloscElementow = e.KodyZakupu.Count == 0 ? e.IloscElementow : 1;
         this.PrzygotujWidok(e);

         // "023" is enabled only when the element has no purchase codes.
         this.Polecenie("023").Enabled = e.KodyZakupu.Count == 0;
         this.Polecenie("024").Enabled = true;
      }

      void IElemProtokoluSzczegolyPresenter.EdycjaElementu(ElemProtokoluSzczegolyEventArgs e)
      {
         // An edited element always has quantity 1, and both "023" and "024" are disabled.
         this._Widok.IloscElementow = 1;
         this.PrzygotujWidok(e);

         this.Polecenie("023").Enabled = false;
         this.Polecenie("024").Enabled = false;
      }


      private void PrzygotujWidok(ElemProtokoluSzczegolyEventArgs e)
      {
         // A null purchase id is stored in the view as Guid.Empty. The OK and refresh commands
         // rely on that value to tell whether the element has no purchase.
         this._Widok.IdZakupu = e.IdZakupu ?? Guid.Empty;
         this._Widok.IdSElementu = e.IdSElementu;
         this._Widok.SymbolElementu = e.SymbolElementu;
         this._Widok.NazwaElementu = e.NazwaElementu;
         this._Widok.Wyposazenie = e.Wyposazenie;

         // The characteristics list is reloaded from the database by element id only when the view
         // already holds a non-null list.
         if (this._Widok.Charakterystyki != null)
         {
                this._Widok.Charakterystyki = this._CharakterystykiDB.WczytajCharakterystyki(e.IdSElementu);
         }

         this._Widok.Charakterystyka = e.Charakterystyka;
      }

      #endregion


      #region Polecenia (metody wywoływane z zewnątrz na rzecz weryfikacji danych - np przez Controller)

      [Command("021")]
      private void PolecenieElemProtokoluSzczegolyOK_OnWykonaj()
      {
         // With no subscriber the quantity is not checked and nothing is raised.
         if (this._OnOK != null)
         {
            // A quantity of 0 or less stops the confirmation with an exception.
            if (this._Widok.IloscElementow < 1)
            {
               throw new ApplicationException("Niepoprawna ilość.");
            }

            this._OnOK(new ElemProtokoluSzczegolyEventArgs(this._Widok.IdZakupu == Guid.Empty ? (Guid?)null : this._Widok.IdZakupu,
                                                                this._Widok.IdSElementu, this._Widok.IloscElementow, this._Widok.SymbolElementu, this._Widok.NazwaElementu,
                                                                this._Widok.Wyposazenie,
                                                                this._Widok.Charakterystyka));
         }
      }

      [Command("022")]
      private void PolecenieElemProtokoluSzczegolyAnuluj_OnWykonaj()
      {
         if (this._OnAnuluj != null)
         {
            this._OnAnuluj();
         }
      }

      [Command("024")]
      private void PolecenieElemProtokoluSzczegolyWyposazenie_OnWykonaj()
      {
                // Runs only for an element whose view purchase id is Guid.Empty, meaning it has no
                // purchase.
                if (this._OnOdswiez != null && this._Widok.IdZakupu == Guid.Empty)
                {
                    // Unlike OK, a quantity below 1 is corrected to 1 instead of being rejected.
                    if (this._Widok.IloscElementow < 1)
                    {
                        this._Widok.IloscElementow = 1;
                    }

                    this._OnOdswiez(new ElemProtokoluSzczegolyEventArgs(null, this._Widok.IdSElementu, this._Widok.IloscElementow, this._Widok.SymbolElementu, this._Widok.NazwaElementu,
                                                                     this._Widok.Wyposazenie,
                                                                     this._Widok.Charakterystyka));
                }
            }

      #endregion
   }

   #endregion
}
