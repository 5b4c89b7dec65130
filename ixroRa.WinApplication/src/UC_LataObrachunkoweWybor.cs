/*
 * User control holding a single lookup editor bound to LataObrachunkoweWyborViewModel.
 * RokObrachunkowyLista supplies the drop-down rows, and the editor's value is bound to
 * RokObrachunkowy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
	public class UC_LataObrachunkoweWybor : DXUserControl
	{
		private IContainer components;
		private LookUpEdit cmbLataObrachunkowe;

		public UC_LataObrachunkoweWybor()
		{
			InitializeComponent();
		}

		#region InitializeBindings

		public override void InitializeBindings()
		{
			var fluent = base.InitializeBindings<LataObrachunkoweWyborViewModel>();

			// DataSource is set on Properties because the lookup list belongs to the editor's
			// settings object, not the control.
			fluent.SetBinding(cmbLataObrachunkowe.Properties, p => p.DataSource, vm => vm.RokObrachunkowyLista);
			fluent.SetBinding(cmbLataObrachunkowe, cmb => cmb.EditValue, vm => vm.RokObrachunkowy);
		}
		#endregion

		/// <summary>
		/// Overrides the designer's default display field "Nazwa". The name should match a property
		/// of the list items.
		/// </summary>
		public void SetDisplayMember(string displayMember)
		{
			cmbLataObrachunkowe.Properties.DisplayMember = displayMember;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			cmbLataObrachunkowe = new LookUpEdit();
			((ISupportInitialize)mvvmContext).BeginInit();
			((ISupportInitialize)cmbLataObrachunkowe.Properties).BeginInit();
			SuspendLayout();
			// 
			// cmbLataObrachunkowe
			// 
			cmbLataObrachunkowe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbLataObrachunkowe.Location = new Point(0, 0);
			cmbLataObrachunkowe.Name = "cmbLataObrachunkowe";
			cmbLataObrachunkowe.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			cmbLataObrachunkowe.Properties.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo("Nazwa", "Nazwa roku obrachunkowego", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("RokOd", "Od roku", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("MiesiacOd", "Od miesiąca", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("RokDo", "Do roku", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("MiesiacDo", "Do miesiąca", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			cmbLataObrachunkowe.Properties.DisplayMember = "Nazwa";
			cmbLataObrachunkowe.Properties.KeyMember = "IdRokuObrachunkowego";
			cmbLataObrachunkowe.Properties.NullText = "";
			cmbLataObrachunkowe.Properties.PopupWidth = 500;
			cmbLataObrachunkowe.Size = new Size(300, 20);
			cmbLataObrachunkowe.TabIndex = 0;
			// 
			// UC_LataObrachunkoweWybor
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			Controls.Add(cmbLataObrachunkowe);
			Name = "UC_LataObrachunkoweWybor";
			Size = new Size(300, 20);
			((ISupportInitialize)mvvmContext).EndInit();
			((ISupportInitialize)cmbLataObrachunkowe.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
