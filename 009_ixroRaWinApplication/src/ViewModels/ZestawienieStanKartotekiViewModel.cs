/*
 * Builds a report of user card states: Generuj loads the rows, fills each row's PustyStan from a
 * per-user query and gathers per-row errors in BledyDB. It then opens the export form with the
 * list.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class ZestawienieStanKartotekiViewModel : BaseViewModel
    {
        /// <summary>
        /// DevExpress POCO proxies override these virtual service properties, so the view model
        /// must be created through ViewModelSource; on a plain instance the getter throws.
        /// </summary>
        [ServiceProperty]
        public virtual IZestawienieStanKartotekiDB _ZestawienieStanKartotekiDB { get { throw new NotSupportedException(); } }
        [ServiceProperty]
        public virtual IUzytkownicyStDB _UzytkownicyStDB { get { throw new NotSupportedException(); } }

        public virtual BindingList<string> BledyDB { get; set; }
        public ZestawienieStanKartotekiViewModel()
        {
            BledyDB = new BindingList<string>();
        }

        [Command]
        public void Generuj()
        {
            BledyDB.Clear();
            IsBusy = true;

            List<ZestawienieStanKartotekiDane> lista;
            try
            {
                lista = _ZestawienieStanKartotekiDB.WczytajZestawienie();

                // Progress counts one step per row, and ProgressVal is raised even for a failed
                // row, so the loop advances it by the full row count.
                ProgressMax = lista.Count;

                foreach (var elem in lista)
                {
                    // A failure for one user is logged with the SYNORIX and name, and the loop moves
                    // on, so one bad row does not stop the report.
                    try
                    {
                        elem.PustyStan = WyroznikTN.ToString(_UzytkownicyStDB.PustyStanKartotekiUzytkownika(elem.IdUzytkownikaST));
                    }
                    catch (Exception ex)
                    {
                        BledyDB.Add($"SYNORIX {elem.SYNORIX} ({elem.Imie} {elem.Nazwisko}): {ex.Message}");
                    }

                    ProgressVal++;
                }
            }
            finally
            {
                // Busy is cleared even when WczytajZestawienie throws; in that case the exception
                // leaves the method and neither the message nor the export form is shown.
                IsBusy = false;
            }

            if(BledyDB.Count > 0)
                _MessageBoxService.ShowMessage($"Podczas tworzenia zestawienia wystąpiły błędy.", MessageCaption.ERROR, icon: DevExpress.Mvvm.MessageIcon.Error);

            // The export form opens whenever loading succeeded, errors or not, so failed rows
            // appear with PustyStan left as loaded.
            _WindowService.Show("Framework.Form_Eksport", null, lista, null);
        }

    }
}
