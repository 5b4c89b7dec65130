/*
 * Picker control, built on UC_PickView, for choosing one PotwierdzenieStanuSW. It shows the chosen
 * record's Nazwa in the inherited edbSelected editor through bindingSource.
 */
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class UC_PotwierdzeniaStanuSWWybor : UC_PickView
    {
        private System.ComponentModel.IContainer components = null;

        public UC_PotwierdzeniaStanuSWWybor()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<PotwierdzeniaStanuSWWyborViewModel>(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// The Binding's last argument enables formatting, and typing bindingSource to
        /// PotwierdzenieStanuSW lets the Nazwa member resolve before any record is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSelected
            // 
            this.edbSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Nazwa", true));
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PotwierdzenieStanuSW);
            // 
            // UC_PotwierdzeniaStanuSWWybor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "UC_PotwierdzeniaStanuSWWybor";
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
