/*
 * Fixed-asset window: InitializeServices registers the data-access objects and a keyed context
 * factory, and InitializeBindings binds SrodkiTrwaleViewModel, matching the designer's
 * ViewModelType. Zamknij closes the window as its Cancel button.
 */
using System.ComponentModel;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Fixed-asset register around UC_SrodkiTrwaleLista (filters by organisation, asset group, ownership type, code, user and period); opened with CheckedListParameter by SrodkiTrwaleWyborViewModel to pick assets.
    /// </summary>
    public class Form_SrodkiTrwale : DXForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_SrodkiTrwaleLista ucSrodkiTrwaleLista;

        public Form_SrodkiTrwale()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            // These four are registered by type, each as a new instance per opened window, so
            // lookups by type receive them.
            RegisterService(new ixroRa.Common.Models.SrodkiTrwaleDB());
            RegisterService(new SKodyDB());
            RegisterService(new OrganizacjeDB());
            // The factory that follows is registered under a string key, which a keyed lookup must
            // repeat exactly.
            RegisterService(new TypyWlasnosciDAL());
            // The detail window (Form_SrodkiTrwaleSzczegoly) edits in the context of this factory.
            RegisterService("DbContextFactory:SrodekTrwaly", new DbContextFactory<SrodkiTrwaleDbContext>());
        }

        protected override void InitializeBindings()
        {
            // Type argument must stay equal to mvvmContext.ViewModelType in InitializeComponent.
            base.InitializeBindings<SrodkiTrwaleViewModel>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.ucSrodkiTrwaleLista = new ixroRa.WinApplication.UC_SrodkiTrwaleLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.SrodkiTrwaleViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(905, 563);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucSrodkiTrwaleLista
            // 
            this.ucSrodkiTrwaleLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSrodkiTrwaleLista.Location = new System.Drawing.Point(0, 0);
            this.ucSrodkiTrwaleLista.Name = "ucSrodkiTrwaleLista";
            this.ucSrodkiTrwaleLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucSrodkiTrwaleLista.Size = new System.Drawing.Size(1000, 561);
            this.ucSrodkiTrwaleLista.TabIndex = 0;
            // 
            // Form_SrodkiTrwale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.ucSrodkiTrwaleLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(1010, 632);
            this.Name = "Form_SrodkiTrwale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Środki trwałe";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
