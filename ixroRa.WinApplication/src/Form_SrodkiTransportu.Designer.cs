using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Extentions;

namespace ixroRa.WinApplication
{
    partial class Form_SrodkiTransportu
    {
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
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.xtcDane = new DevExpress.XtraTab.XtraTabControl();
            this.tabOpisy = new DevExpress.XtraTab.XtraTabPage();
            this.viewOpisy = new ixroRa.WinApplication.UC_SrodkiTrwaleOpisy();
            this.tabKierowcy = new DevExpress.XtraTab.XtraTabPage();
            this.viewKierowcy = new ixroRa.WinApplication.UC_KierowcyLista();
            this.tabKoszty = new DevExpress.XtraTab.XtraTabPage();
            this.viewKoszty = new ixroRa.WinApplication.UC_KosztySrodkaTransportu();
            this.tabPolisy = new DevExpress.XtraTab.XtraTabPage();
            this.viewPolisy = new ixroRa.WinApplication.UC_PolisySrodkaTransportu();
            this.tabBadania = new DevExpress.XtraTab.XtraTabPage();
            this.viewBadania = new ixroRa.WinApplication.UC_BadaniaTechniczneLista();
            this.tabKartyDrogowe = new DevExpress.XtraTab.XtraTabPage();
            this.viewKartyDrogowe = new ixroRa.WinApplication.UC_KartyDrogowe();
            this.tabRejestrSzkod = new DevExpress.XtraTab.XtraTabPage();
            this.viewRejestrSzkod = new ixroRa.WinApplication.UC_RejestrSzkodLista();
            this.pnlDane = new DevExpress.XtraEditors.PanelControl();
            this.viewSrodki = new ixroRa.WinApplication.UC_SrodkiTransportuLista();
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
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
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
            this.btnZamknij.Location = new System.Drawing.Point(749, 429);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 5;
            this.btnZamknij.Text = "Zamknij";
            //
            // xtcDane
            //
            this.xtcDane.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.tabOpisy.Controls.Add(this.viewOpisy);
            this.tabOpisy.Name = "tabOpisy";
            this.tabOpisy.Size = new System.Drawing.Size(833, 172);
            this.tabOpisy.Text = "&1. Ogólne";
            //
            // viewOpisy
            //
            this.viewOpisy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.viewOpisy.Location = new System.Drawing.Point(8, 8);
            this.viewOpisy.Name = "viewOpisy";
            this.viewOpisy.Size = new System.Drawing.Size(817, 158);
            this.viewOpisy.TabIndex = 0;
            //
            // tabKierowcy
            //
            this.tabKierowcy.Controls.Add(this.viewKierowcy);
            this.tabKierowcy.Name = "tabKierowcy";
            this.tabKierowcy.Size = new System.Drawing.Size(833, 172);
            this.tabKierowcy.Text = "&2. Kierowcy";
            //
            // viewKierowcy
            //
            this.viewKierowcy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewKierowcy.Location = new System.Drawing.Point(0, 0);
            this.viewKierowcy.Name = "viewKierowcy";
            this.viewKierowcy.Padding = new System.Windows.Forms.Padding(8);
            this.viewKierowcy.Size = new System.Drawing.Size(833, 172);
            this.viewKierowcy.TabIndex = 0;
            //
            // tabKoszty
            //
            this.tabKoszty.Controls.Add(this.viewKoszty);
            this.tabKoszty.Name = "tabKoszty";
            this.tabKoszty.Size = new System.Drawing.Size(833, 172);
            this.tabKoszty.Text = "&3. Koszty eksploatacji";
            //
            // viewKoszty
            //
            this.viewKoszty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewKoszty.Location = new System.Drawing.Point(0, 0);
            this.viewKoszty.Name = "viewKoszty";
            this.viewKoszty.Size = new System.Drawing.Size(833, 172);
            this.viewKoszty.TabIndex = 0;
            //
            // tabPolisy
            //
            this.tabPolisy.Controls.Add(this.viewPolisy);
            this.tabPolisy.Name = "tabPolisy";
            this.tabPolisy.Size = new System.Drawing.Size(833, 172);
            this.tabPolisy.Text = "&4. Polisy";
            //
            // viewPolisy
            //
            this.viewPolisy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewPolisy.Location = new System.Drawing.Point(0, 0);
            this.viewPolisy.Name = "viewPolisy";
            this.viewPolisy.Size = new System.Drawing.Size(833, 172);
            this.viewPolisy.TabIndex = 0;
            //
            // tabBadania
            //
            this.tabBadania.Controls.Add(this.viewBadania);
            this.tabBadania.Name = "tabBadania";
            this.tabBadania.Size = new System.Drawing.Size(833, 172);
            this.tabBadania.Text = "&5. Badania techniczne";
            //
            // viewBadania
            //
            this.viewBadania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewBadania.Location = new System.Drawing.Point(0, 0);
            this.viewBadania.Name = "viewBadania";
            this.viewBadania.Padding = new System.Windows.Forms.Padding(8);
            this.viewBadania.Size = new System.Drawing.Size(833, 172);
            this.viewBadania.TabIndex = 0;
            //
            // tabKartyDrogowe
            //
            this.tabKartyDrogowe.Controls.Add(this.viewKartyDrogowe);
            this.tabKartyDrogowe.Name = "tabKartyDrogowe";
            this.tabKartyDrogowe.Size = new System.Drawing.Size(833, 172);
            this.tabKartyDrogowe.Text = "&6. Karty drogowe";
            //
            // viewKartyDrogowe
            //
            this.viewKartyDrogowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewKartyDrogowe.Location = new System.Drawing.Point(0, 0);
            this.viewKartyDrogowe.Name = "viewKartyDrogowe";
            this.viewKartyDrogowe.Padding = new System.Windows.Forms.Padding(8);
            this.viewKartyDrogowe.Size = new System.Drawing.Size(833, 172);
            this.viewKartyDrogowe.TabIndex = 0;
            //
            // tabRejestrSzkod
            //
            this.tabRejestrSzkod.Controls.Add(this.viewRejestrSzkod);
            this.tabRejestrSzkod.Name = "tabRejestrSzkod";
            this.tabRejestrSzkod.Size = new System.Drawing.Size(833, 172);
            this.tabRejestrSzkod.Text = "&7. Rejestr szkód";
            //
            // viewRejestrSzkod
            //
            this.viewRejestrSzkod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewRejestrSzkod.Location = new System.Drawing.Point(0, 0);
            this.viewRejestrSzkod.Name = "viewRejestrSzkod";
            this.viewRejestrSzkod.Padding = new System.Windows.Forms.Padding(8);
            this.viewRejestrSzkod.Size = new System.Drawing.Size(833, 172);
            this.viewRejestrSzkod.TabIndex = 0;
            //
            // pnlDane
            //
            this.pnlDane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDane.Controls.Add(this.viewSrodki);
            this.pnlDane.Controls.Add(this.splitterControl);
            this.pnlDane.Controls.Add(this.xtcDane);
            this.pnlDane.Location = new System.Drawing.Point(0, 0);
            this.pnlDane.Name = "pnlDane";
            this.pnlDane.Size = new System.Drawing.Size(843, 425);
            this.pnlDane.TabIndex = 7;
            //
            // viewSrodki
            //
            this.viewSrodki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSrodki.Location = new System.Drawing.Point(2, 2);
            this.viewSrodki.Name = "viewSrodki";
            this.viewSrodki.Padding = new System.Windows.Forms.Padding(8);
            this.viewSrodki.Size = new System.Drawing.Size(839, 216);
            this.viewSrodki.TabIndex = 0;
            //
            // splitterControl
            //
            this.splitterControl.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Form_SrodkiTransportu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Środki transportu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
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

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private XtraTabControl xtcDane;
        private XtraTabPage tabKierowcy;
        private XtraTabPage tabKoszty;
        private XtraTabPage tabOpisy;
        private UC_SrodkiTrwaleOpisy viewOpisy;
        private UC_KosztySrodkaTransportu viewKoszty;
        private XtraTabPage tabPolisy;
        private UC_PolisySrodkaTransportu viewPolisy;
        private XtraTabPage tabBadania;
        private UC_BadaniaTechniczneLista viewBadania;
        private XtraTabPage tabKartyDrogowe;
        private UC_KartyDrogowe viewKartyDrogowe;
        private XtraTabPage tabRejestrSzkod;
        private UC_KierowcyLista viewKierowcy;
        private UC_RejestrSzkodLista viewRejestrSzkod;
        private PanelControl pnlDane;
        private UC_SrodkiTransportuLista viewSrodki;
        private SplitterControl splitterControl;
    }
}
