/*
 * Detail dialog with one text editor, edbNazwa, bound to Nazwa of RodzajeBadanSzczegolyViewModel.
 * btnOK and btnAnuluj come from DXDetailForm and are only repositioned here.
 */
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class Form_RodzajeBadanSzczegoly : DXDetailForm
    {
        #region Variables

        private IContainer components;
        private PanelControl pnlSzczegoly;
        private TextEdit edbNazwa;
        private LabelControl labNazwa;

        #endregion // Variables

        #region Constructors

        public Form_RodzajeBadanSzczegoly()
        {
            InitializeComponent();
        }

        #endregion // Constructors

        #region Methods

        protected override void InitializeBindings()
        {
            // The binding is chained straight onto the API returned by the base call, since only
            // one editor needs it.
            base.InitializeBindings<RodzajeBadanSzczegolyViewModel>()
                .SetBinding(edbNazwa,
                edb => edb.EditValue,
                vm => vm.Nazwa);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SetChildIndex(…, 0) is applied to the panel, then OK, then Cancel. Each later call moves
        /// its control to the front of the z-order, which leaves both buttons above the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labNazwa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(297, 124);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 124);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.RodzajeBadanSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.edbNazwa);
            this.pnlSzczegoly.Controls.Add(this.labNazwa);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(360, 100);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // edbNazwa
            // 
            this.edbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNazwa.Location = new System.Drawing.Point(62, 37);
            this.edbNazwa.Name = "edbNazwa";
            this.edbNazwa.Size = new System.Drawing.Size(269, 20);
            this.edbNazwa.TabIndex = 1;
            // 
            // labNazwa
            // 
            this.labNazwa.Location = new System.Drawing.Point(20, 40);
            this.labNazwa.Name = "labNazwa";
            this.labNazwa.Size = new System.Drawing.Size(36, 13);
            this.labNazwa.TabIndex = 0;
            this.labNazwa.Text = "Nazwa:";
            // 
            // Form_RodzajeBadanSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "Form_RodzajeBadanSzczegoly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rodzaj badania";
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }

    #endregion // Methods
}
