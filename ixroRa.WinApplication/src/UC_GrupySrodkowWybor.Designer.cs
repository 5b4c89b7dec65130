using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.Drawing;

namespace ixroRa.WinApplication
{
    public class UC_GrupySrodkowWybor : UC_PickView
    {
        private IContainer components;
        private TextEdit edbNumerGrupySr;

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool AllowDelete { get; set; }

        public UC_GrupySrodkowWybor()
        {
            this.InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<GrupySrodkowWyborViewModel>(this.AllowDelete);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edbNumerGrupySr = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerGrupySr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSelected
            // 
            this.edbSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Nazwa", true));
            this.edbSelected.Location = new System.Drawing.Point(69, 0);
            this.edbSelected.Size = new System.Drawing.Size(231, 20);
            this.edbSelected.TabIndex = 1;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ixroRa.Common.FENTALIN.GrupaSrodkow);
            // 
            // edbNumerGrupySr
            // 
            this.edbNumerGrupySr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Numer", true));
            this.edbNumerGrupySr.Location = new System.Drawing.Point(0, 0);
            this.edbNumerGrupySr.Name = "edbNumerGrupySr";
            this.edbNumerGrupySr.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.edbNumerGrupySr.Properties.Appearance.Options.UseBackColor = true;
            this.edbNumerGrupySr.Properties.ReadOnly = true;
            this.edbNumerGrupySr.Size = new System.Drawing.Size(63, 20);
            this.edbNumerGrupySr.TabIndex = 0;
            this.edbNumerGrupySr.TabStop = false;
            // 
            // UC_GrupySrodkowWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.edbNumerGrupySr);
            this.Name = "UC_GrupySrodkowWybor";
            this.Controls.SetChildIndex(this.edbSelected, 0);
            this.Controls.SetChildIndex(this.edbNumerGrupySr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerGrupySr.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
