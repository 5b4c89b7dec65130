/*
 * A dialog that collects a year, month, FK account, document symbol and mask and binds each
 * editor's EditValue to a property of PrzeksiegowanieKosztowTransportuViewModel. The Wykonaj
 * button runs the view model's Wykonaj command. InitializeServices registers three services with
 * the base form. The year and month editors are read-only, so their values can only come from the
 * view model.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Services;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class Form_PrzeksiegowanieKosztowTransportu : DXForm
    {
        public Form_PrzeksiegowanieKosztowTransportu()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            // Gives FKService its configuration through the base form's ParametryST.
            var konfigDB = new KonfigDB { ParametryST = base.ParametryST };

            base.RegisterService(new GospodarkaTransportowaDB());
            base.RegisterService(new FKService { KonfigDB = konfigDB });
            base.RegisterService(new OrganizacjeDB());
        }

        protected override void InitializeBindings()
        {
            // The view model type here must match the one set on mvvmContext.ViewModelType in
            // InitializeComponent.
            InitializeBindings<PrzeksiegowanieKosztowTransportuViewModel>()
                .SetBinding(edbRok, edb => edb.EditValue, vm => vm.Rok)
                .SetBinding(edbMiesiac, edb => edb.EditValue, vm => vm.Miesiac)
                .SetBinding(edbKontoFK, edb => edb.EditValue, vm => vm.KontoFK)
                .SetBinding(edbSymbolDok, edb => edb.EditValue, vm => vm.SymbolDok)
                .SetBinding(edbMaska, edb => edb.EditValue, vm => vm.Maska)
                .BindCommand(btnWykonaj, vm => vm.Wykonaj());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edbSymbolDok = new DevExpress.XtraEditors.TextEdit();
            this.edbRok = new DevExpress.XtraEditors.TextEdit();
            this.edbMiesiac = new DevExpress.XtraEditors.TextEdit();
            this.edbMaska = new DevExpress.XtraEditors.TextEdit();
            this.edbKontoFK = new DevExpress.XtraEditors.TextEdit();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnWykonaj = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.PanelControl pnlKonfig;
            DevExpress.XtraEditors.LabelControl labSymbolDok;
            DevExpress.XtraEditors.GroupControl gbxRokMiesiac;
            DevExpress.XtraEditors.LabelControl labRok;
            DevExpress.XtraEditors.LabelControl labMiesiac;
            DevExpress.XtraEditors.GroupControl gbxTworzoneKonta;
            DevExpress.XtraEditors.LabelControl labMaska;
            DevExpress.XtraEditors.LabelControl labKontoFK;
            pnlKonfig = new DevExpress.XtraEditors.PanelControl();
            labSymbolDok = new DevExpress.XtraEditors.LabelControl();
            gbxRokMiesiac = new DevExpress.XtraEditors.GroupControl();
            labRok = new DevExpress.XtraEditors.LabelControl();
            labMiesiac = new DevExpress.XtraEditors.LabelControl();
            gbxTworzoneKonta = new DevExpress.XtraEditors.GroupControl();
            labMaska = new DevExpress.XtraEditors.LabelControl();
            labKontoFK = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlKonfig)).BeginInit();
            pnlKonfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbSymbolDok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbxRokMiesiac)).BeginInit();
            gbxRokMiesiac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbMiesiac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbxTworzoneKonta)).BeginInit();
            gbxTworzoneKonta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbMaska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKontoFK.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.PrzeksiegowanieKosztowTransportuViewModel);
            // 
            // pnlKonfig
            // 
            pnlKonfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            pnlKonfig.Controls.Add(this.edbSymbolDok);
            pnlKonfig.Controls.Add(labSymbolDok);
            pnlKonfig.Controls.Add(gbxRokMiesiac);
            pnlKonfig.Controls.Add(gbxTworzoneKonta);
            pnlKonfig.Controls.Add(this.edbKontoFK);
            pnlKonfig.Controls.Add(labKontoFK);
            pnlKonfig.Location = new System.Drawing.Point(12, 12);
            pnlKonfig.Name = "pnlKonfig";
            pnlKonfig.Size = new System.Drawing.Size(480, 332);
            pnlKonfig.TabIndex = 0;
            // 
            // edbSymbolDok
            // 
            this.edbSymbolDok.Location = new System.Drawing.Point(263, 172);
            this.edbSymbolDok.Name = "edbSymbolDok";
            this.edbSymbolDok.Size = new System.Drawing.Size(100, 20);
            this.edbSymbolDok.TabIndex = 4;
            // 
            // labSymbolDok
            // 
            labSymbolDok.Location = new System.Drawing.Point(146, 175);
            labSymbolDok.Name = "labSymbolDok";
            labSymbolDok.Size = new System.Drawing.Size(111, 13);
            labSymbolDok.TabIndex = 3;
            labSymbolDok.Text = "Symbol dokumentu iFK:";
            // 
            // gbxRokMiesiac
            // 
            gbxRokMiesiac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gbxRokMiesiac.Controls.Add(this.edbRok);
            gbxRokMiesiac.Controls.Add(this.edbMiesiac);
            gbxRokMiesiac.Controls.Add(labRok);
            gbxRokMiesiac.Controls.Add(labMiesiac);
            gbxRokMiesiac.Location = new System.Drawing.Point(22, 23);
            gbxRokMiesiac.Name = "gbxRokMiesiac";
            gbxRokMiesiac.Size = new System.Drawing.Size(433, 100);
            gbxRokMiesiac.TabIndex = 0;
            // 
            // edbRok
            // 
            this.edbRok.Location = new System.Drawing.Point(79, 37);
            this.edbRok.Name = "edbRok";
            this.edbRok.Properties.ReadOnly = true;
            this.edbRok.Size = new System.Drawing.Size(100, 20);
            this.edbRok.TabIndex = 1;
            this.edbRok.TabStop = false;
            // 
            // edbMiesiac
            // 
            this.edbMiesiac.Location = new System.Drawing.Point(79, 63);
            this.edbMiesiac.Name = "edbMiesiac";
            this.edbMiesiac.Properties.ReadOnly = true;
            this.edbMiesiac.Size = new System.Drawing.Size(100, 20);
            this.edbMiesiac.TabIndex = 3;
            this.edbMiesiac.TabStop = false;
            // 
            // labRok
            // 
            labRok.Location = new System.Drawing.Point(50, 40);
            labRok.Name = "labRok";
            labRok.Size = new System.Drawing.Size(22, 13);
            labRok.TabIndex = 0;
            labRok.Text = "Rok:";
            // 
            // labMiesiac
            // 
            labMiesiac.Location = new System.Drawing.Point(34, 66);
            labMiesiac.Name = "labMiesiac";
            labMiesiac.Size = new System.Drawing.Size(38, 13);
            labMiesiac.TabIndex = 2;
            labMiesiac.Text = "Miesiąc:";
            // 
            // gbxTworzoneKonta
            // 
            gbxTworzoneKonta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gbxTworzoneKonta.Controls.Add(labMaska);
            gbxTworzoneKonta.Controls.Add(this.edbMaska);
            gbxTworzoneKonta.Location = new System.Drawing.Point(22, 210);
            gbxTworzoneKonta.Name = "gbxTworzoneKonta";
            gbxTworzoneKonta.Size = new System.Drawing.Size(433, 100);
            gbxTworzoneKonta.TabIndex = 5;
            gbxTworzoneKonta.Text = "Tworzone konta kosztów transportu:";
            // 
            // labMaska
            // 
            labMaska.Location = new System.Drawing.Point(39, 52);
            labMaska.Name = "labMaska";
            labMaska.Size = new System.Drawing.Size(34, 13);
            labMaska.TabIndex = 0;
            labMaska.Text = "Maska:";
            // 
            // edbMaska
            // 
            this.edbMaska.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbMaska.EditValue = "";
            this.edbMaska.Location = new System.Drawing.Point(79, 49);
            this.edbMaska.Name = "edbMaska";
            this.edbMaska.Size = new System.Drawing.Size(262, 20);
            this.edbMaska.TabIndex = 1;
            // 
            // edbKontoFK
            // 
            this.edbKontoFK.EditValue = "";
            this.edbKontoFK.Location = new System.Drawing.Point(263, 141);
            this.edbKontoFK.Name = "edbKontoFK";
            this.edbKontoFK.Size = new System.Drawing.Size(100, 20);
            this.edbKontoFK.TabIndex = 2;
            // 
            // labKontoFK
            // 
            labKontoFK.Location = new System.Drawing.Point(22, 144);
            labKontoFK.Name = "labKontoFK";
            labKontoFK.Size = new System.Drawing.Size(235, 13);
            labKontoFK.TabIndex = 1;
            labKontoFK.Text = "Konto kosztów transportu iFK do wyksięgowania:";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(417, 357);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // btnWykonaj
            // 
            this.btnWykonaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWykonaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
            this.btnWykonaj.Location = new System.Drawing.Point(336, 357);
            this.btnWykonaj.Name = "btnWykonaj";
            this.btnWykonaj.Size = new System.Drawing.Size(75, 25);
            this.btnWykonaj.TabIndex = 1;
            this.btnWykonaj.Text = "Wykonaj";
            // 
            // Form_PrzeksiegowanieKosztowTransportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(504, 391);
            this.Controls.Add(pnlKonfig);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnWykonaj);
            this.MinimumSize = new System.Drawing.Size(514, 423);
            this.Name = "Form_PrzeksiegowanieKosztowTransportu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Przeksiegowanie kosztów transportu";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlKonfig)).EndInit();
            pnlKonfig.ResumeLayout(false);
            pnlKonfig.PerformLayout();
            this.edbSymbolDok.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbxRokMiesiac)).EndInit();
            gbxRokMiesiac.ResumeLayout(false);
            gbxRokMiesiac.PerformLayout();
            this.edbRok.Properties.EndInit();
            this.edbMiesiac.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbxTworzoneKonta)).EndInit();
            gbxTworzoneKonta.ResumeLayout(false);
            gbxTworzoneKonta.PerformLayout();
            this.edbMaska.Properties.EndInit();
            this.edbKontoFK.Properties.EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        /// <summary>
        /// Its DialogResult is Cancel and it is the form's CancelButton, so clicking it or pressing
        /// Escape closes the dialog as cancelled.
        /// </summary>
        protected SimpleButton btnAnuluj;
        protected SimpleButton btnWykonaj;
        private TextEdit edbKontoFK;
        private TextEdit edbMaska;
        private TextEdit edbMiesiac;
        private TextEdit edbRok;
        private TextEdit edbSymbolDok;
    }
}
