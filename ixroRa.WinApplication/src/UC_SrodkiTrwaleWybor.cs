/*
 * Lets a report be narrowed to chosen assets, bound through the MVVM context to
 * SrodkiTrwaleWyborViewModel. The list shows the view model's WybraneST, and the two buttons run
 * its commands for opening the register and clearing the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
	/// <summary>
	/// The assets a report is limited to: the list of chosen assets, a button opening the asset register
	/// in pick mode and one clearing the choice (no assets chosen = all assets).
	/// </summary>
	public class UC_SrodkiTrwaleWybor : DXUserControl
	{
		private IContainer components;
		private ListBoxControl lbxWybraneST;
		private SimpleButton btnWybierz;
		private SimpleButton btnUsun;

		public UC_SrodkiTrwaleWybor()
		{
			InitializeComponent();
		}

		public override void InitializeBindings()
		{
			var fluent = base.InitializeBindings<SrodkiTrwaleWyborViewModel>();

			// Items show their Nazwa property, which is set as DisplayMember in
			// InitializeComponent.
			fluent.SetBinding(lbxWybraneST, lbx => lbx.DataSource, vm => vm.WybraneST);
			fluent.BindCommand(btnWybierz, vm => vm.WyswietlKartotekeST());
			fluent.BindCommand(btnUsun, vm => vm.UsunWybraneST());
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
		/// The buttons are anchored to the right beside the list, so widening the control stretches
		/// only the list.
		/// </summary>
		private void InitializeComponent()
		{
			lbxWybraneST = new ListBoxControl();
			btnWybierz = new SimpleButton();
			btnUsun = new SimpleButton();
			((ISupportInitialize)mvvmContext).BeginInit();
			((ISupportInitialize)lbxWybraneST).BeginInit();
			SuspendLayout();
			// 
			// lbxWybraneST
			// 
			lbxWybraneST.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lbxWybraneST.DisplayMember = "Nazwa";
			lbxWybraneST.Location = new Point(0, 0);
			lbxWybraneST.Name = "lbxWybraneST";
			lbxWybraneST.Size = new Size(215, 60);
			lbxWybraneST.TabIndex = 0;
			// 
			// btnWybierz
			// 
			btnWybierz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnWybierz.Location = new Point(221, 0);
			btnWybierz.Name = "btnWybierz";
			btnWybierz.Size = new Size(79, 23);
			btnWybierz.TabIndex = 1;
			btnWybierz.Text = "Wybierz...";
			// 
			// btnUsun
			// 
			btnUsun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnUsun.Location = new Point(221, 29);
			btnUsun.Name = "btnUsun";
			btnUsun.Size = new Size(79, 23);
			btnUsun.TabIndex = 2;
			btnUsun.Text = "Usuń";
			// 
			// UC_SrodkiTrwaleWybor
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			Controls.Add(lbxWybraneST);
			Controls.Add(btnWybierz);
			Controls.Add(btnUsun);
			Name = "UC_SrodkiTrwaleWybor";
			Size = new Size(300, 60);
			((ISupportInitialize)mvvmContext).EndInit();
			((ISupportInitialize)lbxWybraneST).EndInit();
			ResumeLayout(false);
		}
	}
}
