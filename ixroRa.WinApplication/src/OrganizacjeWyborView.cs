/*
 * Ties the inherited picker to OrganizacjeWyborViewModel and passes AllowDelete into the base
 * binding setup, so the clear option follows the value the property has at that moment.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Organisation picker. edbSelected shows the NazwaPelna of the Organizacja held in bindingSource;
    /// AllowDelete adds the clear button.
    /// </summary>
    public class OrganizacjeWyborView : UC_PickView
    {
        private IContainer components;

        public OrganizacjeWyborView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to true and is read only inside InitializeBindings, so it must be set before
        /// that call; a change made later is not passed on by this class.
        /// </summary>
        public bool AllowDelete { get; set; } = true;

        public override void InitializeBindings()
        {
            base.InitializeBindings<OrganizacjeWyborViewModel>(AllowDelete);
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
            this.edbSelected.DataBindings.Add(new Binding("EditValue", this.bindingSource, "NazwaPelna", true));
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Organizacja);
            // 
            // OrganizacjeWyborView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "OrganizacjeWyborView";
            ((ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
