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

    public class UC_JpkNaglowek : ixroRa.WinApplication.Framework.UC_ListSourceView
    {
        private System.ComponentModel.IContainer components;

        private GridControl gcNaglowek;
        private GridView gvNaglowek;

        public UC_JpkNaglowek()
        {
            InitializeComponent();
        }

        #region Metody

        public override void InitializeBindings()
        {
            this.InitializeBindings<JpkNaglowekViewModel>(this.gvNaglowek);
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
            this.gcNaglowek = new DevExpress.XtraGrid.GridControl ();
            this.gvNaglowek = new DevExpress.XtraGrid.Views.Grid.GridView ();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNaglowek)).BeginInit();
            this.SuspendLayout ();
            // 
            // gcNaglowek
            // 
            this.gcNaglowek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNaglowek.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcNaglowek.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcNaglowek.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcNaglowek.Location = new System.Drawing.Point (8, 8);
            this.gcNaglowek.MainView = this.gvNaglowek;            
            this.gcNaglowek.Name = "gcNaglowek";
            this.gcNaglowek.Size = new System.Drawing.Size (784, 384);
            this.gcNaglowek.TabIndex = 2;
            this.gcNaglowek.UseEmbeddedNavigator = true;
            this.gcNaglowek.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNaglowek});
            // 
            // gvNaglowek
            // 
            this.gvNaglowek.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvNaglowek.Appearance.Empty.Options.UseBackColor = true;
            this.gvNaglowek.Appearance.Row.BackColor = System.Drawing.Color.FromArgb((255), (255), (230));
            this.gvNaglowek.Appearance.Row.Options.UseBackColor = true;
            this.gvNaglowek.GridControl = this.gcNaglowek;
            this.gvNaglowek.Name = "gvNaglowek";
            this.gvNaglowek.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvNaglowek.OptionsBehavior.Editable = false;
            this.gvNaglowek.OptionsBehavior.ReadOnly = true;
            this.gvNaglowek.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvNaglowek.OptionsDetail.AllowZoomDetail = false;
            this.gvNaglowek.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvNaglowek.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvNaglowek.OptionsNavigation.UseTabKey = false;
            this.gvNaglowek.OptionsView.ColumnAutoWidth = false;
            this.gvNaglowek.OptionsView.ShowGroupPanel = false;
            // 
            // UC_JpkNaglowek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);            
            this.Controls.Add (this.gcNaglowek);
            this.Name = "UC_JpkNaglowek";
            this.Padding = new System.Windows.Forms.Padding (8);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNaglowek)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
