/*
 * Shows a detail dialog whose panel holds a date editor, a text editor and a numeric editor.
 * Through the fluent API, each editor is bound to DataSzkody, OpisSzkody or WartoscSzkody of
 * RejestrSzkodSzczegolyViewModel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class Form_RejestrSzkodSzczegoly : DXDetailForm
    {
        #region Variables

        private IContainer components;
        private LabelControl labDataSzkody;
        private TextEdit edbWartoscSzkody;
        private TextEdit edbOpisSzkody;
        private DateEdit edbDataSzkody;
        private LabelControl labWartoscSzkody;
        private LabelControl labOpisSzkody;

        #endregion // Variables

        #region Constructors

        public Form_RejestrSzkodSzczegoly()
        {
            InitializeComponent();
        }

        #endregion // Constructors

        #region Methods

        protected override void InitializeBindings()
        {
            // The base call returns a binding API typed to the view model, and each SetBinding
            // below links one editor's EditValue to one property.
            var fluentAPI = base.InitializeBindings<RejestrSzkodSzczegolyViewModel>();

            fluentAPI.SetBinding(
                edbDataSzkody,
                edb => edb.EditValue,
                vm => vm.DataSzkody);

            fluentAPI.SetBinding(
                edbOpisSzkody,
                edb => edb.EditValue,
                vm => vm.OpisSzkody);

            // The editor's N2 numeric mask is also its display format, so the value shows with two
            // decimals, for example 1234.5 as 1,234.50 under an English culture.
            fluentAPI.SetBinding(
                edbWartoscSzkody,
                edb => edb.EditValue,
                vm => vm.WartoscSzkody);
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
        /// btnOK, btnAnuluj and mvvmContext come from the base form, so only their placement, tab
        /// order and view model type are set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.edbWartoscSzkody = new DevExpress.XtraEditors.TextEdit();
            this.edbOpisSzkody = new DevExpress.XtraEditors.TextEdit();
            this.edbDataSzkody = new DevExpress.XtraEditors.DateEdit();
            this.labWartoscSzkody = new DevExpress.XtraEditors.LabelControl();
            this.labOpisSzkody = new DevExpress.XtraEditors.LabelControl();
            this.labDataSzkody = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.PanelControl pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(pnlSzczegoly)).BeginInit();
            pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbWartoscSzkody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOpisSzkody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataSzkody.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataSzkody.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(416, 144);
            this.btnOK.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(497, 144);
            this.btnAnuluj.TabIndex = 2;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.RejestrSzkodSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            pnlSzczegoly.Controls.Add(this.edbWartoscSzkody);
            pnlSzczegoly.Controls.Add(this.edbOpisSzkody);
            pnlSzczegoly.Controls.Add(this.edbDataSzkody);
            pnlSzczegoly.Controls.Add(this.labWartoscSzkody);
            pnlSzczegoly.Controls.Add(this.labOpisSzkody);
            pnlSzczegoly.Controls.Add(this.labDataSzkody);
            pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            pnlSzczegoly.Name = "pnlSzczegoly";
            pnlSzczegoly.Size = new System.Drawing.Size(560, 126);
            pnlSzczegoly.TabIndex = 0;
            // 
            // edbWartoscSzkody
            // 
            this.edbWartoscSzkody.Location = new System.Drawing.Point(92, 89);
            this.edbWartoscSzkody.Name = "edbWartoscSzkody";
            this.edbWartoscSzkody.Properties.Mask.EditMask = "N2";
            this.edbWartoscSzkody.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edbWartoscSzkody.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbWartoscSzkody.Size = new System.Drawing.Size(100, 20);
            this.edbWartoscSzkody.TabIndex = 5;
            // 
            // edbOpisSzkody
            // 
            this.edbOpisSzkody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbOpisSzkody.Location = new System.Drawing.Point(92, 52);
            this.edbOpisSzkody.Name = "edbOpisSzkody";
            this.edbOpisSzkody.Properties.MaxLength = 256;
            this.edbOpisSzkody.Size = new System.Drawing.Size(443, 20);
            this.edbOpisSzkody.TabIndex = 3;
            // 
            // edbDataSzkody
            // 
            this.edbDataSzkody.EditValue = null;
            this.edbDataSzkody.Location = new System.Drawing.Point(92, 15);
            this.edbDataSzkody.Name = "edbDataSzkody";
            this.edbDataSzkody.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.edbDataSzkody.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbDataSzkody.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataSzkody.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edbDataSzkody.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataSzkody.Properties.Mask.EditMask = "g";
            this.edbDataSzkody.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbDataSzkody.Size = new System.Drawing.Size(174, 20);
            this.edbDataSzkody.TabIndex = 1;
            // 
            // labWartoscSzkody
            // 
            this.labWartoscSzkody.Location = new System.Drawing.Point(42, 92);
            this.labWartoscSzkody.Name = "labWartoscSzkody";
            this.labWartoscSzkody.Size = new System.Drawing.Size(44, 13);
            this.labWartoscSzkody.TabIndex = 4;
            this.labWartoscSzkody.Text = "Wartość:";
            // 
            // labOpisSzkody
            // 
            this.labOpisSzkody.Location = new System.Drawing.Point(61, 55);
            this.labOpisSzkody.Name = "labOpisSzkody";
            this.labOpisSzkody.Size = new System.Drawing.Size(25, 13);
            this.labOpisSzkody.TabIndex = 2;
            this.labOpisSzkody.Text = "Opis:";
            // 
            // labDataSzkody
            // 
            this.labDataSzkody.Location = new System.Drawing.Point(23, 18);
            this.labDataSzkody.Name = "labDataSzkody";
            this.labDataSzkody.Size = new System.Drawing.Size(63, 13);
            this.labDataSzkody.TabIndex = 0;
            this.labDataSzkody.Text = "Data szkody:";
            // 
            // Form_RejestrSzkodSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 181);
            this.Controls.Add(pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(600, 220);
            this.Name = "Form_RejestrSzkodSzczegoly";
            this.Text = "Szkoda";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(pnlSzczegoly)).EndInit();
            pnlSzczegoly.ResumeLayout(false);
            pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbWartoscSzkody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOpisSzkody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataSzkody.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataSzkody.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion // Methods
    }
}
