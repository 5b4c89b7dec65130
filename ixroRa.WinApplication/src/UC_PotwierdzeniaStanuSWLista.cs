/*
 * Grid list of potwierdzenie stanu SW records, with Nazwa and Aktywne columns, built on
 * UC_ListView, which supplies the add, edit, delete and browse buttons. InitializeBindings passes
 * the grid view to the base class together with the view model and row types.
 */
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Properties;

namespace ixroRa.WinApplication
{
    public class UC_PotwierdzeniaStanuSWLista : UC_ListView
    {
        private System.ComponentModel.IContainer components = null;
        private DXGridControl gcPotwierdzeniaStanuSW;
        private DXGridView gvPotwierdzeniaStanuSW;

        public UC_PotwierdzeniaStanuSWLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            // The grid view passed here has columns with FieldName Nazwa and Aktywne, which must
            // match property names of PotwierdzenieStanuSW for its cells to fill.
            base.InitializeBindings<PotwierdzeniaStanuSWListaViewModel, PotwierdzenieStanuSW>(this.gvPotwierdzeniaStanuSW);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// UseEmbeddedNavigator adds the grid's record navigation bar, and the group panel is
        /// hidden so rows cannot be grouped by dragging headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPotwierdzeniaStanuSW = new DXGridControl();
            this.gvPotwierdzeniaStanuSW = new DXGridView();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPotwierdzeniaStanuSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPotwierdzeniaStanuSW)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUsun
            // 
            this.btnUsun.ImageOptions.Image = Resources.deletelist_16x16;
            // 
            // btnDodaj
            // 
            this.btnDodaj.ImageOptions.Image = Resources.addfile_16x16;
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.ImageOptions.Image = Resources.edit_16x16;
            // 
            // btnPrzegladaj
            // 
            this.btnPrzegladaj.ImageOptions.Image = Resources.preview_16x16;
            // 
            // pnlBtns
            // 
            this.pnlBtns.TabIndex = 1;
            // 
            // gridColumnNazwa
            // 
            gridColumnNazwa.Caption = "Nazwa";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Name = "gridColumnNazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 0;
            gridColumnNazwa.Width = 250;
            // 
            // gridColumnAktywne
            // 
            gridColumnAktywne.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnAktywne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnAktywne.Caption = "Aktywne";
            gridColumnAktywne.FieldName = "Aktywne";
            gridColumnAktywne.Name = "gridColumnAktywne";
            gridColumnAktywne.Visible = true;
            gridColumnAktywne.VisibleIndex = 1;
            // 
            // gcPotwierdzeniaStanuSW
            // 
            this.gcPotwierdzeniaStanuSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPotwierdzeniaStanuSW.Location = new System.Drawing.Point(8, 8);
            this.gcPotwierdzeniaStanuSW.MainView = this.gvPotwierdzeniaStanuSW;
            this.gcPotwierdzeniaStanuSW.Name = "gcPotwierdzeniaStanuSW";
            this.gcPotwierdzeniaStanuSW.Size = new System.Drawing.Size(669, 424);
            this.gcPotwierdzeniaStanuSW.TabIndex = 0;
            this.gcPotwierdzeniaStanuSW.UseEmbeddedNavigator = true;
            this.gcPotwierdzeniaStanuSW.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPotwierdzeniaStanuSW});
            // 
            // gvPotwierdzeniaStanuSW
            // 
            this.gvPotwierdzeniaStanuSW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnNazwa,
            gridColumnAktywne});
            this.gvPotwierdzeniaStanuSW.GridControl = this.gcPotwierdzeniaStanuSW;
            this.gvPotwierdzeniaStanuSW.Name = "gvPotwierdzeniaStanuSW";
            this.gvPotwierdzeniaStanuSW.OptionsView.ShowGroupPanel = false;
            // 
            // UC_PotwierdzeniaStanuSWLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcPotwierdzeniaStanuSW);
            this.Name = "UC_PotwierdzeniaStanuSWLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcPotwierdzeniaStanuSW, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPotwierdzeniaStanuSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPotwierdzeniaStanuSW)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
