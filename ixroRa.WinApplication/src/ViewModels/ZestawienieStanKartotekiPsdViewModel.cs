/*
 * Builds a report of PSD card-stock confirmations per Mpz entry. Konfiguruj names the report table
 * and loads MpzLista. UtworzRaport selects either every entry with a non-empty IdOrganizacji or
 * the single entry matching IdOrganizacjiMpz. It reads the confirmations for each selected entry
 * with one shared filter and returns the rows, with the table name, as EksportDane.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.Common.Utils;
    using ixroRa.WinApplication.Framework;
    using ixroRa.WinApplication.Models;

    [POCOViewModel()]
    public class ZestawienieStanKartotekiPsdViewModel : RaportParametryViewModel
    {
        [ServiceProperty()]
        public virtual IMpzDB _MpzDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        [ServiceProperty()]
        public virtual IStanKartotekiPsdDB _StanKartotekiPsdDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Guid IdOrganizacjiMpz { get; set; }

        public virtual List<Mpz> MpzLista { get; set; }

        public ZestawienieStanKartotekiPsdViewModel()
        {
            this.MpzLista = new List<Mpz>();
        }

        [Command(false)]
        protected override void Konfiguruj()
        {
            TabelaRaportu = "RAPORTY_XLSX_STAN_KARTOTEKI_PSD";
            // The entries are appended to the list built in the constructor, so calling Konfiguruj
            // twice would list each entry twice.
            this.MpzLista.AddRange(this._MpzDB.WczytajListeOddzialowOpiekunaPSD(null));
        }

        protected override object UtworzRaport(bool export)
        {
            List<ZestawienieStanKartotekiPsdDane> dane = new List<ZestawienieStanKartotekiPsdDane>();
            List<Mpz> oddzialy = new List<Mpz>();

            // One filter object is reused for every entry and only IdOrganizacji changes per pass.
            // Every other criterion stays fixed: all statuses, no route, and an empty contractor
            // id and short name.
            StanKartotekiPsdFiltrEventArgs filtr = new StanKartotekiPsdFiltrEventArgs();
            filtr.Status = StanKartotekiPsdStatus.Wszystkie;
            filtr.NrTrasy = null;
            filtr.IdKontrahenta = string.Empty;
            filtr.IdKthAltOpiekunaPSD = null;
            filtr.NazwaSkr = string.Empty;
            filtr.PustyPSD = false;
            filtr.ZamknietyPSD = (bool?)null;

            WaitFormService.ShowWaitForm();
            try
            {
                // Guid.Empty in IdOrganizacjiMpz means no single choice, and then entries whose
                // own IdOrganizacji is empty are skipped.
                if (IdOrganizacjiMpz == Guid.Empty)
                {
                    oddzialy.AddRange(this.MpzLista.Where(m => m.IdOrganizacji != Guid.Empty));
                }
                else
                {
                    // Single throws when no entry, or more than one, has the chosen id.
                    oddzialy.Add(this.MpzLista.Single(m => m.IdOrganizacji == IdOrganizacjiMpz));
                }

                // The maximum equals the number of entries, and SetProgress advances once per
                // entry, so 3 entries give 3 steps.
                WaitFormService.SetProgressMaximum(oddzialy.Count);
                foreach (Mpz mpz in oddzialy)
                {
                    filtr.IdOrganizacji = mpz.IdOrganizacji;
                    PotwierdzenieStanuPsdLista potwierdzenieLista = this._StanKartotekiPsdDB.WczytajPotwierdzeniaStanowPSD(filtr, (SortowanePoleEventArgs)null);
                    dane.Add(new ZestawienieStanKartotekiPsdDane(mpz, potwierdzenieLista));
                    WaitFormService.SetProgress();
                }
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }

            // The result holds one ZestawienieStanKartotekiPsdDane per processed entry, in list
            // order.
            return new EksportDane() { Dane = dane, Tabela = base.TabelaRaportu };
        }
    }
}
