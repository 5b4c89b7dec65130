/*
 * Builds a detail dialog with one labelled text box for Uwagi, tied to the Uwagi property of
 * SrodkiTransportuSzczegolyViewModel through the base class's binding helper. InitializeComponent
 * also moves the inherited OK and cancel buttons and gives them icons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class Form_SrodkiTransportuSzczegoly : DXDetailForm
    {
        private IContainer components;
        private PanelControl pnlSrodekTransp;
        private LabelControl labUwagi;
        private TextEdit edbUwagi;

        public Form_SrodkiTransportuSzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            base.InitializeBindings<SrodkiTransportuSzczegolyViewModel>()
                .SetBinding(edbUwagi, edb => edb.EditValue, vm => vm.Uwagi);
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
        /// Each SetChildIndex call near the end moves its control to index 0. The panel is moved
        /// last, so it ends up front-most in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSrodekTransp = new PanelControl();
            this.edbUwagi = new TextEdit();
            this.labUwagi = new LabelControl();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((ISupportInitialize)(this.pnlSrodekTransp)).BeginInit();
            this.pnlSrodekTransp.SuspendLayout();
            ((ISupportInitialize)(this.edbUwagi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new Point(497, 131);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = Properties.Resources.iconsetsymbols3_16x16;
            this.btnOK.Location = new Point(416, 131);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(SrodkiTransportuSzczegolyViewModel);
            // 
            // pnlSrodekTransp
            // 
            this.pnlSrodekTransp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSrodekTransp.Controls.Add(this.edbUwagi);
            this.pnlSrodekTransp.Controls.Add(this.labUwagi);
            this.pnlSrodekTransp.Location = new Point(12, 12);
            this.pnlSrodekTransp.Name = "pnlSrodekTransp";
            this.pnlSrodekTransp.Size = new Size(560, 106);
            this.pnlSrodekTransp.TabIndex = 0;
            // 
            // edbUwagi
            // 
            this.edbUwagi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edbUwagi.Location = new Point(61, 33);
            this.edbUwagi.Name = "edbUwagi";
            this.edbUwagi.Size = new Size(472, 20);
            this.edbUwagi.TabIndex = 1;
            // 
            // labUwagi
            // 
            this.labUwagi.Location = new Point(22, 36);
            this.labUwagi.Name = "labUwagi";
            this.labUwagi.Size = new Size(33, 13);
            this.labUwagi.TabIndex = 0;
            this.labUwagi.Text = "Uwagi:";
            // 
            // Form_SrodkiTransportuSzczegoly
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(584, 168);
            this.Controls.Add(this.pnlSrodekTransp);
            this.MinimumSize = new Size(594, 200);
            this.Name = "Form_SrodkiTransportuSzczegoly";
            this.Text = "Środek transportu";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSrodekTransp, 0);
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.mvvmContext)).EndInit();
            ((ISupportInitialize)(this.pnlSrodekTransp)).EndInit();
            this.pnlSrodekTransp.ResumeLayout(false);
            this.pnlSrodekTransp.PerformLayout();
            ((ISupportInitialize)(this.edbUwagi.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
