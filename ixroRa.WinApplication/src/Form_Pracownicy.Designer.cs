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
    partial class Form_Pracownicy
    {
        private System.ComponentModel.IContainer components = null;
        private ixroRa.WinApplication.UC_PracownicyLista ucPracownicyLista;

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
            this.ucPracownicyLista = new ixroRa.WinApplication.UC_PracownicyLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            //
            // mvvmContext
            //
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.PracownicyViewModel);
            //
            // ucPracownicyLista
            //
            this.ucPracownicyLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPracownicyLista.Location = new System.Drawing.Point(0, 0);
            this.ucPracownicyLista.Name = "ucPracownicyLista";
            this.ucPracownicyLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucPracownicyLista.Size = new System.Drawing.Size(790, 468);
            this.ucPracownicyLista.TabIndex = 0;
            //
            // Form_Pracownicy
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 468);
            this.Controls.Add(this.ucPracownicyLista);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Form_Pracownicy";
            this.Text = "Pracownicy";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
