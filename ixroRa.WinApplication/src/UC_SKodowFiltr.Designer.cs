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
    public class UC_SKodowFiltr : DXUserControl
    {
        private IContainer components;
        private LookUpEdit cmbKody;
        private RadioGroup rgrKody;

        public UC_SKodowFiltr()
        {
            this.InitializeComponent();
        }

        public override void InitializeBindings()
        {
            var fluent = base.InitializeBindings<SKodowFiltrViewModel>();
            fluent.SetBinding(this.rgrKody, rgr => rgr.EditValue, vm => vm.FiltrElemST);
            fluent.SetBinding(this.cmbKody.Properties, p => p.DataSource, vm => vm.SKodLista);
            fluent.SetBinding(this.cmbKody, cmb => cmb.EditValue, vm => vm.SKod);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rgrKody = new DevExpress.XtraEditors.RadioGroup();
            this.cmbKody = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrKody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKody.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgrKody
            // 
            this.rgrKody.EditValue = false;
            this.rgrKody.Location = new System.Drawing.Point(0, 26);
            this.rgrKody.Name = "rgrKody";
            this.rgrKody.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgrKody.Properties.Appearance.Options.UseBackColor = true;
            this.rgrKody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgrKody.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "kod ST"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "kod elem. ST")});
            this.rgrKody.Size = new System.Drawing.Size(180, 21);
            this.rgrKody.TabIndex = 1;
            // 
            // cmbKody
            // 
            this.cmbKody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.cmbKody.Location = new System.Drawing.Point(0, 0);
            this.cmbKody.Name = "cmbKody";
            this.cmbKody.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKody.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbKody.Properties.DisplayMember = "SymbolNazwa";
            this.cmbKody.Properties.DropDownRows = 10;
            this.cmbKody.Properties.KeyMember = "IdKodu";
            this.cmbKody.Properties.NullText = "";
            this.cmbKody.Size = new System.Drawing.Size(300, 20);
            this.cmbKody.TabIndex = 0;
            // 
            // UC_SKodowFiltr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.rgrKody);
            this.Controls.Add(this.cmbKody);
            this.Name = "UC_SKodowFiltr";
            this.Size = new System.Drawing.Size(300, 50);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrKody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKody.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
