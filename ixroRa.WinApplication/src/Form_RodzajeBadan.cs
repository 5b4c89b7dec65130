/*
 * Hosts UC_RodzajeBadanLista in a resizable window tied to RodzajeBadanViewModel. Its only button,
 * btnZamknij, returns Cancel and is also the form's CancelButton, so Escape closes the dialog too.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class Form_RodzajeBadan : DXForm
    {
        #region Variables

        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_RodzajeBadanLista ucRodzajeBadanLista;

        #endregion // Variables

        #region Constructors

        public Form_RodzajeBadan()
        {
            InitializeComponent();
        }

        #endregion // Constructors

        #region Methods

        protected override void InitializeBindings()
        {
            // Only the view model type is passed to the base, because the form itself binds no
            // editors.
            base.InitializeBindings<RodzajeBadanViewModel>();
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
        /// The list is anchored on all four sides and the button to the bottom-right, so resizing
        /// beyond MinimumSize grows the list while the button follows the corner.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.ucRodzajeBadanLista = new ixroRa.WinApplication.UC_RodzajeBadanLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.RodzajeBadanViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(489, 224);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucRodzajeBadanLista
            // 
            this.ucRodzajeBadanLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRodzajeBadanLista.Location = new System.Drawing.Point(0, 0);
            this.ucRodzajeBadanLista.Name = "ucRodzajeBadanLista";
            this.ucRodzajeBadanLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucRodzajeBadanLista.Size = new System.Drawing.Size(584, 222);
            this.ucRodzajeBadanLista.TabIndex = 0;
            // 
            // Form_RodzajeBadan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.ucRodzajeBadanLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(594, 293);
            this.Name = "Form_RodzajeBadan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rodzaje badań";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);

        }
    }

    #endregion // Methods
}
