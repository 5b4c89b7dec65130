/*
 * Provides a detail dialog that edits three values of a BadaniaTechniczneSzczegolyViewModel. A
 * panel holds labeled date and text editors plus a UC_RodzajeBadanWybor selector.
 * InitializeBindings ties each editor to its view-model property.
 */
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class Form_BadaniaTechniczneSzczegoly : DXDetailForm
    {
        public Form_BadaniaTechniczneSzczegoly()
        {
            InitializeComponent();
        }


        protected override void InitializeBindings()
        {
            // The generic base call returns a binding helper typed to the view model, so each
            // lambda pair names an editor's EditValue and the matching view-model property.
            var mvvm = base.InitializeBindings<BadaniaTechniczneSzczegolyViewModel>();
            mvvm.SetBinding(edbDataBadania, edb => edb.EditValue, vm => vm.DataBadania);
            mvvm.SetBinding(edbWazneDoDnia, edb => edb.EditValue, vm => vm.WazneDoDnia);
            mvvm.SetBinding(edbKomentarz, edb => edb.EditValue, vm => vm.Komentarz);
            // The selector gets its nested view model through DXForm (DXUserControl.InitializeBindings).
        }


        #region Designer Members
        #pragma warning restore 1591

        System.ComponentModel.IContainer components = null;
        PanelControl pnlSzczegoly;
        LabelControl labKomentarz;
        LabelControl labWazneDoDnia;
        LabelControl labDataBadania;
        TextEdit edbKomentarz;
        DateEdit edbWazneDoDnia;
        DateEdit edbDataBadania;

        protected override void Dispose(bool disposing)
        {
            // The components container may be null if no designer components were created, but
            // base.Dispose must still run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date editors forbid null input.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.ucRodzajeBadanWybor = new UC_RodzajeBadanWybor();
            this.labRodzajBadania = new DevExpress.XtraEditors.LabelControl();
            this.edbKomentarz = new DevExpress.XtraEditors.TextEdit();
            this.edbWazneDoDnia = new DevExpress.XtraEditors.DateEdit();
            this.edbDataBadania = new DevExpress.XtraEditors.DateEdit();
            this.labKomentarz = new DevExpress.XtraEditors.LabelControl();
            this.labWazneDoDnia = new DevExpress.XtraEditors.LabelControl();
            this.labDataBadania = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWazneDoDnia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWazneDoDnia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataBadania.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataBadania.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.cancel_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(497, 174);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.apply_16x16;
            this.btnOK.Location = new System.Drawing.Point(416, 174);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(BadaniaTechniczneSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.ucRodzajeBadanWybor);
            this.pnlSzczegoly.Controls.Add(this.labRodzajBadania);
            this.pnlSzczegoly.Controls.Add(this.edbKomentarz);
            this.pnlSzczegoly.Controls.Add(this.edbWazneDoDnia);
            this.pnlSzczegoly.Controls.Add(this.edbDataBadania);
            this.pnlSzczegoly.Controls.Add(this.labKomentarz);
            this.pnlSzczegoly.Controls.Add(this.labWazneDoDnia);
            this.pnlSzczegoly.Controls.Add(this.labDataBadania);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(560, 156);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // ucRodzajeBadanWybor
            // 
            this.ucRodzajeBadanWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRodzajeBadanWybor.Location = new System.Drawing.Point(118, 15);
            this.ucRodzajeBadanWybor.Name = "ucRodzajeBadanWybor";
            this.ucRodzajeBadanWybor.Size = new System.Drawing.Size(417, 20);
            this.ucRodzajeBadanWybor.TabIndex = 1;
            // 
            // labRodzajBadania
            // 
            this.labRodzajBadania.Location = new System.Drawing.Point(34, 18);
            this.labRodzajBadania.Name = "labRodzajBadania";
            this.labRodzajBadania.Size = new System.Drawing.Size(78, 13);
            this.labRodzajBadania.TabIndex = 0;
            this.labRodzajBadania.Text = "Rodzaj badania:";
            // 
            // edbKomentarz
            // 
            this.edbKomentarz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbKomentarz.Location = new System.Drawing.Point(118, 115);
            this.edbKomentarz.Name = "edbKomentarz";
            this.edbKomentarz.Size = new System.Drawing.Size(417, 20);
            this.edbKomentarz.TabIndex = 7;
            // 
            // edbWazneDoDnia
            // 
            this.edbWazneDoDnia.EditValue = null;
            this.edbWazneDoDnia.Location = new System.Drawing.Point(118, 83);
            this.edbWazneDoDnia.Name = "edbWazneDoDnia";
            this.edbWazneDoDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbWazneDoDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbWazneDoDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbWazneDoDnia.Size = new System.Drawing.Size(100, 20);
            this.edbWazneDoDnia.TabIndex = 5;
            // 
            // edbDataBadania
            // 
            this.edbDataBadania.EditValue = null;
            this.edbDataBadania.Location = new System.Drawing.Point(118, 49);
            this.edbDataBadania.Name = "edbDataBadania";
            this.edbDataBadania.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbDataBadania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataBadania.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataBadania.Size = new System.Drawing.Size(100, 20);
            this.edbDataBadania.TabIndex = 3;
            // 
            // labKomentarz
            // 
            this.labKomentarz.Location = new System.Drawing.Point(57, 118);
            this.labKomentarz.Name = "labKomentarz";
            this.labKomentarz.Size = new System.Drawing.Size(55, 13);
            this.labKomentarz.TabIndex = 6;
            this.labKomentarz.Text = "Komentarz:";
            // 
            // labWazneDoDnia
            // 
            this.labWazneDoDnia.Location = new System.Drawing.Point(37, 86);
            this.labWazneDoDnia.Name = "labWazneDoDnia";
            this.labWazneDoDnia.Size = new System.Drawing.Size(75, 13);
            this.labWazneDoDnia.TabIndex = 4;
            this.labWazneDoDnia.Text = "Ważne do dnia:";
            // 
            // labDataBadania
            // 
            this.labDataBadania.Location = new System.Drawing.Point(44, 52);
            this.labDataBadania.Name = "labDataBadania";
            this.labDataBadania.Size = new System.Drawing.Size(68, 13);
            this.labDataBadania.TabIndex = 2;
            this.labDataBadania.Text = "Data badania:";
            // 
            // Form_BadaniaTechniczneSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 211);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(600, 250);
            this.Name = "Form_BadaniaTechniczneSzczegoly";
            this.Text = "Badanie";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWazneDoDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWazneDoDnia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataBadania.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataBadania.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private LabelControl labRodzajBadania;
        private UC_RodzajeBadanWybor ucRodzajeBadanWybor;
    }
}
