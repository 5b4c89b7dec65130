/*
 * Lookup for picking a depreciation method, bound through the MVVM context to
 * RodzajeAmortyzacjiWyborViewModel. The view model supplies the list and holds the selected
 * method, and the bindings refer to the editor that InitializeComponent creates.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
	/// <summary>
	/// Choice of the depreciation method (RodzajAmortyzacji) on the depreciation report forms.
	/// </summary>
	public class UC_RodzajeAmortyzacjiWybor : DXUserControl
	{
		private IContainer components;
		private LookUpEdit cmbRodzajeAmortyzacji;

		public UC_RodzajeAmortyzacjiWybor()
		{
			InitializeComponent();
		}

		public override void InitializeBindings()
		{
			var fluent = base.InitializeBindings<RodzajeAmortyzacjiWyborViewModel>();

			// The list is bound before the selected value, so the chosen row can be matched.
			fluent.SetBinding(cmbRodzajeAmortyzacji.Properties, p => p.DataSource, vm => vm.RodzajAmortyzacjiLista);
			fluent.SetBinding(cmbRodzajeAmortyzacji, cmb => cmb.EditValue, vm => vm.RodzajAmortyzacji);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the lookup with the columns Nazwa and Opis; the box shows Nazwa, and a blank when
		/// nothing is chosen. With no ValueMember set, the bound value is the chosen list item
		/// itself.
		/// </summary>
		private void InitializeComponent()
		{
			cmbRodzajeAmortyzacji = new LookUpEdit();
			((ISupportInitialize)mvvmContext).BeginInit();
			((ISupportInitialize)cmbRodzajeAmortyzacji.Properties).BeginInit();
			SuspendLayout();
			// 
			// cmbRodzajeAmortyzacji
			// 
			cmbRodzajeAmortyzacji.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbRodzajeAmortyzacji.Location = new Point(0, 0);
			cmbRodzajeAmortyzacji.Name = "cmbRodzajeAmortyzacji";
			cmbRodzajeAmortyzacji.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			cmbRodzajeAmortyzacji.Properties.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo("Nazwa", "Rodzaj amortyzacji", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("Opis", "Opis", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			cmbRodzajeAmortyzacji.Properties.DisplayMember = "Nazwa";
			cmbRodzajeAmortyzacji.Properties.NullText = "";
			cmbRodzajeAmortyzacji.Size = new Size(300, 20);
			cmbRodzajeAmortyzacji.TabIndex = 0;
			// 
			// UC_RodzajeAmortyzacjiWybor
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			Controls.Add(cmbRodzajeAmortyzacji);
			Name = "UC_RodzajeAmortyzacjiWybor";
			Size = new Size(300, 20);
			((ISupportInitialize)mvvmContext).EndInit();
			((ISupportInitialize)cmbRodzajeAmortyzacji.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
