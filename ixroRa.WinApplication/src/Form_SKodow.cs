/*
 * Dialog wrapping the code-dictionary list. InitializeServices registers a data-access object, and
 * InitializeBindings binds SKodowViewModel, the type also set on the MVVM context in the designer.
 * Zamknij closes the window as its Cancel button.
 */
using System.ComponentModel;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.FENTALIN;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Closable window around UC_SKodowLista (the code dictionary); opened as the picker of SKodowWyborViewModel.
    /// </summary>
    public class Form_SKodow : DXForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_SKodowLista ucSKodowLista;

        public Form_SKodow()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            // Each window instance registers its own new SKodyDB by type, so a lookup by that type
            // receives it.
            RegisterService(new SKodyDB());
        }

        protected override void InitializeBindings()
        {
            base.InitializeBindings<SKodowViewModel>();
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
            this.ucSKodowLista = new ixroRa.WinApplication.UC_SKodowLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.SKodowViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(605, 363);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucSKodowLista
            // 
            this.ucSKodowLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSKodowLista.Location = new System.Drawing.Point(0, 0);
            this.ucSKodowLista.Name = "ucSKodowLista";
            this.ucSKodowLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucSKodowLista.Size = new System.Drawing.Size(700, 361);
            this.ucSKodowLista.TabIndex = 0;
            // 
            // Form_SKodow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.ucSKodowLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(710, 432);
            this.Name = "Form_SKodow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Słownik kodów";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
