/*
 * Shows one CelPrzejazdu record in a dialog and lets the user edit it. Three text editors bind
 * through bindingSource to its OpisCelu, KontoKsiegowe and KodMpk properties, with lengths capped
 * at 256, 25 and 10 characters.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraEditors.DXErrorProvider;
using ixroRa.WinApplication.Models;
using DevExpress.LookAndFeel;
using DevExpress.Utils.MVVM;
using Dravodor.Wspolne.Uzytki;

namespace ixroRa.WinApplication {
	/// <summary>
	/// Formularz okna wyświetlającego szczegóły celu przejazdu.
	/// </summary>
	public class Form_CelePrzejazdowSzczegoly : WinApplication.Framework.DXDetailForm {
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
		private DevExpress.XtraEditors.TextEdit edbOpisCelu;
		private DevExpress.XtraEditors.LabelControl labKodMpk;
		private DevExpress.XtraEditors.LabelControl labKontoKsiegowe;
		private DevExpress.XtraEditors.LabelControl labOpisCelu;
		private DevExpress.XtraEditors.TextEdit edbKodMpk;
		private DevExpress.XtraEditors.TextEdit edbKontoKsiegowe;

		/// <summary>
		/// Tworzy nową instancję obiektu typu Form_CelePrzejazdowSzczegoly.
		/// </summary>
		public Form_CelePrzejazdowSzczegoly() {
			InitializeComponent();

			// Attached after InitializeComponent, which creates the editors; all three share one
			// parse handler that this class does not define.
			edbOpisCelu.ParseEditValue += TextEdit_ParseEditValue;
			edbKontoKsiegowe.ParseEditValue += TextEdit_ParseEditValue;
			edbKodMpk.ParseEditValue += TextEdit_ParseEditValue;
		}

		/// <summary>
		/// Inicjalizuje powiązania kontrolek formularza z ich źródłami danych.
		/// </summary>
		protected override void InitializeBindings() {
			// Replaces the type-only DataSource set in InitializeComponent with the view model's
			// _Entity, so the editor bindings read and write that object.
			this.InitializeBindings<CelePrzejazdowSzczegolyViewModel>()
				.SetObjectDataSourceBinding<CelPrzejazdu>(bindingSource, vm => vm._Entity);
		}

		protected override void Dispose(bool disposing) {
			// Nothing here assigns components, so the null check lets Dispose run.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
			this.edbKodMpk = new DevExpress.XtraEditors.TextEdit();
			this.edbKontoKsiegowe = new DevExpress.XtraEditors.TextEdit();
			this.edbOpisCelu = new DevExpress.XtraEditors.TextEdit();
			this.labKodMpk = new DevExpress.XtraEditors.LabelControl();
			this.labKontoKsiegowe = new DevExpress.XtraEditors.LabelControl();
			this.labOpisCelu = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
			this.pnlSzczegoly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edbKodMpk.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbKontoKsiegowe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbOpisCelu.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Location = new System.Drawing.Point(497, 144);
			this.btnAnuluj.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(416, 144);
			this.btnOK.TabIndex = 1;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(ixroRa.WinApplication.Models.CelPrzejazdu);
			// 
			// mvvmContext
			// 
			this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.CelePrzejazdowSzczegolyViewModel);
			// 
			// pnlSzczegoly
			// 
			this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSzczegoly.Controls.Add(this.edbKodMpk);
			this.pnlSzczegoly.Controls.Add(this.edbKontoKsiegowe);
			this.pnlSzczegoly.Controls.Add(this.edbOpisCelu);
			this.pnlSzczegoly.Controls.Add(this.labKodMpk);
			this.pnlSzczegoly.Controls.Add(this.labKontoKsiegowe);
			this.pnlSzczegoly.Controls.Add(this.labOpisCelu);
			this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
			this.pnlSzczegoly.Name = "pnlSzczegoly";
			this.pnlSzczegoly.Size = new System.Drawing.Size(560, 120);
			this.pnlSzczegoly.TabIndex = 0;
			// 
			// edbKodMpk
			// 
			this.edbKodMpk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KodMpk", true));
			this.edbKodMpk.Location = new System.Drawing.Point(122, 76);
			this.edbKodMpk.Name = "edbKodMpk";
			this.edbKodMpk.Properties.MaxLength = 10;
			this.edbKodMpk.Size = new System.Drawing.Size(100, 20);
			this.edbKodMpk.TabIndex = 5;
			// 
			// edbKontoKsiegowe
			// 
			this.edbKontoKsiegowe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KontoKsiegowe", true));
			this.edbKontoKsiegowe.Location = new System.Drawing.Point(122, 47);
			this.edbKontoKsiegowe.Name = "edbKontoKsiegowe";
			this.edbKontoKsiegowe.Properties.MaxLength = 25;
			this.edbKontoKsiegowe.Size = new System.Drawing.Size(205, 20);
			this.edbKontoKsiegowe.TabIndex = 3;
			// 
			// edbOpisCelu
			// 
			this.edbOpisCelu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edbOpisCelu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OpisCelu", true));
			this.edbOpisCelu.Location = new System.Drawing.Point(122, 17);
			this.edbOpisCelu.Name = "edbOpisCelu";
			this.edbOpisCelu.Properties.MaxLength = 256;
			this.edbOpisCelu.Size = new System.Drawing.Size(419, 20);
			this.edbOpisCelu.TabIndex = 1;
			// 
			// labKodMpk
			// 
			this.labKodMpk.Location = new System.Drawing.Point(92, 79);
			this.labKodMpk.Name = "labKodMpk";
			this.labKodMpk.Size = new System.Drawing.Size(24, 13);
			this.labKodMpk.TabIndex = 4;
			this.labKodMpk.Text = "MPK:";
			// 
			// labKontoKsiegowe
			// 
			this.labKontoKsiegowe.Location = new System.Drawing.Point(37, 50);
			this.labKontoKsiegowe.Name = "labKontoKsiegowe";
			this.labKontoKsiegowe.Size = new System.Drawing.Size(79, 13);
			this.labKontoKsiegowe.TabIndex = 2;
			this.labKontoKsiegowe.Text = "Konto ksiegowe:";
			// 
			// labOpisCelu
			// 
			this.labOpisCelu.Location = new System.Drawing.Point(91, 20);
			this.labOpisCelu.Name = "labOpisCelu";
			this.labOpisCelu.Size = new System.Drawing.Size(25, 13);
			this.labOpisCelu.TabIndex = 0;
			this.labOpisCelu.Text = "Opis:";
			// 
			// Form_CelePrzejazdowSzczegoly
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(584, 181);
			this.Controls.Add(this.pnlSzczegoly);
			this.MinimumSize = new System.Drawing.Size(600, 220);
			this.Name = "Form_CelePrzejazdowSzczegoly";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cel przejazdu";
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnAnuluj, 0);
			this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
			this.pnlSzczegoly.ResumeLayout(false);
			this.pnlSzczegoly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edbKodMpk.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbKontoKsiegowe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbOpisCelu.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
