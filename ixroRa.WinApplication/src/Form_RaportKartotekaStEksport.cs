/*
 * Shows a read-only grid of report rows from RaportKartotekaStEksportViewModel, with buttons to
 * save the data to a file or send it by email. InitializeServices registers an export service
 * built on the grid view, so the view model can resolve it through mvvmContext. InitializeBindings
 * wires the buttons to commands, binds the grid to Dane, and reshapes the columns each time Dane
 * changes. ShowDialogWithOwner can refuse to open the form, based on the parameter passed in.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.XtraGrid.Columns;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Properties;
using ixroRa.WinApplication.ViewModels;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class Form_RaportKartotekaStEksport : DXForm
    {
        public Form_RaportKartotekaStEksport()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            mvvmContext.RegisterService(new ExportListService(gvDane));
        }

        protected override void InitializeBindings()
        {
            var fluentAPI = InitializeBindings<RaportKartotekaStEksportViewModel>();

            fluentAPI.BindCommand(btnZapisz, vm => vm.Zapisz());
            fluentAPI.BindCommand(btnWyslij, vm => vm.Wyslij());
            fluentAPI.DbgBinding(gcDane, vm => vm.Dane);
            // The trigger runs on each change of Dane, so the column setup is reapplied whenever
            // new data arrives. A null value leaves the grid untouched.
            fluentAPI.SetTrigger(vm => vm.Dane, dane =>
            {
                if (dane == null) return;

                // Hidden columns are also removed from the customization form, so the user cannot
                // bring them back. A field missing from the data yields a null column and is
                // skipped rather than throwing.
                foreach (var fieldKolumna in new string[]
                {
                    "ID_ORGANIZACJI_MPZ",
                    "ID_SRODKA",
                    "ID_ELEMENTU_DOK_ALT",
                    "UNIKALNY_NUMER_SRODKA",
                    "ID_UZYTKOWNIKA_ST",
                    "SORT",
                    "NUMER_LOKALIZACJI",
                    "NUMER_UZYTKOWNIKA_ST",
                    "NUMER_TYPU_W",
                    "NUMER_GRUPY_SR",
                })
                {
                    var gridColumn = gvDane.Columns.ColumnByFieldName(fieldKolumna);
                    if (gridColumn != null)
                    {
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                    }
                }

                // Only captions change here. Field names stay the same, so lookups by field name
                // still work.
                var gridColumnNumerEwidencyjny = gvDane.Columns.ColumnByFieldName("NUMER_EWIDENCYJNY");
                if (gridColumnNumerEwidencyjny != null)
                {
                    gridColumnNumerEwidencyjny.Caption = "NUMER_INWENTARZOWY";
                }

                var gridColumnOrgNazwaTree = gvDane.Columns.ColumnByFieldName("ORG_NAZWA_TREE");
                if (gridColumnOrgNazwaTree != null)
                {
                    gridColumnOrgNazwaTree.Caption = "LOKALIZACJA";
                }

                var gridColumnOpis = gvDane.Columns.ColumnByFieldName("OPIS");
                if (gridColumnOpis != null)
                {
                    gridColumnOpis.Caption = "CHARAKTERYSTYKA";
                }

                // Best fit runs after the hiding and renaming, so widths match the visible columns
                // and their new captions. ColumnAutoWidth is off, so these widths are kept.
                gvDane.BestFitColumns();
            });
        }

        public override DialogResult ShowDialogWithOwner(IWin32Window owner)
        {
            var status = 0;
            var parameter = mvvmContext.Parameter as ParameterCOM;
            // Value must be an object array holding a boxed int at index 0, or the casts throw.
            // With no ParameterCOM, status stays 0 and the form opens.
            if (parameter != null) status = (int)((object[])parameter.Value)[0];
            // For example, a status of 1 returns DialogResult.None without showing the form.
            if (status != 0) return DialogResult.None;

            return base.ShowDialogWithOwner(owner);
        }

        #region Designer (Hidden)

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Form_RaportKartotekaStEksport));
            gcDane = new DevExpress.XtraGrid.GridControl();
            gvDane = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            btnWyslij = new DevExpress.XtraEditors.SimpleButton();
            btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDane)).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ViewModelType = typeof(RaportKartotekaStEksportViewModel);
            // 
            // gcDane
            // 
            gcDane.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // gcDane.EmbeddedNavigator
            // 
            gcDane.EmbeddedNavigator.Buttons.Append.Enabled = false;
            gcDane.EmbeddedNavigator.Buttons.Append.Visible = false;
            gcDane.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            gcDane.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gcDane.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            gcDane.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gcDane.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            gcDane.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gcDane.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gcDane.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gcDane.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            gcDane.Location = new System.Drawing.Point(4, 4);
            gcDane.MainView = gvDane;
            gcDane.Name = "gcDane";
            gcDane.Size = new System.Drawing.Size(976, 525);
            gcDane.TabIndex = 0;
            gcDane.UseEmbeddedNavigator = true;
            gcDane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDane });
            // 
            // gvDane
            // 
            gvDane.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            gvDane.Appearance.Empty.Options.UseBackColor = true;
            gvDane.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            gvDane.Appearance.Row.Options.UseBackColor = true;
            gvDane.GridControl = gcDane;
            gvDane.Name = "gvDane";
            gvDane.OptionsBehavior.AllowIncrementalSearch = true;
            gvDane.OptionsBehavior.Editable = false;
            gvDane.OptionsBehavior.ReadOnly = true;
            gvDane.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            gvDane.OptionsDetail.AllowZoomDetail = false;
            gvDane.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            gvDane.OptionsNavigation.AutoMoveRowFocus = false;
            gvDane.OptionsNavigation.UseTabKey = false;
            gvDane.OptionsView.ColumnAutoWidth = false;
            gvDane.OptionsView.ShowGroupPanel = false;
            // 
            // btnZapisz
            // 
            btnZapisz.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            btnZapisz.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.save_16x16;
            btnZapisz.Location = new System.Drawing.Point(4, 534);
            btnZapisz.Name = "btnZapisz";
            btnZapisz.Size = new System.Drawing.Size(115, 23);
            btnZapisz.TabIndex = 1;
            btnZapisz.Text = "Zapisz do pliku";
            // 
            // btnWyslij
            // 
            btnWyslij.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            btnWyslij.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.mail_16x16;
            btnWyslij.Location = new System.Drawing.Point(125, 534);
            btnWyslij.Name = "btnWyslij";
            btnWyslij.Size = new System.Drawing.Size(115, 23);
            btnWyslij.TabIndex = 2;
            btnWyslij.Text = "Wyślij e-mail";
            // 
            // btnZamknij
            // 
            btnZamknij.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnZamknij.DialogResult = DialogResult.Cancel;
            btnZamknij.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.close_16x16;
            btnZamknij.Location = new System.Drawing.Point(865, 534);
            btnZamknij.Name = "btnZamknij";
            btnZamknij.Size = new System.Drawing.Size(115, 23);
            btnZamknij.TabIndex = 3;
            btnZamknij.Text = "Zamknij";
            // 
            // Form_RaportKartotekaStEksport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            CancelButton = btnZamknij;
            ClientSize = new System.Drawing.Size(984, 561);
            Controls.Add(btnZamknij);
            Controls.Add(btnWyslij);
            Controls.Add(btnZapisz);
            Controls.Add(gcDane);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Form_RaportKartotekaStEksport.IconOptions.Icon")));
            MinimumSize = new System.Drawing.Size(800, 400);
            Name = "Form_RaportKartotekaStEksport";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Raport - kartoteka środków trwałych";
            ((System.ComponentModel.ISupportInitialize)(mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDane)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDane;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDane;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnWyslij;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;

        #endregion
    }
}
