using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using Screen = System.Windows.Forms.Screen;

namespace ixroRa.WinApplication
{
    public class UC_ZakresDat : DXUserControl
    {
        private IContainer components;
        private DateEdit edbDataDo;
        private DateEdit edbDataOd;

        public UC_ZakresDat()
        {
            this.InitializeComponent();
        }

        public override void InitializeBindings()
        {
            var fluent = base.InitializeBindings<ZakresDatViewModel>();
            fluent.SetBinding(this.edbDataOd, edb => edb.EditValue, vm => vm.DataOd);
            fluent.SetBinding(this.edbDataDo, edb => edb.EditValue, vm => vm.DataDo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edbDataDo = new DevExpress.XtraEditors.DateEdit();
            this.edbDataOd = new DevExpress.XtraEditors.DateEdit();
            DevExpress.XtraEditors.LabelControl labDataDo = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labDataOd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataOd.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labDataDo
            // 
            labDataDo.Location = new System.Drawing.Point(4, 28);
            labDataDo.Name = "labDataDo";
            labDataDo.Size = new System.Drawing.Size(16, 13);
            labDataDo.TabIndex = 2;
            labDataDo.Text = "do:";
            // 
            // labDataOd
            // 
            labDataOd.Location = new System.Drawing.Point(4, 3);
            labDataOd.Name = "labDataOd";
            labDataOd.Size = new System.Drawing.Size(16, 13);
            labDataOd.TabIndex = 0;
            labDataOd.Text = "od:";
            // 
            // edbDataDo
            // 
            this.edbDataDo.EditValue = null;
            this.edbDataDo.Location = new System.Drawing.Point(25, 25);
            this.edbDataDo.Name = "edbDataDo";
            this.edbDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataDo.Size = new System.Drawing.Size(100, 20);
            this.edbDataDo.TabIndex = 3;
            // 
            // edbDataOd
            // 
            this.edbDataOd.EditValue = null;
            this.edbDataOd.Location = new System.Drawing.Point(25, 0);
            this.edbDataOd.Name = "edbDataOd";
            this.edbDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataOd.Size = new System.Drawing.Size(100, 20);
            this.edbDataOd.TabIndex = 1;
            // 
            // UC_ZakresDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.edbDataDo);
            this.Controls.Add(this.edbDataOd);
            this.Controls.Add(labDataDo);
            this.Controls.Add(labDataOd);
            this.Name = "UC_ZakresDat";
            this.Size = new System.Drawing.Size(125, 45);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataOd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
