namespace ixroRa.WinApplication.Framework
{
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using ixroRa.WinApplication.Framework.Services;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Bazowa klasa dla POCO modelu widoków okna parametrów raportu.
    /// </summary>
    [POCOViewModel]
    public abstract class RaportParametryViewModel : BaseViewModel
    {
        /// <summary>
        /// Service do wyświetlenia raportu.
        /// </summary>
        private IReportService ReportService
        {
            // The view name is the base type name without the "ViewModel" suffix; the base type is
            // used because the POCO runtime derives a proxy from the view model class, e.g.
            // RaportSprzedazyViewModel gives service key RaportSprzedazy.
            get 
            {
                string nazwagrupy = "ViewModel";
                string nazwaWidoku = GetType().BaseType.Name;
                if (nazwaWidoku.EndsWith(nazwagrupy))
                {
                    nazwaWidoku = nazwaWidoku.Substring(0, nazwaWidoku.Length - nazwagrupy.Length);
                }
                return this.GetService<IReportService>(nazwaWidoku);
            }
        }
        /// <summary>
        /// Nazwa tabeli archiwum raportu, pusta wyłącza obsługę archiwum.
        /// </summary>
        public virtual string TabelaRaportu { get; set; }

        /// <summary>
        /// Tworzenie obiektu raportu przez klasę pochodną.
        /// </summary>
        /// <param name="export">Czy są eksportowane dane dokumentu?</param>
        /// <returns>Obiekt raportu.</returns>
        protected virtual object UtworzRaport(bool export)
        {
            return null;
        }

        /// <summary>
        /// Tworzenie obiektu raportu przez klasę pochodną.
        /// </summary>
        /// <param name="export">Czy są eksportowane dane dokumentu?</param>
        /// <param name="parameters">Parametry z widoku raportu na ekranie.</param>
        /// <returns>Obiekt raportu.</returns>
        protected virtual object UtworzRaport(bool export, Dictionary<string, object> parameters)
        {
            // Derived classes may override either overload; by default the parameters dictionary
            // is ignored.
            return UtworzRaport(export);
        }

        /// <summary>
        /// Klucz widoku do archiwum.
        /// </summary>
        /// <returns>Klucz widoku do archiwum.</returns>
        protected virtual string ExportKey()
        {
            return "Framework.Form_Eksport";
        }

        /// <summary>
        /// Wydobycie liniowego zródła danych z raportu.
        /// </summary>
        /// <param name="rap">Raport.</param>
        /// <returns>Źródło danych raportu.</returns>
        private object ZrodloDanychRaportu(XtraReport rap)
        {
            // ObjectDataSource is unwrapped to the object it binds, so the list count can be
            // checked before the report is shown.
            object r = rap.DataSource;
            var dsobj = r as DevExpress.DataAccess.ObjectBinding.ObjectDataSource;
            if (dsobj != null)
            {
                r = dsobj.DataSource;
            }

            if (!string.IsNullOrWhiteSpace(rap.DataMember))
            {
                // DataMember names a property on the source object; a name the type lacks makes
                // GetProperty return null and the call throw.
                r = r.GetType().GetProperty(rap.DataMember).GetValue(r);
            }
            return r;
        }

        /// <summary>
        /// Obsługa tworzenia wydruku.
        /// </summary>
        /// <param name="export">Czy jest generowany eksport podglądu.</param>
        private void ObslugaRaportu(bool export)
        {
            // Only preview gets a parameters dictionary, which UtworzRaport may fill and the
            // report service receives; export passes null.
            var parameters = export ? null : new Dictionary<string, object>();
            object rapObj;
            try
            {
                // Errors while building the report are shown through ObsluzBlad and stop the
                // command without opening any window.
                rapObj = UtworzRaport(export, parameters);
            }
            catch(Exception ex)
            {
                ObsluzBlad(ex);
                return;
            }
            // A null report object means the derived class has nothing to show, so nothing
            // happens.
            if (rapObj != null)
            {
                IList ilist;
                if (rapObj is XtraReport)
                {
                    ilist = ZrodloDanychRaportu((XtraReport)rapObj) as IList;
                }
                else  if (rapObj is IListSource)
                {
                    ilist = ((IListSource)rapObj).GetList();
                }
                else
                {
                    ilist = rapObj as IList;
                }
                // Only a list known to be empty blocks the report; a source that is not an IList
                // is shown without the check.
                if ((ilist != null) && (ilist.Count == 0))
                {
                    _MessageBoxService.ShowInformation("Brak danych spełniających podane wymagania.");
                    return;
                }

                if (rapObj is XtraReport)
                {
                    ((IReport)rapObj).ShowPreviewDialog();
                }
                else
                {
                    // Export always goes through the export window from ExportKey; preview uses it
                    // only when no report service is registered under the view name.
                    var reportService = export ? null : ReportService;
                    if (reportService == null)
                    {
                        WindowService.Show(ExportKey(), null, rapObj, null);
                    }
                    else
                    { 
                        reportService.ShowReport(rapObj, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// Wyświetlenie podglądu raportu.
        /// </summary>
        [Command]
        public virtual void Generuj()
        {
            ObslugaRaportu(false);
        }

        /// <summary>
        /// Eksport i wyświetlenie podglądu raportu.
        /// </summary>
        [Command]
        public virtual void Zapisz()
        {
            ObslugaRaportu(true);
        }

        /// <summary>
        /// Wyświetlenie archiwum raportu.
        /// </summary>
        [Command]
        public void Archiwum()
        {
            // Null or empty TabelaRaportu switches the archive off, as documented on the property.
            if (String.IsNullOrEmpty(TabelaRaportu))
            {
                _MessageBoxService.ShowInformation("Archiwum nie jest obsługiwane.");
                return;
            }
            WindowService.Show("Framework.Form_EksportXlsDb", null, TabelaRaportu, this);
        }
    }
}
