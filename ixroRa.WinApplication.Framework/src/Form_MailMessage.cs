/*
 * Shows an e-mail dialog whose sender, recipient, subject, mail-server login, password and
 * encryption editors are bound to MailMessageViewModel through the form's MVVM context.
 * InitializeServices registers a KonfigDB and a SendMailService that holds that same KonfigDB
 * instance. Pressing OK runs the view model's Wyslij command, and Anuluj closes the dialog with
 * DialogResult.Cancel.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework.Properties;

namespace ixroRa.WinApplication.Framework
{
    public class Form_MailMessage : DXForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit edbAdres;
        private DevExpress.XtraEditors.GroupControl gbxDaneLogowania;
        private DevExpress.XtraEditors.TextEdit edbHasloPoczty;
        private DevExpress.XtraEditors.LabelControl labHasloPoczty;
        private DevExpress.XtraEditors.TextEdit edbUzytkPoczty;
        private DevExpress.XtraEditors.LabelControl labUzytkPoczty;
        protected SimpleButton btnOK;
        private LabelControl labTemat;
        private TextEdit edbTemat;
        private LabelControl labNadawca;
        private TextEdit edbNadawca;
        private CheckEdit cbxPolaczenieSzyfrowane;

        public Form_MailMessage()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            var konfigDB = new KonfigDB();
            RegisterService((BaseDAL)konfigDB);
            // The SendMailService gets the KonfigDB registered above, not a new one, so both
            // services share one configuration object.
            RegisterService((object)new SendMailService { KonfigDB = konfigDB });
        }

        protected override void InitializeBindings()
        {
            var fluent = this.InitializeBindings<MailMessageViewModel>();
            fluent.SetBinding(edbNadawca, edb => edb.EditValue, vm => vm.Nadawca);
            fluent.SetBinding(edbAdres, edb => edb.EditValue, vm => vm.Adres);
            fluent.SetBinding(edbTemat, edb => edb.EditValue, vm => vm.Temat);
            fluent.SetBinding(edbUzytkPoczty, edb => edb.EditValue, vm => vm.UzytkPoczty);
            // When AutoUzytkHaslo is true, the login and password editors both become read-only.
            fluent.SetBinding(edbUzytkPoczty, edb => edb.ReadOnly, vm => vm.AutoUzytkHaslo);
            fluent.SetBinding(edbHasloPoczty, edb => edb.EditValue, vm => vm.HasloPoczty);
            fluent.SetBinding(edbHasloPoczty, edb => edb.ReadOnly, vm => vm.AutoUzytkHaslo);
            fluent.SetBinding(cbxPolaczenieSzyfrowane, cbx => cbx.EditValue, vm => vm.PolaczenieSzyfrowane);
            fluent.BindCommand(btnOK, vm => vm.Wyslij());
            // Only the password label is disabled here; the user label stays enabled whatever
            // AutoUzytkHaslo is.
            fluent.SetTrigger(vm => vm.AutoUzytkHaslo, (bool autoUzytkHaslo) => labHasloPoczty.Enabled = !autoUzytkHaslo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The Anuluj button and the "Do:" label are locals, reachable only through Controls.
        /// AcceptButton and CancelButton map Enter to OK and Escape to Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            this.edbAdres = new DevExpress.XtraEditors.TextEdit();
            this.gbxDaneLogowania = new DevExpress.XtraEditors.GroupControl();
            this.cbxPolaczenieSzyfrowane = new DevExpress.XtraEditors.CheckEdit();
            this.edbHasloPoczty = new DevExpress.XtraEditors.TextEdit();
            this.labHasloPoczty = new DevExpress.XtraEditors.LabelControl();
            this.edbUzytkPoczty = new DevExpress.XtraEditors.TextEdit();
            this.labUzytkPoczty = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labTemat = new DevExpress.XtraEditors.LabelControl();
            this.edbTemat = new DevExpress.XtraEditors.TextEdit();
            this.labNadawca = new DevExpress.XtraEditors.LabelControl();
            this.edbNadawca = new DevExpress.XtraEditors.TextEdit();
            var labAdres = new DevExpress.XtraEditors.LabelControl();
            var btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDaneLogowania)).BeginInit();
            this.gbxDaneLogowania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPolaczenieSzyfrowane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbHasloPoczty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbUzytkPoczty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbTemat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNadawca.Properties)).BeginInit();
            this.SuspendLayout();
            this.mvvmContext.ViewModelType = typeof(MailMessageViewModel);
            // 
            // labAdres
            // 
            labAdres.Location = new System.Drawing.Point(46, 47);
            labAdres.Name = "labAdres";
            labAdres.Size = new System.Drawing.Size(17, 13);
            labAdres.TabIndex = 2;
            labAdres.Text = "Do:";
            btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.delete_16x16;
            btnAnuluj.Location = new System.Drawing.Point(447, 244);
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Size = new System.Drawing.Size(75, 25);
            btnAnuluj.TabIndex = 8;
            btnAnuluj.Text = "Anuluj";
            // 
            // edbAdres
            // 
            this.edbAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbAdres.Location = new System.Drawing.Point(69, 43);
            this.edbAdres.Name = "edbAdres";
            this.edbAdres.Properties.NullValuePrompt = "nie podano adresu";
            this.edbAdres.Size = new System.Drawing.Size(284, 20);
            this.edbAdres.TabIndex = 3;
            // 
            // gbxDaneLogowania
            // 
            this.gbxDaneLogowania.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDaneLogowania.Controls.Add(this.cbxPolaczenieSzyfrowane);
            this.gbxDaneLogowania.Controls.Add(this.edbHasloPoczty);
            this.gbxDaneLogowania.Controls.Add(this.labHasloPoczty);
            this.gbxDaneLogowania.Controls.Add(this.edbUzytkPoczty);
            this.gbxDaneLogowania.Controls.Add(this.labUzytkPoczty);
            this.gbxDaneLogowania.Location = new System.Drawing.Point(69, 110);
            this.gbxDaneLogowania.Name = "gbxDaneLogowania";
            this.gbxDaneLogowania.Size = new System.Drawing.Size(284, 120);
            this.gbxDaneLogowania.TabIndex = 6;
            this.gbxDaneLogowania.Text = "Serwer poczty - dane logowania:";
            // 
            // cbxPolaczenieSzyfrowane
            // 
            this.cbxPolaczenieSzyfrowane.EditValue = true;
            this.cbxPolaczenieSzyfrowane.Location = new System.Drawing.Point(87, 92);
            this.cbxPolaczenieSzyfrowane.Name = "cbxPolaczenieSzyfrowane";
            this.cbxPolaczenieSzyfrowane.Properties.Caption = "połączenie szyfrowane";
            this.cbxPolaczenieSzyfrowane.Size = new System.Drawing.Size(136, 19);
            this.cbxPolaczenieSzyfrowane.TabIndex = 4;
            // 
            // edbHasloPoczty
            // 
            this.edbHasloPoczty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbHasloPoczty.Location = new System.Drawing.Point(87, 66);
            this.edbHasloPoczty.Name = "edbHasloPoczty";
            this.edbHasloPoczty.Properties.PasswordChar = '*';
            this.edbHasloPoczty.Size = new System.Drawing.Size(173, 20);
            this.edbHasloPoczty.TabIndex = 3;
            // 
            // labHasloPoczty
            // 
            this.labHasloPoczty.Location = new System.Drawing.Point(52, 69);
            this.labHasloPoczty.Name = "labHasloPoczty";
            this.labHasloPoczty.Size = new System.Drawing.Size(29, 13);
            this.labHasloPoczty.TabIndex = 2;
            this.labHasloPoczty.Text = "haslo:";
            // 
            // edbUzytkPoczty
            // 
            this.edbUzytkPoczty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbUzytkPoczty.Location = new System.Drawing.Point(87, 35);
            this.edbUzytkPoczty.Name = "edbUzytkPoczty";
            this.edbUzytkPoczty.Size = new System.Drawing.Size(173, 20);
            this.edbUzytkPoczty.TabIndex = 1;
            // 
            // labUzytkPoczty
            // 
            this.labUzytkPoczty.Location = new System.Drawing.Point(24, 38);
            this.labUzytkPoczty.Name = "labUzytkPoczty";
            this.labUzytkPoczty.Size = new System.Drawing.Size(57, 13);
            this.labUzytkPoczty.TabIndex = 0;
            this.labUzytkPoczty.Text = "użytkownik:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.iconsetsymbols3_16x16;
            this.btnOK.Location = new System.Drawing.Point(366, 244);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            // 
            // labTemat
            // 
            this.labTemat.Location = new System.Drawing.Point(29, 79);
            this.labTemat.Name = "labTemat";
            this.labTemat.Size = new System.Drawing.Size(34, 13);
            this.labTemat.TabIndex = 4;
            this.labTemat.Text = "Temat:";
            // 
            // edbTemat
            // 
            this.edbTemat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbTemat.Location = new System.Drawing.Point(69, 75);
            this.edbTemat.Name = "edbTemat";
            this.edbTemat.Properties.NullValuePrompt = "nie podano tematu";
            this.edbTemat.Size = new System.Drawing.Size(453, 20);
            this.edbTemat.TabIndex = 5;
            // 
            // labNadawca
            // 
            this.labNadawca.Location = new System.Drawing.Point(15, 15);
            this.labNadawca.Name = "labNadawca";
            this.labNadawca.Size = new System.Drawing.Size(48, 13);
            this.labNadawca.TabIndex = 0;
            this.labNadawca.Text = "Nadawca:";
            // 
            // edbNadawca
            // 
            this.edbNadawca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNadawca.Location = new System.Drawing.Point(69, 12);
            this.edbNadawca.Name = "edbNadawca";
            this.edbNadawca.Properties.ReadOnly = true;
            this.edbNadawca.Size = new System.Drawing.Size(284, 20);
            this.edbNadawca.TabIndex = 1;
            this.edbNadawca.TabStop = false;
            // 
            // Form_MailMessage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = btnAnuluj;
            this.ClientSize = new System.Drawing.Size(534, 281);
            this.Controls.Add(this.edbNadawca);
            this.Controls.Add(this.labNadawca);
            this.Controls.Add(this.edbTemat);
            this.Controls.Add(this.labTemat);
            this.Controls.Add(btnAnuluj);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxDaneLogowania);
            this.Controls.Add(this.edbAdres);
            this.Controls.Add(labAdres);
            this.MinimumSize = new System.Drawing.Size(550, 320);
            this.Name = "Form_MailMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wiadomość e-mail";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDaneLogowania)).EndInit();
            this.gbxDaneLogowania.ResumeLayout(false);
            this.gbxDaneLogowania.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPolaczenieSzyfrowane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbHasloPoczty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbUzytkPoczty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbTemat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNadawca.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
