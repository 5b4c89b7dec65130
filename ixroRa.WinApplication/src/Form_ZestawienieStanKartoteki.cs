/*
 * Dialog that runs the Generuj command of ZestawienieStanKartotekiViewModel from its button and
 * lists the view model's BledyDB contents under the "Błędy:" label. Two DB services,
 * ZestawienieStanKartotekiDB and UzytkownicyStDB, are registered for the view model. Anuluj is the
 * form's CancelButton and closes the dialog with Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Utils.ViewModelCommon;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	public class Form_ZestawienieStanKartoteki : DXForm
	{
		private IContainer components;
		private SimpleButton btnGeneruj;
		private ListBoxControl edbBledy;
		private LabelControl labBledy;

		public Form_ZestawienieStanKartoteki()
		{
			InitializeComponent();
		}

		#region InitializeServices i InitializeBindings

		protected override void InitializeServices()
		{
			RegisterService(new ZestawienieStanKartotekiDB());
			RegisterService(new UzytkownicyStDB());
		}

		protected override void InitializeBindings()
		{
			var fluent = InitializeBindings<ZestawienieStanKartotekiViewModel>();

			fluent.BindCommand(btnGeneruj, vm => vm.Generuj());

			// The list box shows whatever collection BledyDB holds, so entries appear only once
			// the view model sets that property.
			fluent.SetBinding(edbBledy, e => e.DataSource, vm => vm.BledyDB);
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
			edbBledy = new ListBoxControl();
			labBledy = new LabelControl();
			btnGeneruj = new SimpleButton();
			PanelControl pnlUstawienia = new PanelControl();
			SimpleButton btnAnuluj = new SimpleButton();
			((ISupportInitialize)mvvmContext).BeginInit();
			((ISupportInitialize)pnlUstawienia).BeginInit();
			pnlUstawienia.SuspendLayout();
			((ISupportInitialize)edbBledy).BeginInit();
			SuspendLayout();
			// 
			// mvvmContext
			// 
			mvvmContext.ViewModelType = typeof(ZestawienieStanKartotekiViewModel);
			// 
			// pnlUstawienia
			// 
			pnlUstawienia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlUstawienia.Controls.Add(edbBledy);
			pnlUstawienia.Controls.Add(labBledy);
			pnlUstawienia.Location = new Point(12, 12);
			pnlUstawienia.Name = "pnlUstawienia";
			pnlUstawienia.Size = new Size(540, 159);
			pnlUstawienia.TabIndex = 2;
			// 
			// edbBledy
			// 
			edbBledy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			edbBledy.Location = new Point(53, 13);
			edbBledy.Name = "edbBledy";
			edbBledy.Size = new Size(471, 131);
			edbBledy.TabIndex = 1;
			// 
			// labBledy
			// 
			labBledy.Location = new Point(16, 15);
			labBledy.Name = "labBledy";
			labBledy.Size = new Size(31, 13);
			labBledy.TabIndex = 0;
			labBledy.Text = "Błędy:";
			// 
			// btnAnuluj
			// 
			btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAnuluj.DialogResult = DialogResult.Cancel;
			btnAnuluj.ImageOptions.Image = Properties.Resources.delete_16x16;
			btnAnuluj.Location = new Point(477, 179);
			btnAnuluj.Name = "btnAnuluj";
			btnAnuluj.Size = new Size(75, 25);
			btnAnuluj.TabIndex = 1;
			btnAnuluj.Text = "&Anuluj";
			// 
			// btnGeneruj
			// 
			btnGeneruj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnGeneruj.ImageOptions.Image = Properties.Resources.iconsetsymbols3_16x16;
			btnGeneruj.Location = new Point(396, 179);
			btnGeneruj.Name = "btnGeneruj";
			btnGeneruj.Size = new Size(75, 25);
			btnGeneruj.TabIndex = 0;
			btnGeneruj.Text = "&Generuj";
			// 
			// Form_ZestawienieStanKartoteki
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			CancelButton = btnAnuluj;
			ClientSize = new Size(564, 211);
			Controls.Add(pnlUstawienia);
			Controls.Add(btnAnuluj);
			Controls.Add(btnGeneruj);
			MinimumSize = new Size(574, 243);
			Name = "Form_ZestawienieStanKartoteki";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Zestawienie stanów kartotek aktywnych użytkowników";
			((ISupportInitialize)mvvmContext).EndInit();
			((ISupportInitialize)pnlUstawienia).EndInit();
			pnlUstawienia.ResumeLayout(false);
			pnlUstawienia.PerformLayout();
			((ISupportInitialize)edbBledy).EndInit();
			ResumeLayout(false);
		}
	}
}
