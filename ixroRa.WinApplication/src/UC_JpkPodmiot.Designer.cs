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

    public class UC_JpkPodmiot : ixroRa.WinApplication.Framework.UC_ListSourceView
    {
        private System.ComponentModel.IContainer components;

        private GridControl gcPodmiot;
        private GridView gvPodmiot;

        public UC_JpkPodmiot()
        {
            InitializeComponent();
        }

        #region Metody

        public override void InitializeBindings()
        {
            this.InitializeBindings<JpkPodmiotViewModel>(this.gvPodmiot);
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
            this.gcPodmiot = new DevExpress.XtraGrid.GridControl ();
            this.gvPodmiot = new DevExpress.XtraGrid.Views.Grid.GridView ();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPodmiot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPodmiot)).BeginInit();
            this.SuspendLayout ();
            // 
            // gcPodmiot
            // 
            this.gcPodmiot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPodmiot.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcPodmiot.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcPodmiot.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcPodmiot.Location = new System.Drawing.Point (8, 8);
            this.gcPodmiot.MainView = this.gvPodmiot;            
            this.gcPodmiot.Name = "gcPodmiot";
            this.gcPodmiot.Size = new System.Drawing.Size (784, 384);
            this.gcPodmiot.TabIndex = 2;
            this.gcPodmiot.UseEmbeddedNavigator = true;
            this.gcPodmiot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPodmiot});
            // 
            // gvPodmiot
            // 
            this.gvPodmiot.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvPodmiot.Appearance.Empty.Options.UseBackColor = true;
            this.gvPodmiot.Appearance.Row.BackColor = System.Drawing.Color.FromArgb((255), (255), (230));
            this.gvPodmiot.Appearance.Row.Options.UseBackColor = true;
            this.gvPodmiot.GridControl = this.gcPodmiot;
            this.gvPodmiot.Name = "gvPodmiot";
            this.gvPodmiot.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvPodmiot.OptionsBehavior.Editable = false;
            this.gvPodmiot.OptionsBehavior.ReadOnly = true;
            this.gvPodmiot.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvPodmiot.OptionsDetail.AllowZoomDetail = false;
            this.gvPodmiot.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvPodmiot.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvPodmiot.OptionsNavigation.UseTabKey = false;
            this.gvPodmiot.OptionsView.ColumnAutoWidth = false;
            this.gvPodmiot.OptionsView.ShowGroupPanel = false;
            // 
            // UC_JpkPodmiot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);            
            this.Controls.Add (this.gcPodmiot);
            this.Name = "UC_JpkPodmiot";
            this.Padding = new System.Windows.Forms.Padding (8);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPodmiot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPodmiot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
