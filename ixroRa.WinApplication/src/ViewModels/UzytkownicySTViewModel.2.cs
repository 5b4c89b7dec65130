/*
 * Hosts the user list and links it to a COM caller. Konfiguruj takes the parameter as given or
 * deserializes it from the COM parameter. It then disables inserts and deletes, allows edits only
 * when not selecting, and hands the parameter to the child list. SetResult sends the list's
 * selected user back as XML. Deaktywuj runs the deactivation service and then reloads the list.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.Common.Utils;
    using ixroRa.WinApplication.Framework;
    using Xml = ixroRa.Common.Utils.ObslugaXml;

    [POCOViewModel()]
    public class UzytkownicySTViewModel : BaseViewModel, ISupportParameterDelphiCOM
    {
        [ServiceProperty()]
        public virtual IDeaktywacjaUzytkService _DeaktywacjaUzytkService
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public UzytkownicySTListaViewModel UzytkownicySTListaVM { get; }

        public UzytkownicySTViewModel()
        {
            this.UzytkownicySTListaVM = this.CreateChildViewModel<UzytkownicySTListaViewModel>();
        }

        protected override void Konfiguruj()
        {
            UzytkownicySTParameter parameter = GetParameter<UzytkownicySTParameter>(
                parameterCOM =>
                {
                    return parameterCOM.Deserialize<UzytkownicySTParameter>();
                });

            parameter.EnableInserts = false;
            parameter.EnableEdits = !parameter.EnableSelection;
            parameter.EnableDeletes = false;

            this.UzytkownicySTListaVM.Parameter = parameter;
        }

        void ISupportParameterDelphiCOM.SetResult()
        {
            if (this.Parameter is ParameterCOM parameterCom)
            {
                // The cast relies on Konfiguruj having stored an UzytkownicySTParameter in the
                // child list. A result is set only when this view was opened with a ParameterCOM.
                UzytkownicySTParameter parameterUzytknik = (UzytkownicySTParameter)this.UzytkownicySTListaVM.Parameter;
                UzytkownikST ustResult = parameterUzytknik.SelectedEntity;
                parameterCom.SetResult(Xml.ObiektDoXml(ustResult, true, null));
            }
        }

        /// <summary>
        /// Deactivates the active users whose card is empty (DeaktywacjaUzytkService); the wait form
        /// shows the progress, then the list is read again.
        /// </summary>
        [Command]
        public void Deaktywuj()
        {
            UzytkownicyST deaktywowani;
            this.WaitFormService.ShowWaitForm();
            try
            {
                // The wait form's SetProgressMaximum and SetProgress are passed as callbacks, so
                // the service drives the progress display while it works.
                deaktywowani = this._DeaktywacjaUzytkService.DeaktywujUzytkST(this.WaitFormService.SetProgressMaximum, this.WaitFormService.SetProgress);
            }
            finally
            {
                this.WaitFormService.CloseWaitForm();
            }
            // If the service threw, the count message and the refresh are both skipped.
            this._MessageBoxService.ShowInformation("Liczba deaktywowanych użytkowników: " + deaktywowani.Count + ".");
            this.UzytkownicySTListaVM.Refresh();
        }

        [Command]
        public void ZestawienieStanKartoteki()
        {
            // Opens the statement window with no parameter and no parent.
            this.WindowService.Show("Form_ZestawienieStanKartoteki", null, null, null);
        }
    }
}
