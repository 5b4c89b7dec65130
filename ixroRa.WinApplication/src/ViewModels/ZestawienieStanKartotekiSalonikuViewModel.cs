/*
 * Builds the SW card-stock report for one stock confirmation chosen in a child picker. Konfiguruj
 * sets the report table and preselects the latest confirmation, so the report can run without a
 * manual pick. UtworzRaport reads the statement for the chosen confirmation id and returns it
 * wrapped in EksportDane.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.WinApplication.DAL;
    using ixroRa.WinApplication.Framework;
    using ixroRa.WinApplication.Models;

    [POCOViewModel()]
    public class ZestawienieStanKartotekiSalonikuViewModel : RaportParametryViewModel
    {
        [ServiceProperty()]
        public virtual IZestawienieStanKartotekiSalonikuDB _ZestawienieStanKartotekiSalonikuDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public PotwierdzeniaStanuSWWyborViewModel PotwierdzeniaStanuSWWyborVM { get; }

        public ZestawienieStanKartotekiSalonikuViewModel()
        {
            this.PotwierdzeniaStanuSWWyborVM = this.CreateChildViewModel<PotwierdzeniaStanuSWWyborViewModel>();
        }

        protected override void Konfiguruj()
        {
            this.TabelaRaportu = "RAPORTY_XLSX_STAN_KARTOTEKI_SW";
            // This read runs during configuration, and any failure in it propagates out of
            // Konfiguruj.
            this.PotwierdzeniaStanuSWWyborVM.WczytajOstatniePotwierdzenieStanuSW();
        }

        protected override object UtworzRaport(bool export)
        {
            // With no confirmation chosen, a message is shown and null is returned in place of
            // report data.
            if (this.PotwierdzeniaStanuSWWyborVM.Selected == null)
            {
                _MessageBoxService.ShowInformation("Nie wybrano potwierdzenia stanu SW.");
                return null;
            }

            List<ZestawienieStanKartotekiSalonikuDane> dane = new List<ZestawienieStanKartotekiSalonikuDane>();

            WaitFormService.ShowWaitForm();
            try
            {
                List<ZestawienieStanKartotekiSalonikuPotwierdzenie> potwierdzenie = this._ZestawienieStanKartotekiSalonikuDB.WczytajZestawienie(this.PotwierdzeniaStanuSWWyborVM.Selected.IdPotwierdzeniaStanuSW);
                // The whole statement becomes one ZestawienieStanKartotekiSalonikuDane, so a
                // successful call returns exactly one item.
                dane.Add(new ZestawienieStanKartotekiSalonikuDane(potwierdzenie));
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }

            return new EksportDane() { Dane = dane, Tabela = base.TabelaRaportu };
        }
    }
}
