/*
 * Picker control for a policy type. The inherited edbSelected editor displays the Nazwa property
 * of the current item in bindingSource, whose DataSource is set to the RodzajPolisy type.
 * InitializeBindings connects the control to RodzajePolisWyborViewModel through the base picker,
 * passing false.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Utils;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Framework;


namespace ixroRa.WinApplication
{
    public class UC_RodzajePolisWybor : UC_PickView
    {
        private System.ComponentModel.IContainer components;

        #region Contructors
        public UC_RodzajePolisWybor()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Bindings
        public override void InitializeBindings()
        {
             // This is the same call and flag as the insurance-company picker; the two differ only
             // in view-model type and in the property the editor displays.
             base.InitializeBindings<RodzajePolisWyborViewModel>(false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.bindingSource.DataSource = typeof(ixroRa.WinApplication.Models.RodzajPolisy);
            // 
            // UC_RodzajePolisWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "UC_RodzajePolisWybor";
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
