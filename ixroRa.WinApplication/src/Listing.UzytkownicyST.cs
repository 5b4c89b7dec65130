/*
 * Lists UzytkownikST records in gvUzytkownicyST, with two three-way radio filters above the grid.
 * InitializeBindings ties the radio groups to the view model's Aktywny and Obiegowka values. It
 * also ties the Wyświetl button to vm.Refresh.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
  public class UC_UzytkownicySTLista : UC_ListView
  {
    public UC_UzytkownicySTLista()
    {
      InitializeComponent();
    }

    public override void InitializeBindings() {
      // Each radio item's value goes to the view model through EditValue: null for the item for
      // all users, and true or false for the other two.
      InitializeBindings<UzytkownicySTListaViewModel, UzytkownikST>(gvUzytkownicyST)
        .BindCommand(btnWyswietl, vm => vm.Refresh())
        .SetBinding(rgrStatus, rgr => rgr.EditValue, x=>x.Aktywny)
        .SetBinding(rgrObiegowka, rgr => rgr.EditValue, x=>x.Obiegowka)
        ;
    }

    #region Designer generated code

    DevExpress.XtraEditors.SimpleButton btnWyswietl;
    DevExpress.XtraEditors.RadioGroup rgrStatus;
    DevExpress.XtraEditors.RadioGroup rgrObiegowka;

    private ixroRa.WinApplication.Framework.DXGridControl gcUzytkownicyST;
    private ixroRa.WinApplication.Framework.DXGridView gvUzytkownicyST;
    /// <summary>
    /// No FieldName is set for this column, so it is not tied to any UzytkownikST property.
    /// </summary>
    DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;

    private System.ComponentModel.IContainer components = null;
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
      this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
      this.rgrStatus = new DevExpress.XtraEditors.RadioGroup();
      this.rgrObiegowka = new DevExpress.XtraEditors.RadioGroup();
      this.gcUzytkownicyST = new ixroRa.WinApplication.Framework.DXGridControl();
      this.gvUzytkownicyST = new ixroRa.WinApplication.Framework.DXGridView();
      this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
      DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
      DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
      DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
      DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
      ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
      this.pnlBtns.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgrStatus.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgrObiegowka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcUzytkownicyST)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvUzytkownicyST)).BeginInit();
      this.SuspendLayout();
      // 
      // btnUsun
      // 
      this.btnUsun.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.deletelist_16x16;
      //
      // btnDodaj
      //
      this.btnDodaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.addfile_16x16;
      //
      // btnEdytuj
      //
      this.btnEdytuj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.edit_16x16;
      //
      // btnPrzegladaj
      //
      this.btnPrzegladaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.preview_16x16;
      //
      // pnlBtns
      //
      this.pnlBtns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlBtns.Dock = System.Windows.Forms.DockStyle.None;
      this.pnlBtns.Size = new System.Drawing.Size(95, 332);
      this.pnlBtns.Location = new System.Drawing.Point(677, 100);
      this.pnlBtns.TabIndex = 4;
      //
      // btnWybierz
      //
      this.btnWybierz.Location = new System.Drawing.Point(8, 307);
      // 
      // gridColumnImie
      // 
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn1.Caption = "Imię";
      gridColumn1.FieldName = "Imie";
      gridColumn1.Name = "gridColumnImie";
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 1;
      // 
      // gridColumnNazwisko
      // 
      gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
      gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridColumn2.Caption = "Nazwisko";
      gridColumn2.FieldName = "Nazwisko";
      gridColumn2.Name = "gridColumnNazwisko";
      gridColumn2.Visible = true;
      gridColumn2.VisibleIndex = 2;
      gridColumn2.Width = 150;
      // 
      // gridColumnEmail
      // 
      gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn3.Caption = "E-mail";
      gridColumn3.FieldName = "Email";
      gridColumn3.Name = "gridColumnEmail";
      gridColumn3.Visible = true;
      gridColumn3.VisibleIndex = 3;
      gridColumn3.Width = 250;
      // 
      // gridColumnStanowisko
      // 
      gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn4.Caption = "Stanowisko";
      gridColumn4.FieldName = "Stanowisko";
      gridColumn4.Name = "gridColumnStanowisko";
      gridColumn4.Visible = true;
      gridColumn4.VisibleIndex = 4;
      gridColumn4.Width = 250;
      // 
      // btnWyswietl
      // 
      this.btnWyswietl.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.zoom_16x16;
      this.btnWyswietl.Location = new System.Drawing.Point(222, 11);
      this.btnWyswietl.Name = "btnWyswietl";
      this.btnWyswietl.Size = new System.Drawing.Size(87, 25);
      this.btnWyswietl.TabIndex = 2;
      this.btnWyswietl.Text = "Wyświetl";
      // 
      // rgrStatus
      // 
      this.rgrStatus.Location = new System.Drawing.Point(10, 11);
      this.rgrStatus.Name = "rgrStatus";
      this.rgrStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.rgrStatus.Properties.Appearance.Options.UseBackColor = true;
      this.rgrStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.rgrStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "wszyscy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "aktywni"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "nieaktywni")});
      this.rgrStatus.Size = new System.Drawing.Size(100, 83);
      this.rgrStatus.TabIndex = 0;
      // 
      // rgrObiegowka
      // 
      this.rgrObiegowka.Location = new System.Drawing.Point(116, 11);
      this.rgrObiegowka.Name = "rgrObiegowka";
      this.rgrObiegowka.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.rgrObiegowka.Properties.Appearance.Options.UseBackColor = true;
      this.rgrObiegowka.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.rgrObiegowka.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "wszyscy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "obiegówka"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "bez obiegówki")});
      this.rgrObiegowka.Size = new System.Drawing.Size(100, 83);
      this.rgrObiegowka.TabIndex = 1;
      // 
      // gcUzytkownicyST
      // 
      this.gcUzytkownicyST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gcUzytkownicyST.Location = new System.Drawing.Point(10, 100);
      this.gcUzytkownicyST.MainView = this.gvUzytkownicyST;
      this.gcUzytkownicyST.Name = "gcUzytkownicyST";
      this.gcUzytkownicyST.Size = new System.Drawing.Size(667, 332);
      this.gcUzytkownicyST.TabIndex = 3;
      this.gcUzytkownicyST.UseEmbeddedNavigator = true;
      this.gcUzytkownicyST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUzytkownicyST});
      // 
      // gvUzytkownicyST
      // 
      this.gvUzytkownicyST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4});
      this.gvUzytkownicyST.GridControl = this.gcUzytkownicyST;
      this.gvUzytkownicyST.Name = "gvUzytkownicyST";
      this.gvUzytkownicyST.OptionsView.ColumnAutoWidth = false;
      this.gvUzytkownicyST.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnLp
      // 
      this.gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridColumnLp.Caption = "Lp.";
      this.gridColumnLp.Name = "gridColumnLp";
      this.gridColumnLp.Visible = true;
      this.gridColumnLp.VisibleIndex = 0;
      this.gridColumnLp.Width = 40;
      // 
      // UC_UzytkownicySTLista
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.gcUzytkownicyST);
      this.Controls.Add(this.btnWyswietl);
      this.Controls.Add(this.rgrStatus);
      this.Controls.Add(this.rgrObiegowka);
      this.Name = "UC_UzytkownicySTLista";
      this.Controls.SetChildIndex(this.pnlBtns, 0);
      this.Controls.SetChildIndex(this.rgrObiegowka, 0);
      this.Controls.SetChildIndex(this.rgrStatus, 0);
      this.Controls.SetChildIndex(this.btnWyswietl, 0);
      this.Controls.SetChildIndex(this.gcUzytkownicyST, 0);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
      this.pnlBtns.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgrStatus.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgrObiegowka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcUzytkownicyST)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvUzytkownicyST)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
