/*
 * Adapts the base pick control for choosing a driver. The selected-value box shows ImieNazwisko of
 * the current UzytkownikST item in the inherited bindingSource.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class UC_KierowcyWybor : UC_PickView
    {
        private IContainer components;

        public UC_KierowcyWybor()
        {
            InitializeComponent();
        }
        public override void InitializeBindings()
        {
            base.InitializeBindings<KierowcyWyborViewModel>(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DataSource is set to a type rather than an instance, so the ImieNazwisko binding can
        /// resolve against the UzytkownikST schema before any items are supplied.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSelected
            // 
            this.edbSelected.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ImieNazwisko", true));
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(UzytkownikST);
            // 
            // UC_KierowcyWybor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "UC_KierowcyWybor";
            ((ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
