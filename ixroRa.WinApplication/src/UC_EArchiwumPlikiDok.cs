/*
 * Shows a document's files in a DevExpress grid with an "Lp." column and a file-name column bound
 * to the "nazwaPliku" field; the grid's rows come through the base list view's generic binding,
 * using EArchiwumPlikiDokViewModel and the PlikDok row type.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	public class UC_EArchiwumPlikiDok : UC_ListView
	{
		private System.ComponentModel.IContainer components;
		private ixroRa.WinApplication.Framework.DXGridControl gcPliki;
		private ixroRa.WinApplication.Framework.DXGridView gvPliki;

		public UC_EArchiwumPlikiDok()
		{
			InitializeComponent();
			// Set after InitializeComponent, so the grid's columns stretch to fill its width
			// instead of keeping their fixed 40 and 500 widths.
			gvPliki.OptionsView.ColumnAutoWidth = true;
		}

		public override void InitializeBindings()
		{
			base.InitializeBindings<EArchiwumPlikiDokViewModel, PlikDok>(gvPliki);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gcPliki = new ixroRa.WinApplication.Framework.DXGridControl();
			this.gvPliki = new ixroRa.WinApplication.Framework.DXGridView();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwaPliku = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
			this.pnlBtns.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcPliki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPliki)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumnLp
			// 
			gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
			gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnLp.Caption = "Lp.";
			gridColumnLp.Name = "gridColumnLp";
			gridColumnLp.Visible = true;
			gridColumnLp.VisibleIndex = 0;
			gridColumnLp.Width = 40;
			// 
			// gridColumnNazwaPliku
			// 
			gridColumnNazwaPliku.Caption = "Nazwa pliku";
			gridColumnNazwaPliku.FieldName = "nazwaPliku";
			gridColumnNazwaPliku.Name = "gridColumnNazwaPliku";
			gridColumnNazwaPliku.Visible = true;
			gridColumnNazwaPliku.VisibleIndex = 1;
			gridColumnNazwaPliku.Width = 500;
			// 
			// gcPliki
			// 
			this.gcPliki.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcPliki.Location = new System.Drawing.Point(8, 8);
			this.gcPliki.MainView = this.gvPliki;
			this.gcPliki.Name = "gcPliki";
			this.gcPliki.Size = new System.Drawing.Size(669, 424);
			this.gcPliki.TabIndex = 6;
			this.gcPliki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPliki});
			// 
			// gvPliki
			// 
			this.gvPliki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnLp,
            gridColumnNazwaPliku});
			this.gvPliki.GridControl = this.gcPliki;
			this.gvPliki.Name = "gvPliki";
			this.gvPliki.OptionsView.ShowGroupPanel = false;
			// 
			// UC_EArchiwumPlikiDok
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.gcPliki);
			this.Name = "UC_EArchiwumPlikiDok";
			this.Controls.SetChildIndex(this.pnlBtns, 0);
			this.Controls.SetChildIndex(this.gcPliki, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
			this.pnlBtns.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcPliki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPliki)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
