/*
 * Parameter form for a report, built on Form_RaportParametry, which supplies the generate,
 * archive, save and cancel buttons. The layout hides the save button and holds a picker for one
 * potwierdzenie stanu SW. The constructor moves the archive button into the save button's place.
 * InitializeServices registers two data-access objects for the view model to use.
 */
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// raport zestawienieStanKartotekiSaloniku
    /// </summary>
    public class Form_ZestawienieStanKartotekiSaloniku : Form_RaportParametry
    {
        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlUstawienia;
        private UC_PotwierdzeniaStanuSWWybor ucPotwierdzeniaStanuSWWybor;

        public Form_ZestawienieStanKartotekiSaloniku()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that both buttons already have their designer
            // positions when Left is copied.
            this.btnArchiwum.Left = this.btnZapisz.Left; //Tutaj jest przycisk Zapisz a nie formatki szczegołów
        }

        protected override void InitializeServices()
        {
            // Each call registers one new instance, so repeated registration would add duplicates.
            this.RegisterService(new StanKartotekiSWDB());
            this.RegisterService(new ZestawienieStanKartotekiSalonikuDB());
        }

        protected override void InitializeBindings()
        {
            // The fluent object returned here is discarded, so this form adds no property bindings
            // of its own.
            base.InitializeBindings<ZestawienieStanKartotekiSalonikuViewModel>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.pnlUstawienia = new DevExpress.XtraEditors.PanelControl();
            LabelControl labPotwierdzeniaStanuSW = new LabelControl();
            this.ucPotwierdzeniaStanuSWWybor = new UC_PotwierdzeniaStanuSWWybor();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUstawienia)).BeginInit();
            this.pnlUstawienia.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnZapisz
            // 
            this.btnZapisz.Visible = false;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ZestawienieStanKartotekiSalonikuViewModel);
            // 
            // labPotwierdzeniaStanuSW
            // 
            labPotwierdzeniaStanuSW.Location = new Point(30, 32);
            labPotwierdzeniaStanuSW.Name = "labPotwierdzeniaStanuSW";
            labPotwierdzeniaStanuSW.Size = new Size(120, 13);
            labPotwierdzeniaStanuSW.TabIndex = 0;
            labPotwierdzeniaStanuSW.Text = "Potwierdzenie stanu SW:";
            // 
            // pnlUstawienia
            // 
            this.pnlUstawienia.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.pnlUstawienia.Controls.Add(labPotwierdzeniaStanuSW);
            this.pnlUstawienia.Controls.Add(this.ucPotwierdzeniaStanuSWWybor);
            this.pnlUstawienia.Location = new Point(12, 12);
            this.pnlUstawienia.Name = "pnlUstawienia";
            this.pnlUstawienia.Size = new Size(360, 100);
            this.pnlUstawienia.TabIndex = 3;
            // 
            // ucPotwierdzeniaStanuSWWybor
            // 
            this.ucPotwierdzeniaStanuSWWybor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.ucPotwierdzeniaStanuSWWybor.Location = new Point(30, 51);
            this.ucPotwierdzeniaStanuSWWybor.Name = "ucPotwierdzeniaStanuSWWybor";
            this.ucPotwierdzeniaStanuSWWybor.Size = new Size(300, 20);
            this.ucPotwierdzeniaStanuSWWybor.TabIndex = 1;
            // 
            // Form_ZestawienieStanKartotekiSaloniku
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(384, 161);
            this.Controls.Add(this.pnlUstawienia);
            this.MinimumSize = new Size(400, 200);
            this.Name = "Form_ZestawienieStanKartotekiSaloniku";
            this.Text = "Zestawienie stanów kartotek SW";
            this.Controls.SetChildIndex(this.btnArchiwum, 0);
            this.Controls.SetChildIndex(this.btnGeneruj, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.btnZapisz, 0);
            this.Controls.SetChildIndex(this.pnlUstawienia, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUstawienia)).EndInit();
            this.pnlUstawienia.ResumeLayout(false);
            this.pnlUstawienia.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
