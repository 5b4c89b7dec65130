/*
 * Shows the asset-element report grid bound to RaportElementyStEksportViewModel and routes the
 * buttons to its commands. Two triggers react to view-model properties: du tidies the grid when
 * Dane changes, and dv shows the save-to-database button only when TabelaRaportu is set. The "Scal
 * dane ST" checkbox turns cell merging on or off. CellMerge limits merging to the PolaST columns
 * and to rows of the same Id_Srodka, while RowCellStyle shades rows with an even LpST in beige.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.Mvvm.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.DAL;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Services;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using Dravodor.Wspolne.IRUA;
using Dravodor.Wspolne.Uzytki;

namespace ixroRa.WinApplication
{
    public partial class Form_RaportElementyStEksport : DXForm
    {
        public Form_RaportElementyStEksport()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            RegisterService(new InputBoxService());
            // ExportListService is given gvElementyST itself, so the grid view is passed to it
            // directly.
            RegisterService(new ExportListService(this.gvElementyST));
            RegisterService(new EksportXlsDB());
            RegisterService(new ProtokolyDB());
            // The Delphi COM protocol service is registered under the PROTOKOLY key and receives
            // this form and ParametryApp.
            RegisterService(DelphiCOMServiceKey.PROTOKOLY, new DelphiComProtokolyService(this, ParametryApp));
        }

        protected override void InitializeBindings()
        {
            // btnPotwierdzenieStanuKartotekiWydruk gets no command here, and btnZamknij closes the
            // form through DialogResult.Cancel and CancelButton.
            this.InitializeBindings<RaportElementyStEksportViewModel>()

            .BindCommand(this.btnZapisz,      vm => vm.Zapisz())
            .BindCommand(this.btnZapiszDB,    vm => vm.ZapiszDB())
            .BindCommand(this.btnWyslij,      vm => vm.Wyslij())

            .BindCommand(this.btnProtokolPrzeglad, vm => vm.ProtokolPrzeglad())
            .BindCommand(this.btnProtokolSkan,     vm => vm.ProtokolSkan())
            .BindCommand(this.btnProtokolWydruk,   vm => vm.ProtokolWydruk())

            .BindCommand(this.btnPotwierdzenieStanuKartotekiSkan, vm => vm.PotwierdzenieStanuKartotekiSkan())

            .DbgBinding(this.gcElementyST,    vm => vm.Dane)
            .DbgBinding(this.gvElementyST,    vm => vm.Rekord)

            .SetTrigger(vm => vm.Dane, du)
           
            .SetTrigger(vm => vm.TabelaRaportu, dv);
        }       

        private void cbxScalDaneST_CheckedChanged(object sender, EventArgs e)
        {
            // RowCellStyle also reads AllowCellMerge, so this toggle changes shading as well as
            // merging.
            this.gvElementyST.OptionsView.AllowCellMerge = this.cbxScalDaneST.Checked;
        }

        /// <summary>
        /// Matched case-sensitively against e.Column.FieldName, so the upper-cased names match only
        /// upper-case field names; "LpST" is kept in its mixed case.
        /// </summary>
        private readonly string[] PolaST = new string[] { "LpST", "Id_Srodka".ToUpper(), "Numer_Inwentarzowy".ToUpper(), "Nazwa_Srodka".ToUpper(), "Data_Przyjecia_Na_Stan".ToUpper(), "Grupa_Srodka".ToUpper(), "Nazwa_Grupy".ToUpper() };


        private void gvElementyST_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Setting Merge false with Handled true forbids merging. If Handled stays false, the
            // grid falls back to its default equal-value rule. For example, two rows with the same
            // Id_Srodka and the same NAZWA_SRODKA merge, but rows with different Id_Srodka never
            // merge, even when their names match.
            if (PolaST.Any(s => s == e.Column.FieldName)) 
            {
                // Collects the underlying DataRow of the specified row handles:
                DataRow firstDataRow = gvElementyST.GetDataRow(e.RowHandle1);
                DataRow secondDataRow = gvElementyST.GetDataRow(e.RowHandle2);

                Guid id1 = (Guid)firstDataRow["Id_Srodka"];
                Guid id2 = (Guid)secondDataRow["Id_Srodka"];
                // Allow merging of cells only within the same asset:
                if (id1 != id2)
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            }
            else
            {
                e.Merge = false;
                e.Handled = true;
            }
        } // gvElementyST_CellMerge  ====================================


        private void gvElementyST_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // 2024-01-08
            if (this.gvElementyST.OptionsView.AllowCellMerge || e.RowHandle != this.gvElementyST.FocusedRowHandle)
            {
                // LpST is unboxed to long, so its column must hold Int64 values. For example, LpST
                // 4 gets beige and LpST 3 keeps the light-yellow row colour. With merging off, the
                // focused row is skipped.
                if ((long)gvElementyST.GetDataRow(e.RowHandle)["LpST"] % 2 == 0)
                {
                    e.Appearance.BackColor = Color.Beige;
                }
            }
        }

        private void du(object dane)  // trigger, odbierający 'zdarzenie' załadowania danych
        {
            if (dane == null)
                return;

            // Columns are best-fitted before the id columns are hidden. Any id column missing from
            // the data is skipped.
            gvElementyST.BestFitColumns();

            var polaUkryte = new string[] { "Id_Srodka".ToUpper(), "Id_Zakupu".ToUpper(), "Id_Potwierdzenia_Stanu".ToUpper(), "Id_Protokolu".ToUpper() };

            foreach (var pu in polaUkryte)
            {
                GridColumn column = this.gvElementyST.Columns.ColumnByFieldName(pu);

                if (column != null)
                    column.Visible = false;
            }
        }  // du


        private void dv(string tabelaRaportu)
        {
            // A null, empty or whitespace table name hides the button.
            this.btnZapiszDB.Visible = !string.IsNullOrWhiteSpace(tabelaRaportu);
        }
    }  // Form_RaportElementyStEksport
}  // Namespace
