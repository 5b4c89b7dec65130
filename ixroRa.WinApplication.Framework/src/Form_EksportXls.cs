/*
 * Shows a grid bound to the view model's Dane property and registers an export service built
 * around that grid's view on the form's MVVM context. The context's view model type is set to
 * EksportXlsViewModel in InitializeComponent.
 */
namespace ixroRa.WinApplication.Framework
{
    using DevExpress.Utils.MVVM;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ixroRa.WinApplication.Framework.Services;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Linq.Expressions;
    public class Form_EksportXls : DXForm
    {
        private IContainer components = null;
        private GridControl gcDane;
        private GridView gvDane;

        public Form_EksportXls()
        {
            this.InitializeComponent();
        }

        protected override void InitializeServices()
        {
            // Registers the service on the form's MVVM context, wrapping gvDane so that
            // ExportListService can be resolved for this grid's view.
            this.mvvmContext.RegisterService(new ExportListService(this.gvDane));
        }

        protected override void InitializeBindings()
        {
            this.InitializeBindings<EksportXlsViewModel>().DbgBinding(this.gcDane, vm => vm.Dane);
        }

        /// <summary>
        /// Returns DialogResult.None without displaying the form, so opening it through
        /// ShowDialogWithOwner shows no modal dialog.
        /// </summary>
        public override DialogResult ShowDialogWithOwner(IWin32Window owner)
        {
            return DialogResult.None;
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
        /// Creates the grid and its single view, links them in both directions, and sets the view
        /// model type between BeginInit and EndInit so the settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDane = new GridControl();
            this.gvDane = new GridView();
            ((ISupportInitialize)this.mvvmContext).BeginInit();
            ((ISupportInitialize)this.gcDane).BeginInit();
            ((ISupportInitialize)this.gvDane).BeginInit();
            base.SuspendLayout();
            this.mvvmContext.ViewModelType = typeof(EksportXlsViewModel);
            this.gcDane.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcDane.Location = new System.Drawing.Point(12, 12);
            this.gcDane.MainView = this.gvDane;
            this.gcDane.Name = "gcDane";
            this.gcDane.Size = new System.Drawing.Size(0x189, 0xe7);
            this.gcDane.TabIndex = 0;
            this.gcDane.ViewCollection.AddRange(new BaseView[] { this.gvDane });
            this.gvDane.GridControl = this.gcDane;
            this.gvDane.Name = "gvDane";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(0x1a1, 0xff);
            base.Controls.Add(this.gcDane);
            base.IconOptions.ShowIcon = false;
            base.Name = "Form_EksportXls";
            ((ISupportInitialize)this.mvvmContext).EndInit();
            ((ISupportInitialize)this.gcDane).EndInit();
            ((ISupportInitialize)this.gvDane).EndInit();
            base.ResumeLayout(false);
        }
    }
}
