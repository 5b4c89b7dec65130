/*
 * A pick control for choosing one UzytkownikST, built on UC_PickView. The designer binds the edit
 * box's EditValue to ImieNazwisko of the current bindingSource item. InitializeBindings passes
 * UzytkownicySTWyborViewModel and the AllowDelete flag to the base setup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class UzytkownicySTWyborView : UC_PickView
    {
        private System.ComponentModel.IContainer components = null;

        public UzytkownicySTWyborView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSelected
            // 
            this.edbSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImieNazwisko", true));
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ixroRa.Common.FENTALIN.UzytkownikST);
            // 
            // UzytkownicySTWyborView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "UzytkownicySTWyborView";
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// Shown and serialized by the designer and false by default. Its value is read only when
        /// InitializeBindings runs, so a later change is not passed on.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool AllowDelete { get; set; }

        #endregion Properties

        #region Ustawienia DataBinding

        /// <summary>
        /// The generic base overload does the actual binding work.
        /// </summary>
        public override void InitializeBindings()
        {
            base.InitializeBindings<UzytkownicySTWyborViewModel>(AllowDelete);
        }

        #endregion Ustawienia DataBinding
    }
}
