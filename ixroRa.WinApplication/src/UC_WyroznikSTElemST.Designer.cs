using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class UC_WyroznikSTElemST : DXUserControl
    {
        private IContainer components;
        private CheckEdit cbxUwzgledniajElemStLikwid;
        private CheckEdit cbxUwzgledniajElemStCzynne;
        private CheckEdit cbxUwzgledniajST;
        private BindingSource bsWyroznik;

        public UC_WyroznikSTElemST()
        {
            this.InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<WyroznikSTElemSTViewModel>()
                .SetObjectDataSourceBinding(this.bsWyroznik, vm => vm.Wyroznik);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxUwzgledniajElemStLikwid = new DevExpress.XtraEditors.CheckEdit();
            this.bsWyroznik = new System.Windows.Forms.BindingSource(this.components);
            this.cbxUwzgledniajElemStCzynne = new DevExpress.XtraEditors.CheckEdit();
            this.cbxUwzgledniajST = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajElemStLikwid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWyroznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajElemStCzynne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajST.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxUwzgledniajElemStLikwid
            // 
            this.cbxUwzgledniajElemStLikwid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsWyroznik, "UwzgledniajElemStLikwid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxUwzgledniajElemStLikwid.Location = new System.Drawing.Point(132, 0);
            this.cbxUwzgledniajElemStLikwid.Name = "cbxUwzgledniajElemStLikwid";
            this.cbxUwzgledniajElemStLikwid.Properties.Caption = "El. LT";
            this.cbxUwzgledniajElemStLikwid.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.cbxUwzgledniajElemStLikwid.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Red;
            this.cbxUwzgledniajElemStLikwid.Properties.CheckBoxOptions.SvgColorUnchecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.cbxUwzgledniajElemStLikwid.Size = new System.Drawing.Size(54, 22);
            this.cbxUwzgledniajElemStLikwid.TabIndex = 2;
            this.cbxUwzgledniajElemStLikwid.ToolTip = "Lokalizacje zlikwidowanych elementów ST";
            // 
            // bsWyroznik
            // 
            this.bsWyroznik.DataSource = typeof(ixroRa.Common.Models.WyroznikSTElemST);
            // 
            // cbxUwzgledniajElemStCzynne
            // 
            this.cbxUwzgledniajElemStCzynne.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsWyroznik, "UwzgledniajElemStCzynne", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxUwzgledniajElemStCzynne.Location = new System.Drawing.Point(60, 0);
            this.cbxUwzgledniajElemStCzynne.Name = "cbxUwzgledniajElemStCzynne";
            this.cbxUwzgledniajElemStCzynne.Properties.Caption = "El. OT";
            this.cbxUwzgledniajElemStCzynne.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.cbxUwzgledniajElemStCzynne.Properties.CheckBoxOptions.SvgColorUnchecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.cbxUwzgledniajElemStCzynne.Size = new System.Drawing.Size(54, 22);
            this.cbxUwzgledniajElemStCzynne.TabIndex = 1;
            this.cbxUwzgledniajElemStCzynne.ToolTip = "Lokalizacje czynnych elementów ST";
            // 
            // cbxUwzgledniajST
            // 
            this.cbxUwzgledniajST.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsWyroznik, "UwzgledniajST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxUwzgledniajST.EditValue = true;
            this.cbxUwzgledniajST.Location = new System.Drawing.Point(0, 0);
            this.cbxUwzgledniajST.Name = "cbxUwzgledniajST";
            this.cbxUwzgledniajST.Properties.Caption = "ST";
            this.cbxUwzgledniajST.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.cbxUwzgledniajST.Properties.CheckBoxOptions.SvgColorUnchecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.cbxUwzgledniajST.Size = new System.Drawing.Size(42, 22);
            this.cbxUwzgledniajST.TabIndex = 0;
            this.cbxUwzgledniajST.ToolTip = "Lokalizacje środków trwałych";
            // 
            // UC_WyroznikSTElemST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.cbxUwzgledniajElemStLikwid);
            this.Controls.Add(this.cbxUwzgledniajElemStCzynne);
            this.Controls.Add(this.cbxUwzgledniajST);
            this.Name = "UC_WyroznikSTElemST";
            this.Size = new System.Drawing.Size(190, 22);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajElemStLikwid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWyroznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajElemStCzynne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajST.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
