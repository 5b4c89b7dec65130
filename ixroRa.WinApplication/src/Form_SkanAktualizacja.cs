/*
 * Shows a dialog where the user picks a date range and a document kind (radio values 6, 7 or 8),
 * then runs the update through SkanAktualizacjaViewModel. InitializeServices registers an
 * auto-task store and a scan service for the view model. InitializeBindings wires the three
 * buttons to view-model commands and the editors to its properties. When the view model's error
 * text becomes non-blank, the form switches to the errors tab, where that text is shown.
 */
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.Log;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	public class Form_SkanAktualizacja : DXForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl xtcSkanAktualizacja;
		private DevExpress.XtraTab.XtraTabPage tabUstawienia;
		private DevExpress.XtraTab.XtraTabPage tabBledy;
		private DevExpress.XtraEditors.SimpleButton btnAutoZadania;
		private DevExpress.XtraEditors.SimpleButton btnWykonaj;
		private DevExpress.XtraEditors.DateEdit edbDo;
		private DevExpress.XtraEditors.DateEdit edbOd;
		private DevExpress.XtraEditors.LabelControl labDo;
		private DevExpress.XtraEditors.LabelControl labOd;
		private DevExpress.XtraEditors.RadioGroup rgrRodzajDokumentu;
		private DevExpress.XtraEditors.MemoEdit memoBledy;
		private DevExpress.XtraEditors.SimpleButton btnZadaniaAkceptacjiProtokolow;

        public Form_SkanAktualizacja() : base()
        {
            InitializeComponent();
        }


        protected override void InitializeServices()
        {
            RegisterService(new AutoZadaniaDB());
            // The service is registered only after both of its stores are assigned, and each store
            // shares the form's ParametryST.
            var skanAktualizacjaService = new KOLScanService();
            skanAktualizacjaService.KonfigDB = new KonfigDB
            {
                ParametryST = ParametryST
            };
            skanAktualizacjaService._SkanyDokumentowDB = new SkanyDokumentowDB
            {
                ParametryST = ParametryST
            };
            RegisterService( skanAktualizacjaService );
        }   // InitializeServices


        protected override void InitializeBindings()
        {
            // When binding Form & ViewModel, you have to specify ViewModel type
            var fluent = InitializeBindings<SkanAktualizacjaViewModel>();

            // The error text reaches the memo through the Bledy binding. The trigger on the same
            // property only decides which tab is visible.
            fluent.BindCommand(btnWykonaj, vm => vm.Aktualizuj())
                .BindCommand(btnAutoZadania, vm => vm.WyswietlAutoZadania())
                .BindCommand(btnZadaniaAkceptacjiProtokolow, vm => vm.WyswietlZadaniaAkceptacjiProtokolow())

                .SetTrigger(vm => vm.Bledy, PokazBledy)
                .SetBinding(edbOd, edb => edb.EditValue, vm => vm.DataOd)
                .SetBinding(edbDo, edb => edb.EditValue, vm => vm.DataDo)
                .SetBinding(rgrRodzajDokumentu, rgr => rgr.EditValue, vm => vm.RodzajDokumentu)
                .SetBinding(memoBledy, memo => memo.EditValue, vm => vm.Bledy);

        }   // InitializeBindings


        private void PokazBledy(string bledy)
        {
            // Null or whitespace-only error text leaves the current tab selected, so a run without
            // errors keeps the settings page in view.
            if( !string.IsNullOrWhiteSpace( bledy ) )
                xtcSkanAktualizacja.SelectedTabPage = tabBledy;
        }   // PokazBledy


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// btnAnuluj is a local rather than a field. It is reachable only as CancelButton, so Esc
		/// closes the dialog with DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.xtcSkanAktualizacja = new DevExpress.XtraTab.XtraTabControl();
			this.tabUstawienia = new DevExpress.XtraTab.XtraTabPage();
			this.rgrRodzajDokumentu = new DevExpress.XtraEditors.RadioGroup();
			this.edbDo = new DevExpress.XtraEditors.DateEdit();
			this.edbOd = new DevExpress.XtraEditors.DateEdit();
			this.labDo = new DevExpress.XtraEditors.LabelControl();
			this.labOd = new DevExpress.XtraEditors.LabelControl();
			this.tabBledy = new DevExpress.XtraTab.XtraTabPage();
			this.memoBledy = new DevExpress.XtraEditors.MemoEdit();
			this.btnAutoZadania = new DevExpress.XtraEditors.SimpleButton();
			this.btnWykonaj = new DevExpress.XtraEditors.SimpleButton();
			this.btnZadaniaAkceptacjiProtokolow = new DevExpress.XtraEditors.SimpleButton();
			DevExpress.XtraEditors.SimpleButton btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcSkanAktualizacja)).BeginInit();
			this.xtcSkanAktualizacja.SuspendLayout();
			this.tabUstawienia.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgrRodzajDokumentu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbDo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbDo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbOd.Properties.CalendarTimeProperties)).BeginInit();
			this.tabBledy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoBledy.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mvvmContext
			// 
			this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.SkanAktualizacjaViewModel);
			// 
			// btnAnuluj
			// 
			btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
			btnAnuluj.Location = new System.Drawing.Point(483, 228);
			btnAnuluj.Name = "btnAnuluj";
			btnAnuluj.Size = new System.Drawing.Size(75, 25);
			btnAnuluj.TabIndex = 4;
			btnAnuluj.Text = "Anuluj";
			// 
			// xtcSkanAktualizacja
			// 
			this.xtcSkanAktualizacja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xtcSkanAktualizacja.Location = new System.Drawing.Point(5, 4);
			this.xtcSkanAktualizacja.Name = "xtcSkanAktualizacja";
			this.xtcSkanAktualizacja.SelectedTabPage = this.tabUstawienia;
			this.xtcSkanAktualizacja.Size = new System.Drawing.Size(558, 218);
			this.xtcSkanAktualizacja.TabIndex = 0;
			this.xtcSkanAktualizacja.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabUstawienia,
            this.tabBledy});
			// 
			// tabUstawienia
			// 
			this.tabUstawienia.Controls.Add(this.rgrRodzajDokumentu);
			this.tabUstawienia.Controls.Add(this.edbDo);
			this.tabUstawienia.Controls.Add(this.edbOd);
			this.tabUstawienia.Controls.Add(this.labDo);
			this.tabUstawienia.Controls.Add(this.labOd);
			this.tabUstawienia.Name = "tabUstawienia";
			this.tabUstawienia.Size = new System.Drawing.Size(552, 190);
			this.tabUstawienia.Text = "&1. Ustawienia";
			// 
			// rgrRodzajDokumentu
			// 
			this.rgrRodzajDokumentu.EditValue = 6;
			this.rgrRodzajDokumentu.Location = new System.Drawing.Point(52, 92);
			this.rgrRodzajDokumentu.Name = "rgrRodzajDokumentu";
			this.rgrRodzajDokumentu.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgrRodzajDokumentu.Properties.Appearance.Options.UseBackColor = true;
			this.rgrRodzajDokumentu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "protokoły - oznacz jako zeskanowane i dodaj zadania akceptacji na podstawie skanów"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "potwierdzenia stanu kartoteki - oznacz jako zeskanowane"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "arkusze spisowe - aktualizuj na podstawie skanów")});
			this.rgrRodzajDokumentu.Size = new System.Drawing.Size(476, 81);
			this.rgrRodzajDokumentu.TabIndex = 4;
			// 
			// edbDo
			// 
			this.edbDo.EditValue = null;
			this.edbDo.Location = new System.Drawing.Point(52, 53);
			this.edbDo.Name = "edbDo";
			this.edbDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.edbDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbDo.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
			this.edbDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbDo.Size = new System.Drawing.Size(100, 20);
			this.edbDo.TabIndex = 3;
			// 
			// edbOd
			// 
			this.edbOd.EditValue = null;
			this.edbOd.Location = new System.Drawing.Point(52, 18);
			this.edbOd.Name = "edbOd";
			this.edbOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.edbOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbOd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
			this.edbOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbOd.Size = new System.Drawing.Size(100, 20);
			this.edbOd.TabIndex = 1;
			// 
			// labDo
			// 
			this.labDo.Location = new System.Drawing.Point(29, 56);
			this.labDo.Name = "labDo";
			this.labDo.Size = new System.Drawing.Size(17, 13);
			this.labDo.TabIndex = 2;
			this.labDo.Text = "Do:";
			// 
			// labOd
			// 
			this.labOd.Location = new System.Drawing.Point(29, 21);
			this.labOd.Name = "labOd";
			this.labOd.Size = new System.Drawing.Size(18, 13);
			this.labOd.TabIndex = 0;
			this.labOd.Text = "Od:";
			// 
			// tabBledy
			// 
			this.tabBledy.Controls.Add(this.memoBledy);
			this.tabBledy.Name = "tabBledy";
			this.tabBledy.Size = new System.Drawing.Size(552, 190);
			this.tabBledy.Text = "&2. Błędy";
			// 
			// memoBledy
			// 
			this.memoBledy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.memoBledy.EditValue = "";
			this.memoBledy.Location = new System.Drawing.Point(6, 12);
			this.memoBledy.Name = "memoBledy";
			this.memoBledy.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.memoBledy.Properties.WordWrap = false;
			this.memoBledy.Size = new System.Drawing.Size(540, 168);
			this.memoBledy.TabIndex = 0;
			// 
			// btnAutoZadania
			// 
			this.btnAutoZadania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAutoZadania.Location = new System.Drawing.Point(5, 228);
			this.btnAutoZadania.Name = "btnAutoZadania";
			this.btnAutoZadania.Size = new System.Drawing.Size(186, 25);
			this.btnAutoZadania.TabIndex = 1;
			this.btnAutoZadania.Text = "Wszystkie zadania dla automatu";
			// 
			// btnWykonaj
			// 
			this.btnWykonaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWykonaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
			this.btnWykonaj.Location = new System.Drawing.Point(402, 228);
			this.btnWykonaj.Name = "btnWykonaj";
			this.btnWykonaj.Size = new System.Drawing.Size(75, 25);
			this.btnWykonaj.TabIndex = 3;
			this.btnWykonaj.Text = "Wykonaj";
			// 
			// btnZadaniaAkceptacjiProtokolow
			// 
			this.btnZadaniaAkceptacjiProtokolow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnZadaniaAkceptacjiProtokolow.Location = new System.Drawing.Point(197, 228);
			this.btnZadaniaAkceptacjiProtokolow.Name = "btnZadaniaAkceptacjiProtokolow";
			this.btnZadaniaAkceptacjiProtokolow.Size = new System.Drawing.Size(186, 25);
			this.btnZadaniaAkceptacjiProtokolow.TabIndex = 2;
			this.btnZadaniaAkceptacjiProtokolow.Text = "Zadania akceptacji protokołów";
			// 
			// Form_SkanAktualizacja
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = btnAnuluj;
			this.ClientSize = new System.Drawing.Size(564, 261);
			this.Controls.Add(this.btnZadaniaAkceptacjiProtokolow);
			this.Controls.Add(btnAnuluj);
			this.Controls.Add(this.btnWykonaj);
			this.Controls.Add(this.btnAutoZadania);
			this.Controls.Add(this.xtcSkanAktualizacja);
			this.MinimumSize = new System.Drawing.Size(574, 293);
			this.Name = "Form_SkanAktualizacja";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "KOLSkan - aktualizacja";
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcSkanAktualizacja)).EndInit();
			this.xtcSkanAktualizacja.ResumeLayout(false);
			this.tabUstawienia.ResumeLayout(false);
			this.tabUstawienia.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgrRodzajDokumentu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbDo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbDo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbOd.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbOd.Properties)).EndInit();
			this.tabBledy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoBledy.Properties)).EndInit();
			this.ResumeLayout(false);

		}

    }   // class Form_SkanAktualizacja

}   // namespace ixroRa.WinApplication
