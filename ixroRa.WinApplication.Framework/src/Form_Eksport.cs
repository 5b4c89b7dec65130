/*
 * Shows data in a read-only DevExpress grid and binds its buttons to EksportViewModel commands
 * that save to a file, save to the database or send it. The registered services include one that
 * wraps the grid view. Triggers react to view-model changes: new Dane refits the columns, and
 * TabelaRaportu shows or hides the database button.
 */
using DevExpress.Utils.MVVM;
using System.Linq.Expressions;

namespace ixroRa.WinApplication.Framework {
public class Form_Eksport : DXForm {
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.SimpleButton btnZamknij;
	private DevExpress.XtraEditors.SimpleButton btnZapisz;
	private DevExpress.XtraEditors.SimpleButton btnWyslij;
	private DevExpress.XtraGrid.GridControl gcDane;
	private DevExpress.XtraGrid.Views.Grid.GridView gvDane;
	private DevExpress.XtraEditors.SimpleButton btnZapiszDB;

	public Form_Eksport() {
		InitializeComponent();
	}

	/// <summary>
	/// Only an EksportDane parameter with ColumnHeaderAutoHeight set changes anything. True lets
	/// headers grow in height and top-aligns them. False turns that off and restores the default
	/// alignment.
	/// </summary>
	public override void InitializeMode(object parameter) {
		var p = parameter as EksportDane;
		if (p != null) {
			if (p.ColumnHeaderAutoHeight.HasValue) {
				gvDane.OptionsView.ColumnHeaderAutoHeight = p.ColumnHeaderAutoHeight.Value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
				gvDane.Appearance.HeaderPanel.TextOptions.VAlignment = p.ColumnHeaderAutoHeight.Value ? DevExpress.Utils.VertAlignment.Top : DevExpress.Utils.VertAlignment.Default;
			}
		}
	}

	protected override void InitializeServices() {
		RegisterService(new Services.InputBoxService());
		RegisterService(new Services.ExportListService(gvDane));
		RegisterService(new DAL.EksportXlsDB());
	}

	protected override void InitializeBindings() {
		var fluentAPI = this.InitializeBindings<EksportViewModel>();
		fluentAPI.BindCommand(btnZapisz, vm => vm.Zapisz());
		fluentAPI.BindCommand(btnZapiszDB, vm => vm.ZapiszDB());
		fluentAPI.BindCommand(btnWyslij, vm => vm.Wyslij());
		fluentAPI.DbgBinding(gcDane, vm => vm.Dane);
		fluentAPI.SetTrigger(vm => vm.Dane, ZrobOpisyKolumn);
		fluentAPI.SetTrigger(vm => vm.TabelaRaportu, UstawWidocznosc);
	}

	/// <summary>
	/// Null data is skipped; otherwise the columns are fitted, which matters because
	/// ColumnAutoWidth is off.
	/// </summary>
	void ZrobOpisyKolumn(dynamic dane) {
		if (dane == null)
			return;
		gvDane.BestFitColumns();
	}

	/// <summary>
	/// A null, empty or whitespace-only table name keeps this button hidden, as it starts.
	/// </summary>
	void UstawWidocznosc(string tabelaRaportu) {
		btnZapiszDB.Visible = !string.IsNullOrWhiteSpace(tabelaRaportu);
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Eksport));
		this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
		this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
		this.btnWyslij = new DevExpress.XtraEditors.SimpleButton();
		this.gcDane = new DevExpress.XtraGrid.GridControl();
		this.gvDane = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.btnZapiszDB = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gcDane)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gvDane)).BeginInit();
		this.SuspendLayout();
		// 
		// mvvmContext
		// 
		this.mvvmContext.ViewModelType = typeof(EksportViewModel);
		// 
		// btnZamknij
		// 
		this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnZamknij.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.btnZamknij;
		this.btnZamknij.Location = new System.Drawing.Point(643, 331);
		this.btnZamknij.Name = "btnZamknij";
		this.btnZamknij.Size = new System.Drawing.Size(87, 25);
		this.btnZamknij.TabIndex = 4;
		this.btnZamknij.Text = "Zamknij";
		// 
		// btnZapisz
		// 
		this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnZapisz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZapisz.ImageOptions.Image")));
		this.btnZapisz.Location = new System.Drawing.Point(5, 331);
		this.btnZapisz.Name = "btnZapisz";
		this.btnZapisz.Size = new System.Drawing.Size(115, 25);
		this.btnZapisz.TabIndex = 1;
		this.btnZapisz.Text = "Zapisz do pliku";
		// 
		// btnWyslij
		// 
		this.btnWyslij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnWyslij.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWyslij.ImageOptions.Image")));
		this.btnWyslij.Location = new System.Drawing.Point(126, 331);
		this.btnWyslij.Name = "btnWyslij";
		this.btnWyslij.Size = new System.Drawing.Size(115, 25);
		this.btnWyslij.TabIndex = 2;
		this.btnWyslij.Text = "Wyślij e-mail";
		// 
		// gcDane
		// 
		this.gcDane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.gcDane.EmbeddedNavigator.Buttons.Append.Enabled = false;
		this.gcDane.EmbeddedNavigator.Buttons.Append.Visible = false;
		this.gcDane.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
		this.gcDane.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
		this.gcDane.EmbeddedNavigator.Buttons.Edit.Enabled = false;
		this.gcDane.EmbeddedNavigator.Buttons.Edit.Visible = false;
		this.gcDane.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
		this.gcDane.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
		this.gcDane.EmbeddedNavigator.Buttons.Remove.Enabled = false;
		this.gcDane.EmbeddedNavigator.Buttons.Remove.Visible = false;
		this.gcDane.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
		this.gcDane.Location = new System.Drawing.Point(3, 4);
		this.gcDane.MainView = this.gvDane;
		this.gcDane.Name = "gcDane";
		this.gcDane.Size = new System.Drawing.Size(727, 322);
		this.gcDane.TabIndex = 0;
		this.gcDane.UseEmbeddedNavigator = true;
		this.gcDane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		this.gvDane});
		// 
		// gvDane
		// 
		this.gvDane.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
		this.gvDane.Appearance.Empty.Options.UseBackColor = true;
		this.gvDane.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
		this.gvDane.Appearance.Row.Options.UseBackColor = true;
		this.gvDane.GridControl = this.gcDane;
		this.gvDane.Name = "gvDane";
		this.gvDane.OptionsBehavior.AllowIncrementalSearch = true;
		this.gvDane.OptionsBehavior.Editable = false;
		this.gvDane.OptionsBehavior.ReadOnly = true;
		this.gvDane.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
		this.gvDane.OptionsDetail.AllowZoomDetail = false;
		this.gvDane.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
		this.gvDane.OptionsNavigation.AutoMoveRowFocus = false;
		this.gvDane.OptionsNavigation.UseTabKey = false;
		this.gvDane.OptionsView.ColumnAutoWidth = false;
		this.gvDane.OptionsView.ShowGroupPanel = false;
		// 
		// btnZapiszDB
		// 
		this.btnZapiszDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnZapiszDB.Location = new System.Drawing.Point(247, 331);
		this.btnZapiszDB.Name = "btnZapiszDB";
		this.btnZapiszDB.Size = new System.Drawing.Size(115, 25);
		this.btnZapiszDB.TabIndex = 3;
		this.btnZapiszDB.Text = "Zapisz do bazy";
		this.btnZapiszDB.Visible = false;
		// 
		// Form_Eksport
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnZamknij;
		this.ClientSize = new System.Drawing.Size(734, 361);
		this.Controls.Add(this.btnZapiszDB);
		this.Controls.Add(this.gcDane);
		this.Controls.Add(this.btnWyslij);
		this.Controls.Add(this.btnZapisz);
		this.Controls.Add(this.btnZamknij);
		this.IconOptions.ShowIcon = false;
		this.MinimumSize = new System.Drawing.Size(600, 300);
		this.Name = "Form_Eksport";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Podgląd danych";
		((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gcDane)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gvDane)).EndInit();
		this.ResumeLayout(false);
	}
}

}
