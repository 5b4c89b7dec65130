using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using Screen = System.Windows.Forms.Screen;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class UC_TypyWlasnosciFiltr : DXUserControl
    {
        private IContainer components;
        private CheckedComboBoxEdit cmbTypWlasnosci;

        public UC_TypyWlasnosciFiltr()
        {
            this.InitializeComponent();
        }

        public override void InitializeBindings()
        {
            var fluent = base.InitializeBindings<TypyWlasnosciFiltrViewModel>();
            fluent.SetBinding(this.cmbTypWlasnosci.Properties, p => p.DataSource, vm => vm.TypyWlasnosci);
            fluent.SetBinding(this.cmbTypWlasnosci, cmb => cmb.EditValue, vm => vm.WybraneTypyWlasnosci);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbTypWlasnosci = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypWlasnosci.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTypWlasnosci
            // 
            this.cmbTypWlasnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.cmbTypWlasnosci.Location = new System.Drawing.Point(0, 0);
            this.cmbTypWlasnosci.Name = "cmbTypWlasnosci";
            this.cmbTypWlasnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypWlasnosci.Properties.DisplayMember = "Nazwa";
            this.cmbTypWlasnosci.Properties.DropDownRows = 10;
            this.cmbTypWlasnosci.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cmbTypWlasnosci.Properties.ValueMember = "IdTypuWlasnosci";
            this.cmbTypWlasnosci.Size = new System.Drawing.Size(300, 20);
            this.cmbTypWlasnosci.TabIndex = 10;
            // 
            // UC_TypyWlasnosciFiltr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.cmbTypWlasnosci);
            this.Name = "UC_TypyWlasnosciFiltr";
            this.Size = new System.Drawing.Size(300, 20);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypWlasnosci.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
