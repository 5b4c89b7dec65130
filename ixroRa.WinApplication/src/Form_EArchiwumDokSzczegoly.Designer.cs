#pragma warning disable

using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    partial class Form_EArchiwumDokSzczegoly
    {
        #region Kod generowany przez Projektanta składników

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtcDok;
        private DevExpress.XtraTab.XtraTabPage tabPliki;
        private UC_EArchiwumPlikiDok ucEArchiwumPlikiDok;
        private DevExpress.XtraTab.XtraTabPage tabAtrybuty;
        private UC_EArchiwumAtrybutyDok ucEArchiwumAtrybutyDok;      
      

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtcDok = new DevExpress.XtraTab.XtraTabControl();
            this.tabPliki = new DevExpress.XtraTab.XtraTabPage();
            this.ucEArchiwumPlikiDok = new UC_EArchiwumPlikiDok();                        
            this.tabAtrybuty = new DevExpress.XtraTab.XtraTabPage();
            this.ucEArchiwumAtrybutyDok = new UC_EArchiwumAtrybutyDok();                        
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDok)).BeginInit();            
            this.xtcDok.SuspendLayout();            
            this.tabPliki.SuspendLayout();          
            this.tabAtrybuty.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.cancel_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(627, 324);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.apply_16x16;
            this.btnOK.Location = new System.Drawing.Point(546, 324);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ViewModels.EArchiwumDokSzczegolyViewModel);
            // 
            // xtcDok
            // 
            this.xtcDok.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcDok.Location = new System.Drawing.Point(12, 12);
            this.xtcDok.Name = "xtcDok";
            this.xtcDok.SelectedTabPage = this.tabPliki;
            this.xtcDok.Size = new System.Drawing.Size(694, 303);
            this.xtcDok.TabIndex = 0;
            this.xtcDok.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPliki,            
            this.tabAtrybuty});
            // 
            // tabPliki
            // 
            this.tabPliki.Controls.Add(this.ucEArchiwumPlikiDok);
            this.tabPliki.Name = "tabPliki";
            this.tabPliki.Size = new System.Drawing.Size(688, 275);
            this.tabPliki.Text = "&1. Pliki";
            // 
            // ucEArchiwumPlikiDok
            // 
            this.ucEArchiwumPlikiDok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEArchiwumPlikiDok.Location = new System.Drawing.Point(0, 0);
            this.ucEArchiwumPlikiDok.Name = "ucEArchiwumPlikiDok";
            this.ucEArchiwumPlikiDok.Padding = new System.Windows.Forms.Padding(8);
            this.ucEArchiwumPlikiDok.Size = new System.Drawing.Size(688, 275);
            this.ucEArchiwumPlikiDok.TabIndex = 0;          
            // 
            // tabAtrybuty
            // 
            this.tabAtrybuty.Controls.Add(this.ucEArchiwumAtrybutyDok);
            this.tabAtrybuty.Name = "tabAtrybuty";
            this.tabAtrybuty.Size = new System.Drawing.Size(688, 275);
            this.tabAtrybuty.Text = "&2. Atrybuty";
            // 
            // ucEArchiwumAtrybutyDok
            // 
            this.ucEArchiwumAtrybutyDok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEArchiwumAtrybutyDok.Location = new System.Drawing.Point(0, 0);
            this.ucEArchiwumAtrybutyDok.Name = "ucEArchiwumAtrybutyDok";
            this.ucEArchiwumAtrybutyDok.Padding = new System.Windows.Forms.Padding(8);
            this.ucEArchiwumAtrybutyDok.Size = new System.Drawing.Size(688, 275);
            this.ucEArchiwumAtrybutyDok.TabIndex = 0;            
            // 
            // Form_EArchiwumDokSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(714, 361);
            this.Controls.Add(this.xtcDok);          
            this.MinimumSize = new System.Drawing.Size(724, 393);
            this.Name = "Form_EArchiwumDokSzczegoly";
            this.Text = "Dokument eArchiwum";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.xtcDok, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDok)).EndInit();            
            this.xtcDok.ResumeLayout(false);           
            this.tabPliki.ResumeLayout(false);           
            this.tabAtrybuty.ResumeLayout(false);
            this.ResumeLayout(false);          
        }
        #endregion
    }
}
