/*
 * Shows a read-only grid of SElement rows with Symbol, Nazwa and Opis columns, and offers it to a
 * presenter through ISElementowListaView. When WyswietlSElementow is called, the view raises the
 * paged data-source request without a page limit and binds the result to bsSElementow, which feeds
 * the grid. Pressing Enter while a row is current raises OnWybranoSElement, and handlers can then
 * read SElementWybrany.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
 
namespace ixroRa.WinApplication
{
    [Presenter(typeof(SElementowListaPresenter))]
    public sealed class UC_SElementowLista :
        UC_Bazowa,
        ISElementowListaView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcSElementow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSElementow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpis;
        private System.Windows.Forms.BindingSource bsSElementow;

        /// <summary>
        /// Backed by the private _OnWybranoSElement, so handlers added through the interface are
        /// the ones the key handler invokes.
        /// </summary>
        event Action ISElementowListaView.OnWybranoSElement
        {
            add { _OnWybranoSElement += value; }
            remove { _OnWybranoSElement -= value; }
        }
 
        /// <summary>
        /// Forwards subscriptions to the OnStronicowaneZrodloDanychSelect member, so the interface
        /// and that member share one list of handlers.
        /// </summary>
        event EventOnStronicowaneZrodloDanychSelect IStronicowanaListaView.OnStronicowaneZrodloDanychSelect
        {
            add { OnStronicowaneZrodloDanychSelect += value; }
            remove { OnStronicowaneZrodloDanychSelect -= value; }
        }
 
        event EventOnStronicowaneZrodloDanychSelectCount IStronicowanaListaView.OnStronicowaneZrodloDanychSelectCount
        {
            add { OnStronicowaneZrodloDanychSelectCount += value; }
            remove { OnStronicowaneZrodloDanychSelectCount -= value; }
        }
 
        private event Action _OnWybranoSElement;
 
        // konstruktor
        public UC_SElementowLista()
        {
            InitializeComponent();
            // Built after InitializeComponent because gridViewSElementow only exists from then on.
            new XtraGridUtils<SElement>(gridViewSElementow, System.Drawing.Color.White);
        }
 
        #region UC_Bazowa
        protected override void OnFormLoad()
        {
 
        }
        #endregion
 
        #region ISElementowListaView
        SElement ISElementowListaView.SElementWybrany
        {
            // Null when no row is current; the cast expects the bound list to hold SElement items.
            get { return (SElement)bsSElementow.Current; }
        }
 
        int ISElementowListaView.MaxIloscWierszySElementow
        {
            set {  }
        }
 
        void ISElementowListaView.WyswietlSElementow()
        {
            // Passes 0 and int.MaxValue instead of a page size, so the whole result is bound at
            // once and replaces the design-time type as the binding source.
            bsSElementow.DataSource = _OnStronicowaneZrodloDanychSelect(0, int.MaxValue);
        }
 
        bool ISElementowListaView.WybranoSElement()
        {
            return bsSElementow.Current != null;
        }
        #endregion
 
        #region Zdarzenia
        private void dbgXSElementow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; the Current check stops the event on an empty grid, so
            // handlers reading SElementWybrany get a row.
            if (e.KeyChar == '\r' && bsSElementow.Current != null)
                WywolajZdarzenie(_OnWybranoSElement);
        }
        #endregion
 
        #region InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // bsSElementow was created with this container, so disposing the container also
            // releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
 
            base.Dispose(disposing);
        }
 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcSElementow = new DevExpress.XtraGrid.GridControl();
            this.gridViewSElementow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsSElementow = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcSElementow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSElementow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSElementow)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSElementow
            // 
            this.gcSElementow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSElementow.DataSource = this.bsSElementow;
            this.gcSElementow.Location = new System.Drawing.Point(0, 0);
            this.gcSElementow.MainView = this.gridViewSElementow;
            this.gcSElementow.Name = "gcSElementow";
            this.gcSElementow.Size = new System.Drawing.Size(557, 296);
            this.gcSElementow.TabIndex = 0;
            this.gcSElementow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSElementow});
            this.gcSElementow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dbgXSElementow_KeyPress);
            // 
            // gridViewSElementow
            // 
            this.gridViewSElementow.Appearance.Empty.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridViewSElementow.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSElementow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSymbol,
            this.gridColumnNazwa,
            this.gridColumnOpis});
            this.gridViewSElementow.GridControl = this.gcSElementow;
            this.gridViewSElementow.Name = "gridViewSElementow";
            this.gridViewSElementow.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewSElementow.OptionsBehavior.Editable = false;
            this.gridViewSElementow.OptionsBehavior.ReadOnly = true;
            this.gridViewSElementow.OptionsCustomization.AllowFilter = false;
            this.gridViewSElementow.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridViewSElementow.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSElementow.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewSElementow.OptionsNavigation.UseTabKey = false;
            this.gridViewSElementow.OptionsView.ColumnAutoWidth = false;
            this.gridViewSElementow.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSymbol
            // 
            this.gridColumnSymbol.Caption = "Symbol";
            this.gridColumnSymbol.FieldName = "Symbol";
            this.gridColumnSymbol.Name = "gridColumnSymbol";
            this.gridColumnSymbol.Visible = true;
            this.gridColumnSymbol.VisibleIndex = 0;
            this.gridColumnSymbol.Width = 100;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 1;
            this.gridColumnNazwa.Width = 250;
            // 
            // gridColumnOpis
            // 
            this.gridColumnOpis.Caption = "Opis";
            this.gridColumnOpis.FieldName = "Opis";
            this.gridColumnOpis.Name = "gridColumnOpis";
            this.gridColumnOpis.Visible = true;
            this.gridColumnOpis.VisibleIndex = 2;
            this.gridColumnOpis.Width = 400;
            // 
            // bsSElementow
            // 
            this.bsSElementow.DataSource = typeof(ixroRa.Common.FENTALIN.SElement);
            // 
            // UC_SElementowLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSElementow);
            this.Name = "UC_SElementowLista";
            this.Size = new System.Drawing.Size(557, 296);
            ((System.ComponentModel.ISupportInitialize)(this.gcSElementow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSElementow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSElementow)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
