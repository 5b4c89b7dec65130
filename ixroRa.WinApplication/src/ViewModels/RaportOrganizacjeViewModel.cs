/*
 * Builds the organizations (locations) report for a location chosen in a child
 * OrganizacjeWyborViewModel. Options cover sub-locations, open or closed status, range and
 * location-code analysis. When the launch supplies a dictionary, Konfiguruj binds the report to an
 * inventory document and preselects that document's MPZ organization. UtworzRaport then checks
 * that the chosen location's branch matches the document. It converts the open/closed option into
 * a nullable flag and, for printing only, adds header parameters including a filter description.
 * Finally it runs the database query behind a wait form.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using DevExpress.Mvvm.DataAnnotations;

using ixroRa.Common.FENTALIN;

using ixroRa.WinApplication.Framework;
using System;
using System.Linq;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RaportOrganizacjeViewModel : RaportParametryViewModel
    {
        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }
        [ServiceProperty]
        public virtual IWyborDokumentuInwentDB _WyborDokumentuInwentDB { get { throw new NotSupportedException(); } }
        //--
        public virtual bool LokPodrzedne { get; set; }
        public virtual int LokOtwarteZamkniete { get; set; } // 0-wszystkie, 1-otwarte, 2-zamkniete
        public virtual bool AnalizaKodowLok { get; set; } // filtruj LOK, które mają przypisany rodzaj rozliczenia Ewidencja w analizie
        public virtual int Zakres { get; set; } // 0-pelne, 1-niezinwentaryzowane

        //--
        OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }

        /// <summary>
        /// The child picker is created in the constructor so it exists before Konfiguruj preloads a
        /// location into it.
        /// </summary>
        public RaportOrganizacjeViewModel()
        {
            OrganizacjeWyborVM = CreateChildViewModel<OrganizacjeWyborViewModel>();
        }

        public virtual DokumentInwent DokInwent { get; set; }

        // inicjalizacja
        protected override void Konfiguruj()
        {
            // The dictionary is built only from a COM parameter that has a value; otherwise dict
            // is null and no inventory document is bound.
            var dict = GetParameter<Dictionary<string, object>>(parameterCOM => (parameterCOM.Value != null) ? parameterCOM.ToDictionary() : null);
            if (dict != null)
            {
                // A missing key or a string that is not a valid Guid makes this line throw before
                // any document is read.
                var id = new Guid((string)dict["ID_DOKUMENTU_INWENT"]);
                DokInwent = _WyborDokumentuInwentDB.WczytajDokumentInwent(id);
                if (DokInwent == null)
                {
                    throw new ApplicationException("Odczyt dokumentu inwentaryzacyjnego nie powiódł się.");
                }

                // Sub-locations are switched on only when the document's organization was actually
                // loaded into the picker.
                OrganizacjeWyborVM.WczytajOrganizacje(DokInwent.IdOrganizacjiMPZ);
                if (OrganizacjeWyborVM.Selected != null)
                {
                    LokPodrzedne = true;
                }
            }
        }

        // opis dodatkowego filtra
        string LokDodatkowyFiltrOpis()
        {
            // Example: Zakres 1, AnalizaKodowLok true and LokOtwarteZamkniete 2 give
            // "niezinwentaryzowane, analiza kodów lokalizacyjnych, zamknięte"; AnalizaKodowLok is
            // not described unless Zakres is 1.
            var result = string.Empty;
            if (Zakres == 1)
            {
                result += "niezinwentaryzowane";
                if (AnalizaKodowLok)
                {
                    result += ", analiza kodów lokalizacyjnych";
                }
            }
            if (LokOtwarteZamkniete > 0)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ", ";
                }
                result += (LokOtwarteZamkniete == 1) ? "otwarte" : "zamknięte";
            }
            return result;
        }

        // tworzenie raportu
        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
        {
            // Every check returns null after showing a message, so no report is produced.
            if (OrganizacjeWyborVM.Selected == null)
            {
                _MessageBoxService.ShowInformation("Nie wybrano lokalizacji.");
                return null;
            }

            // A document-bound report requires the selected location's branch id to equal the
            // document's MPZ organization id.
            if (DokInwent != null)
            {
                if (OrganizacjeWyborVM.Selected.IdOrganizacjiOddzialu == null)
                {
                    _MessageBoxService.ShowInformation("Wybrano lokalizację bez przypisanego oddziału.");
                    return null;
                }
                if (DokInwent.IdOrganizacjiMPZ != OrganizacjeWyborVM.Selected.IdOrganizacjiOddzialu.Value)
                {
                    _MessageBoxService.ShowInformation("Oddział wybranej lokalizacji nie jest zgodny z oddziałem dokumentu inwentaryzacyjnego.");
                    return null;
                }
            }

            // Mapping: 0 gives null (no filter), 1 gives false (open only), 2 gives true (closed
            // only).
            bool? lokalZamkniety = null;
            if (LokOtwarteZamkniete > 0)
            {
                lokalZamkniety = LokOtwarteZamkniete == 2;
            }

            if (!export)
            {
                // tutaj przekazuj wszystkie parametry, ktore chcesz miec na wydruku
                parameters["p_NazwaFirmy"] = ParametryST.NazwaFirmy;
                parameters["p_AdresFirmy"] = ParametryST.AdresFirmy;
                // The location line combines the selected name, the sub-location flag and the
                // extra filter text from LokDodatkowyFiltrOpis.
                parameters["p_Lokalizacja"] = OrganizacjeWyborVM.FiltrOpis(LokPodrzedne, LokDodatkowyFiltrOpis());
                // Without an inventory document the name parameter is an empty string rather than
                // null.
                parameters["p_NazwaInwent"] = DokInwent?.NazwaInwent ?? string.Empty;
            }
            WaitFormService.ShowWaitForm();
            try
            {
                // Without an inventory document both document ids are passed as null, and Zakres
                // and AnalizaKodowLok are still passed through.
                return _OrganizacjeDB.RaportOrganizacje(export, OrganizacjeWyborVM.Selected.IdOrganizacji, LokPodrzedne, DokInwent?.IdDokumentuInwentPrzodka, DokInwent?.IdDokumentuInwent, Zakres, AnalizaKodowLok, lokalZamkniety);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
