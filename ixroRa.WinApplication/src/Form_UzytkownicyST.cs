/*
 * Shows a list of ST users through an embedded list control and adds two view-model commands
 * beneath it. InitializeServices registers a database object, a deactivation service that holds
 * that same database instance, a contractor database and a keyed DbContext factory.
 * InitializeBindings ties each button to a command on UzytkownicySTViewModel and shows both
 * buttons only while the nested list view model allows edits.
 */
using System.Windows.Forms;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class Form_UzytkownicyST : DXForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraEditors.SimpleButton btnDeaktywuj;
        private DevExpress.XtraEditors.SimpleButton btnZestawienieStanKartoteki;
        private UC_UzytkownicySTLista ucUzytkownicySTLista;

        public Form_UzytkownicyST()
        {
            InitializeComponent();
        }

        #region Rejestracja usług

        protected override void InitializeServices()
        {
            UzytkownicyStDB dataBase = new UzytkownicyStDB();
            // The service gets the very instance registered on the next line, so both work on one
            // shared database object.
            var serviceHandel = new DeaktywacjaUzytkService {_UzytkownicyStDB = dataBase};
            RegisterService(dataBase);
            RegisterService(serviceHandel);
            RegisterService(new ixroRa.Common.Models.KontrahenciDB());
            // This factory is registered under a string key rather than by type, so it must be
            // looked up with this exact key.
            RegisterService("DbContextFactory:UzytkownikST", 
                new DbContextFactory<UzytkownicyStDbContext>());
        }

        #endregion Rejestracja usług

        #region Ustawienia DataBinding

        protected override void InitializeBindings()
        {
            var vmCtx = InitializeBindings<UzytkownicySTViewModel>();
            // UzytkownicySTViewModel klasy ViewModel
            
            vmCtx.BindCommand(btnDeaktywuj, 
                vm => vm.Deaktywuj());
            
            vmCtx.BindCommand(btnZestawienieStanKartoteki,
                vm => vm.ZestawienieStanKartoteki());

            // Both buttons follow the same EnableEdits flag, so they appear and hide together.
            vmCtx.SetBinding(btnDeaktywuj, btn => btn.Visible, 
                vm => vm.UzytkownicySTListaVM.EnableEdits);
            
            vmCtx.SetBinding(btnZestawienieStanKartoteki, btn => btn.Visible, 
                vm => vm.UzytkownicySTListaVM.EnableEdits);
        }

        #endregion Ustawienia DataBinding

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// btnZamknij is both DialogResult.Cancel and the form's CancelButton, so Escape closes the
        /// form with a Cancel result.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeaktywuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnZestawienieStanKartoteki = new DevExpress.XtraEditors.SimpleButton();
            this.ucUzytkownicySTLista = new UC_UzytkownicySTLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.UzytkownicySTViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(743, 549);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 3;
            this.btnZamknij.Text = "Zamknij";
            // 
            // btnDeaktywuj
            // 
            this.btnDeaktywuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeaktywuj.Location = new System.Drawing.Point(12, 549);
            this.btnDeaktywuj.Name = "btnDeaktywuj";
            this.btnDeaktywuj.Size = new System.Drawing.Size(300, 25);
            this.btnDeaktywuj.TabIndex = 1;
            this.btnDeaktywuj.Text = "Deaktywuj użytkowników z obiegówką i pustym stanem";
            // 
            // btnZestawienieStanKartoteki
            // 
            this.btnZestawienieStanKartoteki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZestawienieStanKartoteki.Location = new System.Drawing.Point(318, 549);
            this.btnZestawienieStanKartoteki.Name = "btnZestawienieStanKartoteki";
            this.btnZestawienieStanKartoteki.Size = new System.Drawing.Size(300, 25);
            this.btnZestawienieStanKartoteki.TabIndex = 2;
            this.btnZestawienieStanKartoteki.Text = "Zestawienie stanów kartotek aktywnych użytkowników";
            // 
            // ucUzytkownicySTLista
            // 
            this.ucUzytkownicySTLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUzytkownicySTLista.Location = new System.Drawing.Point(0, 0);
            this.ucUzytkownicySTLista.Name = "ucUzytkownicySTLista";
            this.ucUzytkownicySTLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucUzytkownicySTLista.Size = new System.Drawing.Size(838, 548);
            this.ucUzytkownicySTLista.TabIndex = 0;
            // 
            // Form_UzytkownicyST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(840, 586);
            this.Controls.Add(this.ucUzytkownicySTLista);
            this.Controls.Add(this.btnZestawienieStanKartoteki);
            this.Controls.Add(this.btnDeaktywuj);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(750, 400);
            this.Name = "Form_UzytkownicyST";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Użytkownicy ST";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
