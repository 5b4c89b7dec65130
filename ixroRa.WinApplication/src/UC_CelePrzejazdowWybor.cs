/*
 * Trip-purpose picker whose bindings come from CelePrzejazdowWyborViewModel, with a fixed false
 * where OrganizacjeWyborView passes its AllowDelete setting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Trip-purpose picker. edbSelected shows the OpisCelu of the CelPrzejazdu held in bindingSource.
    /// </summary>
    public class UC_CelePrzejazdowWybor : UC_PickView
    {
        private IContainer components;

        public UC_CelePrzejazdowWybor()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            // The false here is fixed, unlike OrganizacjeWyborView, which passes its AllowDelete
            // property in this position.
            base.InitializeBindings<CelePrzejazdowWyborViewModel>(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSelected
            // 
            this.edbSelected.DataBindings.Add(new Binding("EditValue", this.bindingSource, "OpisCelu", true));
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(CelPrzejazdu);
            // 
            // UC_CelePrzejazdowWybor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "UC_CelePrzejazdowWybor";
            ((ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
