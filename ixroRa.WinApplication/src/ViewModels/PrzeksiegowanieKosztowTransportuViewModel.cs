/*
 * Reposts one month's transport costs in FK. It reads the turnover of the given account pattern
 * and the kilometres per department from road cards. It then makes sure a settlement record exists
 * for that month. From these it builds a simple FK document dated the month's last day, posts the
 * turnover out, spreads it by kilometres using the mask, and sends the result to FK. Success
 * closes the window.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class PrzeksiegowanieKosztowTransportuViewModel : BaseViewModel
    {
        [ServiceProperty]
        public virtual IFKService _FKService { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }

        public virtual int Rok { get; set; }

        public virtual int Miesiac { get; set; }

        public virtual string KontoFK { get; set; }

        public virtual string SymbolDok { get; set; }

        public virtual string Maska { get; set; }

        /// <summary>
        /// Year and month come from the application parameters; the account pattern, symbol and
        /// mask are editable starting values.
        /// </summary>
        protected override void Konfiguruj()
        {
            Rok = ParametryST.Rok;
            Miesiac = ParametryST.Miesiac;
            KontoFK = "535%";
            SymbolDok = "PK00";
            Maska = "AAAAAAAAA-53500-000000";
        }

        /// <summary>
        /// Trims the three fields in place and rejects any that end up empty, showing a message; a
        /// null field would throw on Trim.
        /// </summary>
        private bool Sprawdz()
        {
            KontoFK = KontoFK.Trim();
            SymbolDok = SymbolDok.Trim();
            Maska = Maska.Trim();

            if (string.IsNullOrEmpty(KontoFK))
            {
                _MessageBoxService.ShowInformation("Nie podano konta kosztów transportu iFK do wyksięgowania.");
                return false;
            }

            if (string.IsNullOrEmpty(SymbolDok))
            {
                _MessageBoxService.ShowInformation("Symbol dokumentu iFK jest wymagany.");
                return false;
            }

            if (string.IsNullOrEmpty(Maska))
            {
                _MessageBoxService.ShowInformation("Maska jest wymagana.");
                return false;
            }

            return true;
        }

        [Command]
        public void Wykonaj()
        {
            if (!Sprawdz())
                return;

            WaitFormService.ShowWaitForm();
            string komunikat;
            int? idFirmyFK;
            string kodOddzialu;
            List<ObrotyPozycja> obroty;
            List<KilometryDlaDzialu> kilometry;
            try
            {
                idFirmyFK = _OrganizacjeDB.IdFirmyFK(out komunikat);
                // The branch organisation's code becomes the document's Mpz.
                kodOddzialu = _OrganizacjeDB.WczytajOrganizacje(ParametryST.IdOrganizacjiOddzialu, string.Empty, null).Kod;
                // Kilometres are loaded in the same branch as turnover, so both are null or both
                // are loaded.
                if (idFirmyFK.HasValue)
                {
                    obroty = _FKService.ZwrocObroty(idFirmyFK.Value, Rok, Miesiac, KontoFK, out komunikat);
                    kilometry = _GospodarkaTransportowaDB.KilometryDlaDzialow(Rok, Miesiac);
                }
                else
                {
                    obroty = null;
                    kilometry = null;
                }
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }

            // Null turnover means no company id or a failed FK read; komunikat explains which.
            if (obroty == null)
            {
                _MessageBoxService.ShowError(komunikat);
                return;
            }

            if (obroty.Count == 0)
            {
                _MessageBoxService.ShowInformation("Brak obrotów dla podanego konta.");
                return;
            }

            // No road cards means there is nothing to split the costs by.
            if (kilometry.Count == 0)
            {
                _MessageBoxService.ShowInformation("Brak kart drogowych dla miesiąca.");
                return;
            }

            // An existing record for the month is reused, so repeated runs share the same
            // IdDokumentu as the FK alternate id.
            RozliczenieKosztowDok rozliczenie = _GospodarkaTransportowaDB.WczytajRozliczenieKosztowDok(Rok, Miesiac);
            if (rozliczenie == null)
            {
                // RokMiesiac holds the year times 100 plus the month, so month 7 ends in 07.
                rozliczenie = new RozliczenieKosztowDok
                {
                    IdDokumentu = Guid.NewGuid(),
                    IdFirmy = ParametryST.IdFirmy,
                    RokMiesiac = Rok * 100 + Miesiac,
                    IdUtworzyl = ParametryST.IdUzytkownika.Value,
                    DataUtworzenia = DateTime.Now
                };

                // If the settlement record cannot be saved, no FK document is built; ObsluzBlad
                // reports the error.
                if (!_GospodarkaTransportowaDB.Dodaj(rozliczenie, null, ObsluzBlad))
                    return;
            }

            // The document is dated the month's last day; DaysInMonth covers leap years, so
            // February of a leap year gives the 29th.
            var dokument = new FKDokumentProsty
            {
                IdDokumentuAlt = rozliczenie.IdDokumentu,
                IdFirmy = idFirmyFK.Value,
                DataWystawieniaDokumentu = new DateTime(Rok, Miesiac, DateTime.DaysInMonth(Rok, Miesiac)),
                SymbolDokumentu = SymbolDok,
                RokEwidencji = Rok,
                MiesiacEwidencji = Miesiac,
                SymbolWaluty = "PLN",
                Mpz = kodOddzialu,
                Opis = string.Empty,
                Ksiegowania = new List<FKDokumentProstyKsiegowanie>()
            };

            decimal sumaWn, sumaMa;
            // Wyksieguj adds the postings for the turnover and returns the debit and credit
            // totals.
            dokument.Wyksieguj(obroty, out sumaWn, out sumaMa);
            // Zaksieguj takes the debit total from Wyksieguj, so the two calls must run in this
            // order.
            dokument.Zaksieguj(kilometry, Maska, sumaWn);

            // On failure the window stays open with the message, and the settlement record saved
            // above is reused on the next attempt.
            if (_FKService.DodajDokumentProsty(dokument, out komunikat))
            {
                _MessageBoxService.ShowInformation("Dodano dokument prosty w iFK.");
                _CurrentWindowService.Close();
                return;
            }

            _MessageBoxService.ShowError(komunikat);
        }
    }
}
