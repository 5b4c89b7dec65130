/*
 * Lets the user pick one UzytkownikST from the driver list of a single SrodekTransportu.
 * CreateListParameter packs the current selection and IdSrodkaTransportu into a
 * KierowcyListaParameter, and GetResult reads the chosen user back out of that same parameter's
 * Result.
 */
using System;
using System.Linq.Expressions;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;
using ixroRa.WinApplication.DAL;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KierowcyWyborViewModel : PickViewModel<UzytkownikST>
    {
        public Guid IdSrodkaTransportu { get; set; }

        protected override BaseParameter CreateListParameter()
        {
            var parameter = new KierowcyListaParameter
            {
                EnableSelection = true,
                SelectedEntity = Selected != null ? new PrzydzialKierowcy { UzytkownikST = Selected } : null,
                SrodekTransportu = new SrodekTransportu
                {
                    IdSrodkaTransportu = IdSrodkaTransportu
                }
            };

            return parameter;
        }

        protected override UzytkownikST GetResult(BaseParameter parameter)
        {
            // The cast requires the parameter built by CreateListParameter, and Result must hold
            // an assignment when this runs.
            return ((KierowcyListaParameter)parameter).Result.UzytkownikST;
        }
    }
}
