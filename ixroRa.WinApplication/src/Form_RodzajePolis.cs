/*
 * Wraps UC_RodzajePolisLista in a resizable window tied to RodzajePolisViewModel. btnZamknij is
 * the Cancel button, so either it or Escape closes the dialog.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class Form_RodzajePolis : DXForm
    {
        #region Variables

        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_RodzajePolisLista ucRodzajePolisLista;

        #endregion // Variables

        #region Constructors

        public Form_RodzajePolis()
        {
            InitializeComponent();
        }

        #endregion // Constructors

        #region Methods

        protected override void InitializeBindings()
        {
            // The base call only receives the view model type, because no editor here needs a
            // binding.
            base.InitializeBindings<RodzajePolisViewModel>();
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
        /// The list fills 584x325 of the 584x361 client area and leaves the strip below for
        /// btnZamknij at y 327. The anchors keep that gap as the window grows past MinimumSize
        /// 594x393.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.ucRodzajePolisLista = new ixroRa.WinApplication.UC_RodzajePolisLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.RodzajePolisViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(488, 327);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucRodzajePolisLista
            // 
            this.ucRodzajePolisLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRodzajePolisLista.Location = new System.Drawing.Point(0, 0);
            this.ucRodzajePolisLista.Name = "ucRodzajePolisLista";
            this.ucRodzajePolisLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucRodzajePolisLista.Size = new System.Drawing.Size(584, 325);
            this.ucRodzajePolisLista.TabIndex = 0;
            // 
            // Form_RodzajePolis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.ucRodzajePolisLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(594, 393);
            this.Name = "Form_RodzajePolis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rodzaje polis";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);

        }


    }

    #endregion // Methods
}
