/*
 * Detail form for one asset. InitializeComponent lays out six label-editor rows, binding each
 * editor's EditValue with formatting to a same-named field of the inherited bindingSource, and
 * InitializeBindings points that source at the view model's _Entity. Number, name and disposal
 * date are read-only in the designer. The two lookups show Value and store Key, and the
 * disposal-reason lookup's read-only state follows the view model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	/// <summary>
	/// Asset record opened from the asset register: the JPK data of the asset (acquisition date and
	/// document kind, disposal reason) are edited, the rest is shown read-only.
	/// </summary>
	public class Form_SrodkiTrwaleSzczegoly : DXDetailForm
	{
		private IContainer components = null;
		private PanelControl pnlSzczegoly;
		private LabelControl labNumerInwentarzowy;
		private TextEdit edbNumerInwentarzowy;
		private LabelControl labNazwa;
		private TextEdit edbNazwa;
		private LabelControl labDataNabycia;
		private DateEdit dteDataNabycia;
		private LabelControl labRodzajDokNabycia;
		private LookUpEdit cmbRodzajDokNabycia;
		private LabelControl labDataLikwidacji;
		private DateEdit dteDataLikwidacji;
		private LabelControl labPrzyczynaLikwidacji;
		private LookUpEdit cmbPrzyczynaLikwidacji;

		public Form_SrodkiTrwaleSzczegoly()
		{
			InitializeComponent();
		}

		protected override void InitializeBindings()
		{
			var fluent = this.InitializeBindings<SrodkiTrwaleSzczegolyViewModel>();
			fluent.SetObjectDataSourceBinding<SrodekTrwaly>(bindingSource, vm => vm._Entity);
			// The lists are bound before the values, so the stored codes can be matched to rows.
			fluent.SetBinding(cmbRodzajDokNabycia.Properties, p => p.DataSource, vm => vm.RodzajeDokumentowNabycia);
			fluent.SetBinding(cmbPrzyczynaLikwidacji.Properties, p => p.DataSource, vm => vm.PrzyczynyLikwidacji);
			// Binds the editor's ReadOnly, so the view model decides at run time whether the
			// reason can be changed.
			fluent.SetBinding(cmbPrzyczynaLikwidacji, cmb => cmb.ReadOnly, vm => vm.PrzyczynyLikwidacjiTylkoDoOdczytu);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lookup lists need Key and Value members: Value is shown in one 250-pixel column
		/// captioned by opis, Key is written to the bound field, and a null value shows blank.
		/// </summary>
		private static void UstawLookup(LookUpEdit cmb, string opis)
		{
			cmb.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmb.Properties.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo("Value", opis, 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			cmb.Properties.DisplayMember = "Value";
			cmb.Properties.ValueMember = "Key";
			cmb.Properties.NullText = "";
		}

		/// <summary>
		/// Rows start at y 16 and step by 30, ending at 166; labels sit 3 pixels lower than their
		/// editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlSzczegoly = new PanelControl();
			this.labNumerInwentarzowy = new LabelControl();
			this.edbNumerInwentarzowy = new TextEdit();
			this.labNazwa = new LabelControl();
			this.edbNazwa = new TextEdit();
			this.labDataNabycia = new LabelControl();
			this.dteDataNabycia = new DateEdit();
			this.labRodzajDokNabycia = new LabelControl();
			this.cmbRodzajDokNabycia = new LookUpEdit();
			this.labDataLikwidacji = new LabelControl();
			this.dteDataLikwidacji = new DateEdit();
			this.labPrzyczynaLikwidacji = new LabelControl();
			this.cmbPrzyczynaLikwidacji = new LookUpEdit();
			((ISupportInitialize)(this.bindingSource)).BeginInit();
			((ISupportInitialize)(this.mvvmContext)).BeginInit();
			((ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
			this.pnlSzczegoly.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Location = new Point(397, 224);
			this.btnAnuluj.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(316, 224);
			this.btnOK.TabIndex = 1;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(SrodekTrwaly);
			// 
			// mvvmContext
			// 
			this.mvvmContext.ViewModelType = typeof(SrodkiTrwaleSzczegolyViewModel);
			// 
			// labels and editors, one row each
			// 
			int y = 16;
			foreach (var (lab, edb, tekst, pole) in new (LabelControl, BaseEdit, string, string)[] {
				(labNumerInwentarzowy, edbNumerInwentarzowy, "Numer inwentarzowy:", "NumerInwentarzowy"),
				(labNazwa, edbNazwa, "Nazwa:", "Nazwa"),
				(labDataNabycia, dteDataNabycia, "Data nabycia:", "DataNabycia"),
				(labRodzajDokNabycia, cmbRodzajDokNabycia, "Dokument nabycia:", "RodzajDokNabycia"),
				(labDataLikwidacji, dteDataLikwidacji, "Data likwidacji:", "DataLikwidacji"),
				(labPrzyczynaLikwidacji, cmbPrzyczynaLikwidacji, "Przyczyna likwidacji:", "PrzyczynaLikwidacji") })
			{
				lab.Location = new Point(16, y + 3);
				lab.Name = "lab" + pole;
				lab.Text = tekst;
				edb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				edb.Location = new Point(140, y);
				edb.Name = "edb" + pole;
				edb.Size = new Size(300, 20);
				edb.DataBindings.Add(new Binding("EditValue", this.bindingSource, pole, true));
				this.pnlSzczegoly.Controls.Add(lab);
				this.pnlSzczegoly.Controls.Add(edb);
				y += 30;
			}
			this.edbNumerInwentarzowy.Properties.ReadOnly = true;
			this.edbNazwa.Properties.ReadOnly = true;
			this.dteDataLikwidacji.Properties.ReadOnly = true;
			UstawLookup(this.cmbRodzajDokNabycia, "Rodzaj dokumentu nabycia");
			UstawLookup(this.cmbPrzyczynaLikwidacji, "Przyczyna likwidacji");
			// 
			// pnlSzczegoly
			// 
			this.pnlSzczegoly.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlSzczegoly.Location = new Point(12, 12);
			this.pnlSzczegoly.Name = "pnlSzczegoly";
			this.pnlSzczegoly.Size = new Size(460, 200);
			this.pnlSzczegoly.TabIndex = 0;
			// 
			// Form_SrodkiTrwaleSzczegoly
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.ClientSize = new Size(484, 261);
			this.Controls.Add(this.pnlSzczegoly);
			this.MinimumSize = new Size(500, 300);
			this.Name = "Form_SrodkiTrwaleSzczegoly";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Środek trwały";
			this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnAnuluj, 0);
			((ISupportInitialize)(this.bindingSource)).EndInit();
			((ISupportInitialize)(this.mvvmContext)).EndInit();
			((ISupportInitialize)(this.pnlSzczegoly)).EndInit();
			this.pnlSzczegoly.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
