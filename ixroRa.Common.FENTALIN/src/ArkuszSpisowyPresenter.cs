/*
 * Prepares the inventory count sheet view. Run writes the session's MPZ code, MPZ name and
 * location name into header rows 1 to 3. It then looks for scanned locations of the session
 * organization. With at least one, it hands the first location's sheet number, converted by the
 * barcode service, to the view for scan display. The interface members only forward the
 * controller's calls to the view.
 */
#region Przestrzenie nazw

using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

#endregion

namespace ixroRa.Common.FENTALIN
{
    public sealed class ArkuszSpisowyPresenter :
        PresenterBazowy<IArkuszSpisowyView>,
        IArkuszSpisowyPresenter
    {
        [ServiceDependency]
        public IWyborLokalizacjiInwentDB _WyborLokalizacjiInwentDB { get; set; }

        [ServiceDependency]
        public IKodKreskowyArkuszaService _ServiceKodKreskowyArkusza { get; set; }

        public override void Initialize()
        {
        }

        public override void Run()
        {
            base.Run();

            _Widok.Informacja(
                "Kod MPZ:",
                (string)_Sesja.Parametry[Stale.ORG_KOD_MPZ],
                1);

            _Widok.Informacja(
                "Oddział:",
                (string)_Sesja.Parametry[Stale.ORG_NAZWA_MPZ],
                2);

            _Widok.Informacja(
                "Lokalizacja:",
                (string)_Sesja.Parametry[Stale.ORG_NAZWA],
                3);

            // Only locations of the session organization with scan status Zeskanowane are read.
            // The text filters are empty and the route is null.
            var lokalizacje = _WyborLokalizacjiInwentDB.WczytajListeLokalizacjiInwent(
                (Guid)_Sesja.Parametry[Stale.ID_ORGANIZACJI],
                string.Empty,
                string.Empty,
                string.Empty,
                null,
                FiltrStatusSkanu.Zeskanowane,
                FiltrStatusAktualizacji.Wszystkie);

            // With no such location, command 081 is hidden and scan display is not prepared.
            if (lokalizacje.Count == 0)
            {
                Polecenie("081").Visible = false;

                return;
            }

            _Widok.PrzygotujWyswietlenieSkanu(_ServiceKodKreskowyArkusza.NumerArkuszaSkan(lokalizacje[0].NumerArkusza));
        }

        #region Implementacja interfejsu IArkuszSpisowyPresenter

        /// <summary>
        /// Set-only property; the value is passed straight to the view.
        /// </summary>
        bool IArkuszSpisowyPresenter.PowrotDoKomisjiSpisowej
        {
            set
            {
                _Widok.PowrotDoKomisjiSpisowej = value;
            }
        }

        void IArkuszSpisowyPresenter.PrzejdzNaZakladke(ZakladkaArkusza zakladkaArkusza)
        {
            _Widok.Wyswietl(zakladkaArkusza);
        }

        void IArkuszSpisowyPresenter.Informacja(string info)
        {
            _Widok.Informacja(info);
        }

        #endregion
    }
}
