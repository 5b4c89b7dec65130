/*
 * List window for stock confirmations: a grid shows the view model's Potwierdzenia collection, and
 * buttons run its browse, edit, add, delete and select commands. Before the bindings are set, it
 * registers a StanKartotekiSWDB service and a context factory for
 * StanKartotekiSWPotwierdzeniaDbContext. The view model's EnableSelection flag switches the window
 * between a maintenance mode and a pick-one mode.
 */
using DevExpress.Utils.MVVM;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.ComponentModel;

namespace ixroRa.WinApplication
{
    public class Form_PotwierdzeniaStanuSW : DXForm
    {
        private IContainer components = null;
        private DXGridControl gcPotwierdzeniaStanuSW;
        private DXGridView gvPotwierdzeniaStanuSW;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraEditors.SimpleButton btnPrzegladaj;
        private DevExpress.XtraEditors.SimpleButton btnEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnDodaj;
        private DevExpress.XtraEditors.SimpleButton btnUsun;
        private DevExpress.XtraEditors.SimpleButton btnWybierz;

        public Form_PotwierdzeniaStanuSW()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            RegisterService(new StanKartotekiSWDB());
            // The factory is registered under this string key, so it is found by that exact name
            // rather than by type alone.
            RegisterService("DbContextFactory:PotwierdzenieStanuSW", new ixroRa.Common.Utils.DB.DbContextFactory<StanKartotekiSWPotwierdzeniaDbContext>());
        }

        protected override void InitializeBindings()
        {
            var fluent = InitializeBindings<PotwierdzeniaStanuSWViewModel>();

            fluent.BindCommand(btnPrzegladaj, vm => vm.Przegladaj());
            fluent.BindCommand(btnEdytuj, vm => vm.Edytuj());
            fluent.BindCommand(btnDodaj, vm => vm.Dodaj());
            fluent.BindCommand(btnUsun, vm => vm.Usun());
            fluent.BindCommand(btnWybierz, vm => vm.Wybierz());

            // Together with the next binding, EnableSelection = true shows Wybierz and hides
            // Edytuj, Dodaj and Usun; false does the reverse.
            fluent.SetTrigger(vm => vm.EnableSelection, UstawWidocznoscPrzyciskow);

            fluent.SetBinding(btnWybierz, btn => btn.Visible, vm => vm.EnableSelection);

            // The grid control is bound to the whole collection, while the view is bound to
            // Potwierdzenie, the current row.
            fluent.DbgBinding(gcPotwierdzeniaStanuSW, vm => vm.Potwierdzenia);
            fluent.DbgBinding(gvPotwierdzeniaStanuSW, vm => vm.Potwierdzenie);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcPotwierdzeniaStanuSW = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvPotwierdzeniaStanuSW = new ixroRa.WinApplication.Framework.DXGridView();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrzegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnWybierz = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcPotwierdzeniaStanuSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPotwierdzeniaStanuSW)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.PotwierdzeniaStanuSWViewModel);
            // 
            // gcPotwierdzeniaStanuSW
            // 
            this.gcPotwierdzeniaStanuSW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPotwierdzeniaStanuSW.Location = new System.Drawing.Point(12, 12);
            this.gcPotwierdzeniaStanuSW.MainView = this.gvPotwierdzeniaStanuSW;
            this.gcPotwierdzeniaStanuSW.Name = "gcPotwierdzeniaStanuSW";
            this.gcPotwierdzeniaStanuSW.Size = new System.Drawing.Size(367, 337);
            this.gcPotwierdzeniaStanuSW.TabIndex = 0;
            this.gcPotwierdzeniaStanuSW.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPotwierdzeniaStanuSW});
            // 
            // gvPotwierdzeniaStanuSW
            // 
            this.gvPotwierdzeniaStanuSW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnNazwa,
            gridColumnAktywne});
            this.gvPotwierdzeniaStanuSW.GridControl = this.gcPotwierdzeniaStanuSW;
            this.gvPotwierdzeniaStanuSW.Name = "gvPotwierdzeniaStanuSW";
            this.gvPotwierdzeniaStanuSW.OptionsView.ShowGroupPanel = false;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
            this.btnZamknij.Location = new System.Drawing.Point(385, 324);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 6;
            this.btnZamknij.Text = "Zamknij";
            // 
            // btnPrzegladaj
            // 
            this.btnPrzegladaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrzegladaj.Image = global::ixroRa.WinApplication.Properties.Resources.btnPrzegladaj;
            this.btnPrzegladaj.Location = new System.Drawing.Point(385, 12);
            this.btnPrzegladaj.Name = "btnPrzegladaj";
            this.btnPrzegladaj.Size = new System.Drawing.Size(87, 25);
            this.btnPrzegladaj.TabIndex = 1;
            this.btnPrzegladaj.Text = "&Przegladaj";
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdytuj.Image = global::ixroRa.WinApplication.Properties.Resources.btnEdytuj;
            this.btnEdytuj.Location = new System.Drawing.Point(385, 43);
            this.btnEdytuj.Name = "btnEdytuj";
            this.btnEdytuj.Size = new System.Drawing.Size(87, 25);
            this.btnEdytuj.TabIndex = 2;
            this.btnEdytuj.Text = "&Edytuj";
            // 
            // btnDodaj
            // 
            this.btnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDodaj.Image = global::ixroRa.WinApplication.Properties.Resources.btnDodaj;
            this.btnDodaj.Location = new System.Drawing.Point(385, 74);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(87, 25);
            this.btnDodaj.TabIndex = 3;
            this.btnDodaj.Text = "&Dodaj";
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsun.Image = global::ixroRa.WinApplication.Properties.Resources.btnUsun;
            this.btnUsun.Location = new System.Drawing.Point(385, 105);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(87, 25);
            this.btnUsun.TabIndex = 4;
            this.btnUsun.Text = "&Usuń";
            // 
            // btnWybierz
            // 
            this.btnWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierz.Location = new System.Drawing.Point(385, 293);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(87, 25);
            this.btnWybierz.TabIndex = 5;
            this.btnWybierz.Text = "Wybierz";
            // 
            // gridColumnNazwa
            // 
            gridColumnNazwa.Caption = "Nazwa";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Name = "gridColumnNazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 0;
            gridColumnNazwa.Width = 250;
            // 
            // gridColumnAktywne
            // 
            gridColumnAktywne.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnAktywne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnAktywne.Caption = "Aktywne";
            gridColumnAktywne.FieldName = "Aktywne";
            gridColumnAktywne.Name = "gridColumnAktywne";
            gridColumnAktywne.Visible = true;
            gridColumnAktywne.VisibleIndex = 1;
            // 
            // Form_PotwierdzeniaStanuSW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.btnWybierz);
            this.Controls.Add(this.btnUsun);
            this.Controls.Add(this.btnDodaj);
            this.Controls.Add(this.btnEdytuj);
            this.Controls.Add(this.btnPrzegladaj);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.gcPotwierdzeniaStanuSW);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "Form_PotwierdzeniaStanuSW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Potwierdzenia stanu SW";
            ((System.ComponentModel.ISupportInitialize)(this.gcPotwierdzeniaStanuSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPotwierdzeniaStanuSW)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Przegladaj and Zamknij are not touched here, so they stay visible in both modes.
        /// </summary>
        private void UstawWidocznoscPrzyciskow(bool enableSelection)
        {
            btnEdytuj.Visible = !enableSelection;
            btnDodaj.Visible = !enableSelection;
            btnUsun.Visible = !enableSelection;
        }
    }
}
