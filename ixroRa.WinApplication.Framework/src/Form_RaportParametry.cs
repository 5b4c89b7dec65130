/*
 * Base report parameter dialog with generate, save, archive and cancel buttons. Subclasses call
 * the generic InitializeBindings with their own view model derived from RaportParametryViewModel.
 * It binds three of the buttons to commands and returns the fluent API so more bindings can be
 * chained. Cancel has no command; it closes the form through DialogResult.Cancel and is the form's
 * CancelButton.
 */
namespace ixroRa.WinApplication.Framework
{
    using DevExpress.Utils.MVVM;
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_RaportParametry : DXForm
    {
        private IContainer components = null;
        protected SimpleButton btnGeneruj;
        protected SimpleButton btnZapisz;
        protected SimpleButton btnAnuluj;
        protected SimpleButton btnArchiwum;

        public Form_RaportParametry()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The constraint lets the lambdas reach Generuj, Zapisz, Archiwum and TabelaRaportu on any
        /// derived view model.
        /// </summary>
        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>() where TViewModel : RaportParametryViewModel
        {
            MVVMContextFluentAPI<TViewModel> fluent = base.InitializeBindings<TViewModel>();
            fluent.BindCommand(this.btnGeneruj, vm => vm.Generuj());
            fluent.BindCommand(this.btnZapisz, vm => vm.Zapisz());
            fluent.BindCommand(this.btnArchiwum, vm => vm.Archiwum());
            // Archiwum starts hidden and becomes visible only when TabelaRaportu holds
            // non-whitespace text. A null, empty or blank value hides it again.
            fluent.SetTrigger<string>(vm => vm.TabelaRaportu, tabelaRaportu =>
            {
                this.btnArchiwum.Visible = !string.IsNullOrWhiteSpace(tabelaRaportu);
            });
            return fluent;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save and archive are anchored bottom-left, and generate and cancel bottom-right, so
        /// resizing the form, down to its 400×200 minimum, keeps them at its lower corners.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_RaportParametry));
            this.btnAnuluj = new SimpleButton();
            this.btnGeneruj = new SimpleButton();
            this.btnZapisz = new SimpleButton();
            this.btnArchiwum = new SimpleButton();
            ((ISupportInitialize)this.mvvmContext).BeginInit();
            base.SuspendLayout();
            this.btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnuluj.DialogResult = DialogResult.Cancel;
            this.btnAnuluj.ImageOptions.Image = Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(0x129, 0x7c);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnAnuluj.TabIndex = 3;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnGeneruj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGeneruj.ImageOptions.Image = Properties.Resources.iconsetsymbols3_16x16;
            this.btnGeneruj.Location = new System.Drawing.Point(0xd8, 0x7c);
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnGeneruj.TabIndex = 2;
            this.btnGeneruj.Text = "&Generuj";
            this.btnZapisz.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnZapisz.ImageOptions.Image = (Image)resources.GetObject("btnZapisz.ImageOptions.Image");
            this.btnZapisz.Location = new System.Drawing.Point(12, 0x7c);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnZapisz.TabIndex = 0;
            this.btnZapisz.Text = "Zapisz";
            this.btnArchiwum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnArchiwum.Location = new System.Drawing.Point(0x5d, 0x7c);
            this.btnArchiwum.Name = "btnArchiwum";
            this.btnArchiwum.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnArchiwum.TabIndex = 1;
            this.btnArchiwum.Text = "Archiwum";
            this.btnArchiwum.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.CancelButton = this.btnAnuluj;
            base.ClientSize = new System.Drawing.Size(0x180, 0xa1);
            base.Controls.Add(this.btnArchiwum);
            base.Controls.Add(this.btnZapisz);
            base.Controls.Add(this.btnAnuluj);
            base.Controls.Add(this.btnGeneruj);
            this.MinimumSize = new System.Drawing.Size(400, 200);
            base.Name = "Form_RaportParametry";
            base.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)this.mvvmContext).EndInit();
            base.ResumeLayout(false);
        }
    }
}
