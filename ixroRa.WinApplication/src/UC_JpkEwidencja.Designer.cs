using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    using System.Windows.Forms;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.UI;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    public class UC_JpkEwidencja : ixroRa.WinApplication.Framework.UC_ListSourceView
    {
        private System.ComponentModel.IContainer components;

        private GridControl gcEwidencja;
        private GridView gvEwidencja;

        public UC_JpkEwidencja()
        {
            InitializeComponent();
        }

        #region Metody

        public override void InitializeBindings()
        {
            this.InitializeBindings<JpkEwidencjaViewModel>(this.gvEwidencja);
        }

        /// 
        /// Wyczyszczenie zasobów, które są w użyciu.
        /// 
        /// prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Kod generowany przez Projektanta składników

        /// 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// 
        private void InitializeComponent()
        {
            this.gcEwidencja = new DevExpress.XtraGrid.GridControl ();
            this.gvEwidencja = new DevExpress.XtraGrid.Views.Grid.GridView ();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEwidencja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEwidencja)).BeginInit();
            this.SuspendLayout ();
            // 
            // gcEwidencja
            // 
            this.gcEwidencja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEwidencja.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcEwidencja.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcEwidencja.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcEwidencja.Location = new System.Drawing.Point (8, 8);
            this.gcEwidencja.MainView = this.gvEwidencja;            
            this.gcEwidencja.Name = "gcEwidencja";
            this.gcEwidencja.Size = new System.Drawing.Size (784, 384);
            this.gcEwidencja.TabIndex = 2;
            this.gcEwidencja.UseEmbeddedNavigator = true;
            this.gcEwidencja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEwidencja});
            // 
            // gvEwidencja
            // 
            this.gvEwidencja.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvEwidencja.Appearance.Empty.Options.UseBackColor = true;
			this.gvEwidencja.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvEwidencja.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Top;
			this.gvEwidencja.Appearance.Row.BackColor = System.Drawing.Color.FromArgb((255), (255), (230));
            this.gvEwidencja.Appearance.Row.Options.UseBackColor = true;
            this.gvEwidencja.GridControl = this.gcEwidencja;
            this.gvEwidencja.Name = "gvEwidencja";
            this.gvEwidencja.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvEwidencja.OptionsBehavior.Editable = false;
            this.gvEwidencja.OptionsBehavior.ReadOnly = true;
            this.gvEwidencja.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvEwidencja.OptionsDetail.AllowZoomDetail = false;
            this.gvEwidencja.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvEwidencja.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvEwidencja.OptionsNavigation.UseTabKey = false;
            this.gvEwidencja.OptionsView.ColumnAutoWidth = false;
			this.gvEwidencja.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvEwidencja.OptionsView.ShowGroupPanel = false;
            // 
            // UC_JpkEwidencja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);            
            this.Controls.Add (this.gcEwidencja);
            this.Name = "UC_JpkEwidencja";
            this.Padding = new System.Windows.Forms.Padding (8);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEwidencja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEwidencja)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
