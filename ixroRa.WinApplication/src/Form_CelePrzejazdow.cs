/*
 * Dialog wrapping the trip-purpose list: the designer sets the MVVM context's view model type, and
 * InitializeBindings binds the same type. Zamknij is the Cancel button, so it closes the window,
 * and Escape does too.
 */
using System.ComponentModel;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Closable window around UC_CelePrzejazdowLista (trip purposes); opened as the picker of CelePrzejazdowWyborViewModel. The services come from the parent window.
    /// </summary>
    public class Form_CelePrzejazdow : DXForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_CelePrzejazdowLista ucCelePrzejazdowLista;

        public Form_CelePrzejazdow()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            // Must name the same type as mvvmContext.ViewModelType in InitializeComponent; change
            // both together.
            base.InitializeBindings<CelePrzejazdowViewModel>();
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
            this.ucCelePrzejazdowLista = new ixroRa.WinApplication.UC_CelePrzejazdowLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.CelePrzejazdowViewModel);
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
            // ucCelePrzejazdowLista
            // 
            this.ucCelePrzejazdowLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucCelePrzejazdowLista.Location = new System.Drawing.Point(0, 0);
            this.ucCelePrzejazdowLista.Name = "ucCelePrzejazdowLista";
            this.ucCelePrzejazdowLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucCelePrzejazdowLista.Size = new System.Drawing.Size(584, 222);
            this.ucCelePrzejazdowLista.TabIndex = 0;
            // 
            // Form_CelePrzejazdow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.ucCelePrzejazdowLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(594, 293);
            this.Name = "Form_CelePrzejazdow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cele przejazdów";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
