/*
 * Dialog that collects two filter choices and runs the Generuj command of
 * ZamknieteLokStElemStNaStanieViewModel. InitializeServices registers a
 * ZamknieteLokStElemStNaStanieDB service for the view model. InitializeBindings wires the button
 * and both radio groups to that view model. Anuluj closes the dialog with DialogResult.Cancel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ixroRa.Common.Models;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Utils.ViewModelCommon;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	public class Form_ZamknieteLokStElemStNaStanie : DXForm
	{
		private IContainer components;
		private SimpleButton btnGeneruj;
		private RadioGroup rgrJednostkaZamknieta;
		private RadioGroup rgrFiltrPSD;

		public Form_ZamknieteLokStElemStNaStanie()
		{
			InitializeComponent();
		}

		#region InitializeServices i InitializeBindings

		protected override void InitializeServices()
		{
			RegisterService(new ZamknieteLokStElemStNaStanieDB());
		}

		protected override void InitializeBindings()
		{
			var fluent = InitializeBindings<ZamknieteLokStElemStNaStanieViewModel>();

			fluent.BindCommand(btnGeneruj, vm => vm.Generuj());

			// The radio items carry null, true and false as values, so "wszystkie" passes null to
			// JednostkaZamknieta.
			fluent.SetBinding(rgrJednostkaZamknieta, r => r.EditValue, vm => vm.JednostkaZamknieta);
			// FiltrPSD receives one of the codes NPSD, RPSD or PPSD, and the designer preselects
			// NPSD.
			fluent.SetBinding(rgrFiltrPSD, r => r.EditValue, vm => vm.FiltrPSD);
		}

		#endregion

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
			rgrFiltrPSD = new RadioGroup();
			rgrJednostkaZamknieta = new RadioGroup();
			btnGeneruj = new SimpleButton();
			SimpleButton btnAnuluj = new SimpleButton();
			PanelControl pnlUstawienia = new PanelControl();
			((ISupportInitialize)mvvmContext).BeginInit();
			((ISupportInitialize)pnlUstawienia).BeginInit();
			pnlUstawienia.SuspendLayout();
			((ISupportInitialize)rgrFiltrPSD.Properties).BeginInit();
			((ISupportInitialize)rgrJednostkaZamknieta.Properties).BeginInit();
			SuspendLayout();
			// 
			// mvvmContext
			// 
			mvvmContext.ViewModelType = typeof(ZamknieteLokStElemStNaStanieViewModel);
			// 
			// btnAnuluj
			// 
			btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAnuluj.DialogResult = DialogResult.Cancel;
			btnAnuluj.ImageOptions.Image = Properties.Resources.delete_16x16;
			btnAnuluj.Location = new Point(477, 157);
			btnAnuluj.Name = "btnAnuluj";
			btnAnuluj.Size = new Size(75, 25);
			btnAnuluj.TabIndex = 1;
			btnAnuluj.Text = "&Anuluj";
			// 
			// pnlUstawienia
			// 
			pnlUstawienia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlUstawienia.Controls.Add(rgrFiltrPSD);
			pnlUstawienia.Controls.Add(rgrJednostkaZamknieta);
			pnlUstawienia.Location = new Point(12, 12);
			pnlUstawienia.Name = "pnlUstawienia";
			pnlUstawienia.Size = new Size(540, 136);
			pnlUstawienia.TabIndex = 2;
			// 
			// rgrFiltrPSD
			// 
			rgrFiltrPSD.EditValue = "NPSD";
			rgrFiltrPSD.Location = new Point(272, 28);
			rgrFiltrPSD.Margin = new System.Windows.Forms.Padding(0);
			rgrFiltrPSD.Name = "rgrFiltrPSD";
			rgrFiltrPSD.Properties.Appearance.BackColor = SystemColors.Control;
			rgrFiltrPSD.Properties.Appearance.Options.UseBackColor = true;
			rgrFiltrPSD.Properties.BorderStyle = BorderStyles.HotFlat;
			rgrFiltrPSD.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem("NPSD", "nie PSD"),
				new RadioGroupItem("RPSD", "zawierające zewnętrzne punkty"),
				new RadioGroupItem("PPSD", "PSD")});
			rgrFiltrPSD.Size = new Size(187, 83);
			rgrFiltrPSD.TabIndex = 1;
			// 
			// rgrJednostkaZamknieta
			// 
			rgrJednostkaZamknieta.Location = new Point(70, 28);
			rgrJednostkaZamknieta.Name = "rgrJednostkaZamknieta";
			rgrJednostkaZamknieta.Properties.Appearance.BackColor = SystemColors.Control;
			rgrJednostkaZamknieta.Properties.Appearance.Options.UseBackColor = true;
			rgrJednostkaZamknieta.Properties.BorderStyle = BorderStyles.HotFlat;
			rgrJednostkaZamknieta.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(null, "wszystkie"),
				new RadioGroupItem(true, "zamknięte"),
				new RadioGroupItem(false, "otwarte")});
			rgrJednostkaZamknieta.Size = new Size(187, 83);
			rgrJednostkaZamknieta.TabIndex = 0;
			// 
			// btnGeneruj
			// 
			btnGeneruj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnGeneruj.ImageOptions.Image = Properties.Resources.iconsetsymbols3_16x16;
			btnGeneruj.Location = new Point(396, 157);
			btnGeneruj.Name = "btnGeneruj";
			btnGeneruj.Size = new Size(75, 25);
			btnGeneruj.TabIndex = 0;
			btnGeneruj.Text = "&Generuj";
			// 
			// Form_ZamknieteLokStElemStNaStanie
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			CancelButton = btnAnuluj;
			ClientSize = new Size(564, 191);
			Controls.Add(pnlUstawienia);
			Controls.Add(btnAnuluj);
			Controls.Add(btnGeneruj);
			MinimumSize = new Size(574, 223);
			Name = "Form_ZamknieteLokStElemStNaStanie";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Lokalizacje z wypełnioną datą zamknięcia i ST lub elementami ST na stanie";
			((ISupportInitialize)mvvmContext).EndInit();
			((ISupportInitialize)pnlUstawienia).EndInit();
			pnlUstawienia.ResumeLayout(false);
			((ISupportInitialize)rgrFiltrPSD.Properties).EndInit();
			((ISupportInitialize)rgrJednostkaZamknieta.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
