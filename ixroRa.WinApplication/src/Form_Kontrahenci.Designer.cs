using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

namespace ixroRa.WinApplication
{
    partial class Form_Kontrahenci
    {
        private System.ComponentModel.IContainer components = null;
        private ixroRa.WinApplication.UC_KontrahenciLista ucKontrahenciLista;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucKontrahenciLista = new ixroRa.WinApplication.UC_KontrahenciLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            //
            // mvvmContext
            //
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.KontrahenciViewModel);
            //
            // ucKontrahenciLista
            //
            this.ucKontrahenciLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKontrahenciLista.Location = new System.Drawing.Point(0, 0);
            this.ucKontrahenciLista.Name = "ucKontrahenciLista";
            this.ucKontrahenciLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucKontrahenciLista.Size = new System.Drawing.Size(790, 468);
            this.ucKontrahenciLista.TabIndex = 0;
            //
            // Form_Kontrahenci
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 468);
            this.Controls.Add(this.ucKontrahenciLista);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Form_Kontrahenci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontrahenci";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
