/*
 * Edits one trip card. Konfiguruj copies its fields into bindable properties and presets three
 * pickers: driver (given the vehicle id), cost-centre organisation and trip purpose. Zapisz trims
 * the texts, writes everything back with ids taken from the pickers, and saves. The picked objects
 * are attached to the entity, and the window closed with Result true, only after SaveChanges
 * succeeds.
 */
using DevExpress.Mvvm.DataAnnotations;
using System;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using DevExpress.Mvvm.POCO;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KartyDrogoweSzczegolyViewModel : DetailViewModel<KartaDrogowa>
    {
        #region "Właściwości"
        public virtual string NumerKarty { get; set; }
        public virtual DateTime DataPrzejazdu { get; set; }
        public virtual string OpisTrasy { get; set; }
        /// <summary>
        /// Odometer readings are edited as decimal but stored as int. Zapisz converts them with
        /// decimal.ToInt32, which drops the fraction (1234.7 becomes 1234) and throws
        /// OverflowException outside the int range.
        /// </summary>
        public virtual decimal StanLicznikaNaPoczatek { get; set; }
        public virtual decimal StanLicznikaNaKoniec { get; set; }
        #endregion

        #region "Właściwości pomocnicze"
        private KierowcyWyborViewModel KierowcyWyborVM { get; }
        private CelePrzejazdowWyborViewModel CelePrzejazdowWyborVM { get; }
        private OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }
        #endregion

        public KartyDrogoweSzczegolyViewModel()
        {
            KierowcyWyborVM = CreateChildViewModel<KierowcyWyborViewModel>();
            CelePrzejazdowWyborVM = CreateChildViewModel<CelePrzejazdowWyborViewModel>();
            OrganizacjeWyborVM = CreateChildViewModel<OrganizacjeWyborViewModel>();
        }

        protected override void Konfiguruj()
        {
            NumerKarty = _Entity.NumerKarty;
            DataPrzejazdu = _Entity.DataPrzejazdu;
            OpisTrasy = _Entity.OpisTrasy;
            StanLicznikaNaPoczatek = _Entity.StanLicznikaNaPoczatek;
            StanLicznikaNaKoniec = _Entity.StanLicznikaNaKoniec;

            KierowcyWyborVM.IdSrodkaTransportu = _Entity.IdSrodkaTransportu;
            KierowcyWyborVM.Selected = _Entity.UzytkownikST;

            // Organizacje MPK
            if (Mode == DetailViewMode.Add)
            {
                // Only a new card loads the firm's organisations here, with no preset choice; an
                // existing card just preselects its saved organisation.
                OrganizacjeWyborVM.WczytajOrganizacje(ParametryST.IdFirmy);
            }
            else
            {
                OrganizacjeWyborVM.Selected = _Entity.OrganizacjaMPK;
            }

            CelePrzejazdowWyborVM.Selected = _Entity.CelPrzejazdu;
        }

        [Command]
        public override void Zapisz()
        {
            // NumerKarty and OpisTrasy must not be null; CreateEntity in the list starts both as
            // empty strings.
            NumerKarty = NumerKarty.Trim();
            OpisTrasy = OpisTrasy.Trim();

            _Entity.NumerKarty = NumerKarty;
            _Entity.DataPrzejazdu = DataPrzejazdu.Date;
            _Entity.OpisTrasy = OpisTrasy;
            _Entity.StanLicznikaNaPoczatek = decimal.ToInt32(StanLicznikaNaPoczatek);
            _Entity.StanLicznikaNaKoniec = decimal.ToInt32(StanLicznikaNaKoniec);
            // An empty picker stores Guid.Empty for the driver and organisation and 0 for the
            // purpose.
            _Entity.IdUzytkownikaST = KierowcyWyborVM.Selected?.IdUzytkownikaST ?? Guid.Empty;
            _Entity.IdOrganizacjiMPK = OrganizacjeWyborVM.Selected?.IdOrganizacji ?? Guid.Empty;
            _Entity.IdCeluPrzejazdu = CelePrzejazdowWyborVM.Selected?.IdCeluPrzejazdu ?? 0;

            if (SaveChanges())
            {
                _Entity.UzytkownikST = KierowcyWyborVM.Selected;
                _Entity.OrganizacjaMPK = OrganizacjeWyborVM.Selected;
                _Entity.CelPrzejazdu = CelePrzejazdowWyborVM.Selected;

                Result = true;
                _CurrentWindowService.Close();
            }
        }
    }
}
