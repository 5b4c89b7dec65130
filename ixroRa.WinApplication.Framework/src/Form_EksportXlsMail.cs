/*
 * Shows the Dane property of EksportXlsMailViewModel in a read-only grid. An ExportListService
 * built around that grid's view is registered with the MVVM context.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ixroRa.WinApplication.Framework.BOL;
using ixroRa.WinApplication.Framework.Services;
using System.ComponentModel;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    public class Form_EksportXlsMail : DXForm
    {
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcDane;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDane;

        public Form_EksportXlsMail()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            // gvDane must already exist here, because the service keeps that view instance.
            mvvmContext.RegisterService(new ExportListService(gvDane));
        }

        protected override void InitializeBindings()
        {
            this.InitializeBindings<EksportXlsMailViewModel>()
                .DbgBinding(gcDane, vm => vm.Dane);
        }

        /// <summary>
        /// Returns None without calling the base implementation, so this entry point neither shows
        /// the form nor reports a user choice.
        /// </summary>
        public override DialogResult ShowDialogWithOwner(IWin32Window owner)
        {
            return DialogResult.None;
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
            this.gcDane = new DevExpress.XtraGrid.GridControl();
            this.gvDane = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            this.mvvmContext.ViewModelType = typeof(EksportXlsMailViewModel);
            // 
            // gcDane
            // 
            this.gcDane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDane.Location = new System.Drawing.Point(12, 12);
            this.gcDane.MainView = this.gvDane;
            this.gcDane.Name = "gcDane";
            this.gcDane.Size = new System.Drawing.Size(560, 237);
            this.gcDane.TabIndex = 0;
            this.gcDane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDane});
            // 
            // gvDane
            // 
            this.gvDane.GridControl = this.gcDane;
            this.gvDane.Name = "gvDane";
            this.gvDane.OptionsBehavior.Editable = false;
            this.gvDane.OptionsBehavior.ReadOnly = true;
            // 
            // Form_EksportXlsMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.gcDane);
            this.IconOptions.ShowIcon = false;
            this.Name = "Form_EksportXlsMail";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
