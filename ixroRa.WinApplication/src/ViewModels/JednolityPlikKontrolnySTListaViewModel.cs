/*
 * Shows the list of JpkST records loaded through JpkDAL, and exports or opens the selected one.
 * Konfiguruj reads JednolityPlikKontrolnySTListaParameter and keeps its PodmiotXML both as text
 * and as a deserialized Podmiot1. It also relabels the read command when browsing is off.
 * CreateEntity takes the office code from that Podmiot1, and ShowDetail copies the XML text onto
 * records being added or duplicated. The save and read commands both depend on SelectedEntity, so
 * every selection change makes them re-evaluate.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    /// <summary>
    /// Carries this list's options plus the subject XML handed down by the host view model.
    /// </summary>
    public class JednolityPlikKontrolnySTListaParameter : ListViewParameter<JpkST>
    {
        /// <summary>
        /// Null, empty or whitespace-only means there is no subject, and Konfiguruj then clears
        /// both subject fields.
        /// </summary>
        public string PodmiotXML { get; set; }

    } // JednolityPlikKontrolnySTListaParameter class

    [POCOViewModel]
    public class JednolityPlikKontrolnySTListaViewModel : ListViewModel<JpkST>
    {
        #region Variables
        /// <summary>
        /// Set together with _podmiotIFK in Konfiguruj, so both are null or both come from the same
        /// XML text.
        /// </summary>
        private string _podmiotXML;
        private Podmiot1 _podmiotIFK;

        /// <summary>
        /// Virtual so that the POCO proxy raises a change notification when Konfiguruj replaces the
        /// caption.
        /// </summary>
        public virtual string OdczytajXmlOpis { get; set; } = "Odczytaj ST_KR";
        #endregion Variables

        #region Serwisy

        [ServiceProperty]
        public virtual DevExpress.Mvvm.ISaveFileDialogService SaveFileDialogService { get { throw new NotSupportedException(); } } // injected by IoC

        [ServiceProperty]
        public virtual IJednolityPlikKontrolnyDAL JpkDAL { get { throw new NotSupportedException(); } } // injected by IoC

        #endregion Serwisy

        #region ListViewModel<JpkST> members
        protected override IEnumerable<JpkST> GetEntities()
        {
            return JpkDAL.WczytajJpkST();
        }

        /// <summary>
        /// New records start as test files (Test = true), and MoznaZapisacXmlJpkST refuses to
        /// export them until Test is cleared. The year range runs from 1 January to 31 December of
        /// ParametryST.Rok. KodUrzedu falls back to an empty string when no subject was parsed.
        /// IdUzytkownika.Value throws InvalidOperationException if the user id is null.
        /// </summary>
        protected override JpkST CreateEntity()
        {
            return new JpkST()
            {
                IdFirmy = ParametryST.IdFirmy,

                KodFormularza = "JPK_ST_KR (1)",
                WersjaFormularza = "1-0",
                WariantFormularza = 1,
                CelZlozenia = 1,
                RokObrotowyDataOd = new DateTime(ParametryST.Rok, 1, 1),
                RokObrotowyDataDo = new DateTime(ParametryST.Rok, 12, 31),
                KodWaluty = "PLN",
                KodUrzedu = _podmiotIFK?.KodUrzedu ?? string.Empty,
                Test = true,
                IdUtworzyl = ParametryST.IdUzytkownika.Value
            };
        }

        /// <summary>
        /// Dokonuje wstępnej konfiguracji obiektu.
        /// </summary>
        protected override void Konfiguruj()
        {
            JednolityPlikKontrolnySTListaParameter odebranyParametr = GetParameter<JednolityPlikKontrolnySTListaParameter>();

            if (string.IsNullOrWhiteSpace(odebranyParametr.PodmiotXML))
            {
                _podmiotXML = null;

                _podmiotIFK = null;
            }
            else
            {
                _podmiotXML = odebranyParametr.PodmiotXML;

                _podmiotIFK = ObslugaXml.XmlDoObiekt<Podmiot1>(_podmiotXML);
            }

            // A host passes EnableBrowse = false for users who are not superadmin. That swaps the
            // default caption for one whose ampersand marks the access key.
            if (!odebranyParametr.EnableBrowse)
                OdczytajXmlOpis = "&Przegladaj";

            // Runs after both subject fields and the caption are set, so the reload already sees
            // them.
            Refresh(odebranyParametr.SelectedEntity);
        }

        /// <summary>
        /// Pokazuje okno z podaną encją.
        /// </summary>
        /// <param name="entity">Encja do pokazania.</param>
        /// <param name="mode">Tryb okna.</param>
        /// <returns>Czy wykonano jakieś polecenie.</returns>
        protected override bool ShowDetail(JpkST entity, DetailViewMode mode)
        {
            // Only new and duplicated records take this list's subject XML; an edited record keeps
            // its own PodmiotXML.
            if (mode == DetailViewMode.Add || mode == DetailViewMode.Duplicate)
                entity.PodmiotXML = _podmiotXML;

            return base.ShowDetail(entity, mode);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();

            // Both command guards read SelectedEntity, so the buttons must be told to re-query
            // them after each selection change.
            this.RaiseCanExecuteChanged(vm => vm.ZapiszXmlJpkST());
            this.RaiseCanExecuteChanged(vm => vm.OdczytajXmlJpkST());
        }

        #endregion ListViewModel<JpkST> members

        #region Zapisz XML

        [Command(CanExecuteMethodName = nameof(MoznaZapisacXmlJpkST))]
        public void ZapiszXmlJpkST()
        {
            // The guard is checked again because the method can also be called directly, without
            // going through the command's CanExecute.
            if (MoznaZapisacXmlJpkST())
            {
                SaveFileDialogService.Filter = FileNameFilterString.XML;

                // A cancelled dialog returns false, and nothing is written.
                if (SaveFileDialogService.ShowDialog())
                {
                    WaitFormService.ShowWaitForm();

                    // Any export failure goes to ObsluzBlad instead of propagating, and the
                    // finally block closes the wait form on both paths.
                    try
                    {
                        JpkDAL.ZapiszXmlJpkST(SelectedEntity.IdJpkST, SaveFileDialogService.File.GetFullName());
                    }
                    catch (Exception blad)
                    {
                        ObsluzBlad(blad);
                    }
                    finally
                    {
                        WaitFormService.CloseWaitForm();
                    }
                }
            }
        }

        protected bool MoznaZapisacXmlJpkST()
        {
            // Requires a selection that is not a test file, so a freshly created record (Test =
            // true) cannot be exported.
            return SelectedEntity != null && !SelectedEntity.Test;
        }

        #endregion Zapisz XML

        #region Odczyt XML

        /// <summary>
        /// Wywołuje okno przeglądu pliku JPK
        /// </summary>
        [Command(CanExecuteMethodName = nameof(MoznaOdczytacXmlJpkST))]
        public void OdczytajXmlJpkST()
        {
            // Opens the preview window with no view model of its own, the selected record as the
            // parameter and this list as the parent.
            if (MoznaOdczytacXmlJpkST())
                WindowService.Show("Form_JpkPrzeglad", null, SelectedEntity, this);
        }

        protected bool MoznaOdczytacXmlJpkST()
        {
            return SelectedEntity != null;
        }

        #endregion Odczyt XLM
    } // JednolityPlikKontrolnySTListaViewModel class
}
