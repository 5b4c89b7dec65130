/*
 * Builds the printable XtraStanKartotekiSaloniku report for one state confirmation. UtworzRaport
 * reads three input parameters from the view, then loads the organisation and the partner for the
 * header. It fills the report data through DaneRaportu, which builds a filter of the same type the
 * screen's filter controller raises and passes it to the same service reads. Those reads return
 * the ST elements, the protocol elements and the surpluses.
 */
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using System;
using ixroRa.Common.FENTALIN.XtraRaporty;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Raport stanu kartoteki saloniku.
    /// </summary>
    public sealed class RaportStanKartotekiSalonikuPresenter
        : RaportPresenter
    {
        /// <summary>
        /// Usługa biznesowa IStanKartotekiSWElementyDB.
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWElementyDB _StanKartotekiSWElementyDB { get; set; }

        /// <summary>
        /// Usługa biznesowa IStanKartotekiSWNadwyzkiDB.
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWNadwyzkiDB _StanKartotekiSWNadwyzkiDB { get; set; }

        /// <summary>
        /// Usługa biznesowa IOrganizacjeDB.
        /// </summary>
        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        /// <summary>
        /// Usługa biznesowa IKontrahenciDB.
        /// </summary>
        [ServiceDependency]
        public IKontrahenciDB _KontrahenciDB { get; set; }

        /// <summary>
        /// Metoda musi być przesłonięta, aby wyprodukować jeden lub więcej obiektów raportów gdy wywoływana jest metoda Wydruk.
        /// </summary>
        /// <returns>Wynikowy raport. Wartość tego parametru nie może być pusto.</returns>
        protected override XtraReport UtworzRaport()
        {
            int idPotwierdzeniaStanuSW = Convert.ToInt32(_Widok.OdczytajParametrWejsciowyRaportu("IdPotwierdzeniaStanuSW"));
            // The Guid constructor throws on null or malformed text, so a missing organisation or
            // partner parameter stops the report before any lookup runs.
            Guid idOrganizacji = new Guid(_Widok.OdczytajParametrWejsciowyRaportu("IdOrganizacji"));
            Guid idKthAltPartnera = new Guid(_Widok.OdczytajParametrWejsciowyRaportu("IdKthAltPartnera"));

            Organizacja salonik = _OrganizacjeDB.WczytajOrganizacje(idOrganizacji, string.Empty );
            Kontrahent partner = _KontrahenciDB.WczytajKontrahenta(idKthAltPartnera);

            // A null organisation or partner does not stop the report; the header shows the
            // placeholder text instead. The Partner field holds the contractor's IdKontrahenta,
            // not a name.
            var raport = new XtraStanKartotekiSaloniku {
                NazwaFirmy = { Value = _Sesja.Parametry.NazwaFirmy },
                AdresFirmy = { Value = _Sesja.Parametry.AdresFirmy },
                Salonik = { Value = salonik == null ? "[ błąd odczytu ]" : salonik.Nazwa },
                Partner = { Value = partner == null ? "[ błąd odczytu ]" : partner.IdKontrahenta },
                DaneRaportu = DaneRaportu(idPotwierdzeniaStanuSW, idOrganizacji, idKthAltPartnera)
            };

            return raport;
        }

        /// <summary>
        /// Prepares report data
        /// </summary>
        /// <returns>report data</returns>
        private PotwierdzenieStanuSWDane DaneRaportu(int idPotwierdzeniaStanuSW, Guid idOrganizacji, Guid idKthAltPartnera)
        {
            // The filter carries the same ids the screen's filter would, so WczytajElementyST,
            // WczytajElementyProtokolow and WczytajNadwyzki can serve the printout unchanged.
            StanKartotekiSalonikuFiltrEventArgs filtr = new StanKartotekiSalonikuFiltrEventArgs();
            filtr.PotwierdzenieStanuSW = new PotwierdzenieStanuSW {
                IdPotwierdzeniaStanuSW = idPotwierdzeniaStanuSW,
                Aktywne = true      // aby prawidłowo ustalić TrybPracy.
            };
            filtr.PotwierdzenieStanuSWLokalizacja = new PotwierdzenieStanuSWLokalizacja {
                IdOrganizacji = idOrganizacji,
                IdPotwierdzeniaStanuSW = idPotwierdzeniaStanuSW,
                Aktywne = true      // aby prawidłowo ustalić TrybPracy.
            };
            filtr.IdOrganizacji = idOrganizacji;
            filtr.IdKthAltPartnera = idKthAltPartnera;

            // The screen loads surpluses only for an active confirmation, but here the filter is
            // always marked active and surpluses are always read.
            var dane = new PotwierdzenieStanuSWDane {
                ElementyST = _StanKartotekiSWElementyDB.WczytajElementyST(filtr),
                ElementyProtokolow = _StanKartotekiSWElementyDB.WczytajElementyProtokolow(filtr),
                Nadwyzki = _StanKartotekiSWNadwyzkiDB.WczytajNadwyzki(filtr)
            };

            return dane;
        }
    }
}
