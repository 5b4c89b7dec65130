/*
 * Lets the view hold a partner's contractor identifier for an organization. It turns that
 * identifier back into a partner read from the database, or fills it with the organization's
 * current partner.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    public class PartnerzyWyborPresenter : PresenterBazowy<IPartnerzyWyborView>, IPartnerzyWyborPresenter
    {
        #region Serwisy

        /// <summary>
        /// Serwis DB Partnerzy
        /// </summary>
        [ServiceDependency]
        public IPartnerzyDB _PartnerzyDB { get; set; }

        #endregion
        #region Inicjalizacja widoku

        /// <summary>
        /// Inicjalizacja presenter
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// Uruchomienie presenter
        /// </summary>
        public override void Run()
        {

            base.Run();
            // Each run starts with no organization set on the view.
            _Widok.IdOrganizacji = Guid.Empty;

        }

        #endregion

        #region IPartnerWyborPresenter

        /// <summary>
        /// Ustawienie SYNORIX Partnera
        /// </summary>
        public string SynorixPartnera
        {
            set 
            { 
                _Widok.IdKontrahenta = value; 
            }
        }


        public Partner Partner(Guid idOrganizacji)
        {
            // The trimmed value is written back to the view, so the field changes even when no
            // partner is found.
            _Widok.IdKontrahenta = _Widok.IdKontrahenta.Trim();
            // Only an identifier of exactly 12 characters after trimming is looked up. For
            // example, " ABC " becomes "ABC", is 3 characters long and gives null without a
            // database call.
            if (_Widok.IdKontrahenta.Length != 12)
                return null;

            // Returns the first partner of the organization whose identifier matches exactly, or
            // null when none matches.
            foreach (Partner p in _PartnerzyDB.WczytajPartnerow(idOrganizacji))
                if (p.IdKontrahenta == _Widok.IdKontrahenta)
                    return p;

            return null;
        }

        /// <summary>
        /// Przypisanie aktualnego partnera wskazanej organizacji
        /// </summary>
        /// <param name="idOrganizacji">Identyfikator organizacji</param>
        public void PrzypiszAktualnegoPartnera(Guid idOrganizacji)
        {
            Partner aktualnyPartner = _PartnerzyDB.WczytajPartnerow(idOrganizacji).AktualnyParner();
            _Widok.IdOrganizacji = idOrganizacji;
            // With no current partner the field is cleared to an empty string.
            _Widok.IdKontrahenta = aktualnyPartner == null ? string.Empty : aktualnyPartner.IdKontrahenta;
            
        }

        #endregion

      
    }
}
