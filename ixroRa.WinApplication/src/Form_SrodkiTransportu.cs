/*
 * Builds a window with a list of transport means on top and, below a draggable splitter, a tab
 * control with seven detail tabs. Each detail tab hosts one user control. InitializeComponent must
 * run first, because InitializeBindings uses the tab pages it creates. InitializeBindings stores a
 * child view model of SrodkiTransportuViewModel in each tab page's Tag. Tab switches are then
 * routed to the view model's ActiveVMChanging and ActiveVMChanged commands, with that child view
 * model as the argument. InitializeServices registers the database objects, helper services and
 * named context factories.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.Utils.MVVM;
using DevExpress.XtraTab;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Helpers;
using ixroRa.WinApplication.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ContextEF = ixroRa.Common.Framework.ContextEF;
using SrodkiTrwaleDB = ixroRa.Common.Models.SrodkiTrwaleDB;
using SrodkiTrwaleOpisyDB = ixroRa.Common.Models.SrodkiTrwaleOpisyDB;
using KontrahenciDB = ixroRa.Common.Models.KontrahenciDB;

namespace ixroRa.WinApplication
{
    public class Form_SrodkiTransportu : DXForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraTab.XtraTabControl xtcDane;
        private DevExpress.XtraTab.XtraTabPage tabKierowcy;
        private DevExpress.XtraTab.XtraTabPage tabKoszty;
        private DevExpress.XtraTab.XtraTabPage tabOpisy;
        private DevExpress.XtraTab.XtraTabPage tabPolisy;
        private DevExpress.XtraTab.XtraTabPage tabBadania;
        private DevExpress.XtraTab.XtraTabPage tabKartyDrogowe;
        private DevExpress.XtraTab.XtraTabPage tabRejestrSzkod;
        private UC_SrodkiTrwaleOpisy ucSrodkiTrwaleOpisy;
        private UC_KosztySrodkaTransportu ucKosztySrodkaTransportu;
        private UC_PolisySrodkaTransportu ucPolisySrodkaTransportu;
        private UC_BadaniaTechniczneLista ucBadaniaTechniczneLista;
        private UC_KartyDrogowe ucKartyDrogoweLista;
        private UC_KierowcyLista ucKierowcyLista;
        private UC_RejestrSzkodLista ucRejestrSzkodLista;
        private DevExpress.XtraEditors.PanelControl pnlDane;
        private UC_SrodkiTransportuLista ucSrodkiTransportuLista;
        private DevExpress.XtraEditors.SplitterControl splitterControl;

        public Form_SrodkiTransportu()
        {
            InitializeComponent();
            // The designer sets Padding(8) on the list control, so this override must come after
            // InitializeComponent to take effect.
            ucSrodkiTransportuLista.Padding = new Padding(3, 3, 5, 0);
        }
        public override void InitializeMode(object parameter)
        {
            // When OldFileVersionInGAC returns true, its out message becomes an
            // ApplicationException and mode initialization stops.
            if (ContextEF.OldFileVersionInGAC(out string exceptionMessage))
                throw new ApplicationException(exceptionMessage);
        }
        protected override void InitializeServices()
        {
            // bazy danych
            KonfigDB konfigDB = new KonfigDB();
            // One KonfigDB instance is registered and also handed to EArchiwumService and
            // FKService, so all three share the same configuration object.
            RegisterService(konfigDB);
            RegisterService(new Framework.Services.InputBoxService());
            // usługi
            RegisterService(new Services.EArchiwumService { KonfigDB = konfigDB });
            RegisterService(new Services.FKService { KonfigDB = konfigDB });
            RegisterService(new GospodarkaTransportowaDB());
            RegisterService(new SrodkiTrwaleDB());
            RegisterService(new SrodkiTrwaleOpisyDB());
            RegisterService(new OrganizacjeDB());
            RegisterService(new KontrahenciDB());
            // Factory 
            RegisterService("DbContextFactory:SrodekTransportu", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:PrzydzialKierowcy", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:TowarzystwoUbezpieczeniowe", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:Polisa", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:ElementPolisy", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:RodzajBadania", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:BadanieTechniczne", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:CelPrzejazdu", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:KartaDrogowa", new DbContextFactory<GospodarkaTransportowaDbContext>());
            RegisterService("DbContextFactory:RejestrSzkod", new DbContextFactory<GospodarkaTransportowaDbContext>());
        }
        protected override void InitializeBindings()
        {
            var mvvm = InitializeBindings<SrodkiTransportuViewModel>();

            // These Tags are read back as args.Page.Tag by the event-to-command bindings below. A
            // page left without a Tag would pass null as the active view model.
            tabOpisy.Tag = mvvm.ViewModel.OpisyVM;
            tabKierowcy.Tag = mvvm.ViewModel.KierowcyVM;
            tabKoszty.Tag = mvvm.ViewModel.KosztyVM;
            tabPolisy.Tag = mvvm.ViewModel.PolisyVM;
            tabBadania.Tag = mvvm.ViewModel.BadaniaVM;
            tabKartyDrogowe.Tag = mvvm.ViewModel.KartyDrogoweVM;
            tabRejestrSzkod.Tag = mvvm.ViewModel.RejestrSzkodVM;

            // SelectedPageChanging fires before the switch and passes the incoming page's view
            // model. The default(BaseViewModel) in the lambda only selects the method; the real
            // argument comes from the converter.
            mvvm.WithEvent<TabPageChangingEventArgs>(xtcDane, "SelectedPageChanging")
                .EventToCommand(vm => vm.ActiveVMChanging(default(BaseViewModel)), args => args.Page.Tag);

            // SelectedPageChanged fires after the switch, again with the newly selected page's
            // view model.
            mvvm.WithEvent<TabPageChangedEventArgs>(xtcDane, "SelectedPageChanged")
                .EventToCommand(vm => vm.ActiveVMChanged(default(BaseViewModel)), args => args.Page.Tag);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks controls in reverse order of addition. So xtcDane, added last to pnlDane,
        /// takes the bottom first, the splitter (MinSize 200) sits above it, and the list fills
        /// what remains. Because btnZamknij has DialogResult.Cancel and is the CancelButton, Esc
        /// closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.xtcDane = new DevExpress.XtraTab.XtraTabControl();
            this.tabOpisy = new DevExpress.XtraTab.XtraTabPage();
            this.ucSrodkiTrwaleOpisy = new UC_SrodkiTrwaleOpisy();
            this.tabKierowcy = new DevExpress.XtraTab.XtraTabPage();
            this.ucKierowcyLista = new UC_KierowcyLista();
            this.tabKoszty = new DevExpress.XtraTab.XtraTabPage();
            this.ucKosztySrodkaTransportu = new UC_KosztySrodkaTransportu();
            this.tabPolisy = new DevExpress.XtraTab.XtraTabPage();
            this.ucPolisySrodkaTransportu = new UC_PolisySrodkaTransportu();
            this.tabBadania = new DevExpress.XtraTab.XtraTabPage();
            this.ucBadaniaTechniczneLista = new UC_BadaniaTechniczneLista();
            this.tabKartyDrogowe = new DevExpress.XtraTab.XtraTabPage();
            this.ucKartyDrogoweLista = new UC_KartyDrogowe();
            this.tabRejestrSzkod = new DevExpress.XtraTab.XtraTabPage();
            this.ucRejestrSzkodLista = new UC_RejestrSzkodLista();
            this.pnlDane = new DevExpress.XtraEditors.PanelControl();
            this.ucSrodkiTransportuLista = new UC_SrodkiTransportuLista();
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDane)).BeginInit();
            this.xtcDane.SuspendLayout();
            this.tabOpisy.SuspendLayout();
            this.tabKierowcy.SuspendLayout();
            this.tabKoszty.SuspendLayout();
            this.tabPolisy.SuspendLayout();
            this.tabBadania.SuspendLayout();
            this.tabKartyDrogowe.SuspendLayout();
            this.tabRejestrSzkod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDane)).BeginInit();
            this.pnlDane.SuspendLayout();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(SrodkiTransportuViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnZamknij.DialogResult = DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(749, 429);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 5;
            this.btnZamknij.Text = "Zamknij";
            // 
            // xtcDane
            // 
            this.xtcDane.Dock = DockStyle.Bottom;
            this.xtcDane.Location = new System.Drawing.Point(2, 223);
            this.xtcDane.Name = "xtcDane";
            this.xtcDane.SelectedTabPage = this.tabOpisy;
            this.xtcDane.Size = new System.Drawing.Size(839, 200);
            this.xtcDane.TabIndex = 6;
            this.xtcDane.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabOpisy,
            this.tabKierowcy,
            this.tabKoszty,
            this.tabPolisy,
            this.tabBadania,
            this.tabKartyDrogowe,
            this.tabRejestrSzkod});
            // 
            // tabOpisy
            // 
            this.tabOpisy.Controls.Add(this.ucSrodkiTrwaleOpisy);
            this.tabOpisy.Name = "tabOpisy";
            this.tabOpisy.Size = new System.Drawing.Size(833, 172);
            this.tabOpisy.Text = "&1. Ogólne";
            // 
            // ucSrodkiTrwaleOpisy
            // 
            this.ucSrodkiTrwaleOpisy.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.ucSrodkiTrwaleOpisy.Location = new System.Drawing.Point(8, 8);
            this.ucSrodkiTrwaleOpisy.Name = "ucSrodkiTrwaleOpisy";
            this.ucSrodkiTrwaleOpisy.Size = new System.Drawing.Size(817, 158);
            this.ucSrodkiTrwaleOpisy.TabIndex = 0;
            // 
            // tabKierowcy
            // 
            this.tabKierowcy.Controls.Add(this.ucKierowcyLista);
            this.tabKierowcy.Name = "tabKierowcy";
            this.tabKierowcy.Size = new System.Drawing.Size(833, 172);
            this.tabKierowcy.Text = "&2. Kierowcy";
            // 
            // ucKierowcyLista
            // 
            this.ucKierowcyLista.Dock = DockStyle.Fill;
            this.ucKierowcyLista.Location = new System.Drawing.Point(0, 0);
            this.ucKierowcyLista.Name = "ucKierowcyLista";
            this.ucKierowcyLista.Padding = new Padding(8);
            this.ucKierowcyLista.Size = new System.Drawing.Size(833, 172);
            this.ucKierowcyLista.TabIndex = 0;
            // 
            // tabKoszty
            // 
            this.tabKoszty.Controls.Add(this.ucKosztySrodkaTransportu);
            this.tabKoszty.Name = "tabKoszty";
            this.tabKoszty.Size = new System.Drawing.Size(833, 172);
            this.tabKoszty.Text = "&3. Koszty eksploatacji";
            // 
            // ucKosztySrodkaTransportu
            // 
            this.ucKosztySrodkaTransportu.Dock = DockStyle.Fill;
            this.ucKosztySrodkaTransportu.Location = new System.Drawing.Point(0, 0);
            this.ucKosztySrodkaTransportu.Name = "ucKosztySrodkaTransportu";
            this.ucKosztySrodkaTransportu.Size = new System.Drawing.Size(833, 172);
            this.ucKosztySrodkaTransportu.TabIndex = 0;
            // 
            // tabPolisy
            // 
            this.tabPolisy.Controls.Add(this.ucPolisySrodkaTransportu);
            this.tabPolisy.Name = "tabPolisy";
            this.tabPolisy.Size = new System.Drawing.Size(833, 172);
            this.tabPolisy.Text = "&4. Polisy";
            // 
            // ucPolisySrodkaTransportu
            // 
            this.ucPolisySrodkaTransportu.Dock = DockStyle.Fill;
            this.ucPolisySrodkaTransportu.Location = new System.Drawing.Point(0, 0);
            this.ucPolisySrodkaTransportu.Name = "ucPolisySrodkaTransportu";
            this.ucPolisySrodkaTransportu.Size = new System.Drawing.Size(833, 172);
            this.ucPolisySrodkaTransportu.TabIndex = 0;
            // 
            // tabBadania
            // 
            this.tabBadania.Controls.Add(this.ucBadaniaTechniczneLista);
            this.tabBadania.Name = "tabBadania";
            this.tabBadania.Size = new System.Drawing.Size(833, 172);
            this.tabBadania.Text = "&5. Badania techniczne";
            // 
            // ucBadaniaTechniczneLista
            // 
            this.ucBadaniaTechniczneLista.Dock = DockStyle.Fill;
            this.ucBadaniaTechniczneLista.Location = new System.Drawing.Point(0, 0);
            this.ucBadaniaTechniczneLista.Name = "ucBadaniaTechniczneLista";
            this.ucBadaniaTechniczneLista.Padding = new Padding(8);
            this.ucBadaniaTechniczneLista.Size = new System.Drawing.Size(833, 172);
            this.ucBadaniaTechniczneLista.TabIndex = 0;
            // 
            // tabKartyDrogowe
            // 
            this.tabKartyDrogowe.Controls.Add(this.ucKartyDrogoweLista);
            this.tabKartyDrogowe.Name = "tabKartyDrogowe";
            this.tabKartyDrogowe.Size = new System.Drawing.Size(833, 172);
            this.tabKartyDrogowe.Text = "&6. Karty drogowe";
            // 
            // ucKartyDrogoweLista
            // 
            this.ucKartyDrogoweLista.Dock = DockStyle.Fill;
            this.ucKartyDrogoweLista.Location = new System.Drawing.Point(0, 0);
            this.ucKartyDrogoweLista.Name = "ucKartyDrogoweLista";
            this.ucKartyDrogoweLista.Padding = new Padding(8);
            this.ucKartyDrogoweLista.Size = new System.Drawing.Size(833, 172);
            this.ucKartyDrogoweLista.TabIndex = 0;
            // 
            // tabRejestrSzkod
            // 
            this.tabRejestrSzkod.Controls.Add(this.ucRejestrSzkodLista);
            this.tabRejestrSzkod.Name = "tabRejestrSzkod";
            this.tabRejestrSzkod.Size = new System.Drawing.Size(833, 172);
            this.tabRejestrSzkod.Text = "&7. Rejestr szkód";
            // 
            // ucRejestrSzkodLista
            // 
            this.ucRejestrSzkodLista.Dock = DockStyle.Fill;
            this.ucRejestrSzkodLista.Location = new System.Drawing.Point(0, 0);
            this.ucRejestrSzkodLista.Name = "ucRejestrSzkodLista";
            this.ucRejestrSzkodLista.Padding = new Padding(8);
            this.ucRejestrSzkodLista.Size = new System.Drawing.Size(833, 172);
            this.ucRejestrSzkodLista.TabIndex = 0;
            // 
            // pnlDane
            // 
            this.pnlDane.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pnlDane.Controls.Add(this.ucSrodkiTransportuLista);
            this.pnlDane.Controls.Add(this.splitterControl);
            this.pnlDane.Controls.Add(this.xtcDane);
            this.pnlDane.Location = new System.Drawing.Point(0, 0);
            this.pnlDane.Name = "pnlDane";
            this.pnlDane.Size = new System.Drawing.Size(843, 425);
            this.pnlDane.TabIndex = 7;
            // 
            // ucSrodkiTransportuLista
            // 
            this.ucSrodkiTransportuLista.Dock = DockStyle.Fill;
            this.ucSrodkiTransportuLista.Location = new System.Drawing.Point(2, 2);
            this.ucSrodkiTransportuLista.Name = "ucSrodkiTransportuLista";
            this.ucSrodkiTransportuLista.Padding = new Padding(8);
            this.ucSrodkiTransportuLista.Size = new System.Drawing.Size(839, 216);
            this.ucSrodkiTransportuLista.TabIndex = 0;
            // 
            // splitterControl
            // 
            this.splitterControl.Dock = DockStyle.Bottom;
            this.splitterControl.Location = new System.Drawing.Point(2, 218);
            this.splitterControl.MinSize = 200;
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(839, 5);
            this.splitterControl.TabIndex = 1;
            this.splitterControl.TabStop = false;
            // 
            // Form_SrodkiTransportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(844, 461);
            this.Controls.Add(this.pnlDane);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(800, 493);
            this.Name = "Form_SrodkiTransportu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Środki transportu";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDane)).EndInit();
            this.xtcDane.ResumeLayout(false);
            this.tabOpisy.ResumeLayout(false);
            this.tabKierowcy.ResumeLayout(false);
            this.tabKoszty.ResumeLayout(false);
            this.tabPolisy.ResumeLayout(false);
            this.tabBadania.ResumeLayout(false);
            this.tabKartyDrogowe.ResumeLayout(false);
            this.tabRejestrSzkod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDane)).EndInit();
            this.pnlDane.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
