/*
 * Places a filter panel above a list of SElement rows; this class only creates and positions the
 * two child controls and adds no logic of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
 
namespace ixroRa.WinApplication
{
    [Controller(typeof(SElementowPrzegladController))]
    public sealed class UC_SElementowPrzeglad : UC_Bazowa
    {
        private System.ComponentModel.IContainer components;
        private UC_SElementowFiltr uc_SElementowFiltr;
        private UC_SElementowLista uc_SElementowLista;
 
        // konstruktor
        public UC_SElementowPrzeglad()
        {
            InitializeComponent();
        }
 
        #region UC_Bazowa
        protected override void OnFormLoad()
        {
 
        }
        #endregion
 
        #region InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        /// <summary>
        /// The list starts at y=109, just below the filter's 105-pixel design height, and is
        /// anchored on all sides so it takes up any resizing; its top stays fixed even though the
        /// filter auto-sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.uc_SElementowFiltr = new ixroRa.WinApplication.UC_SElementowFiltr();
            this.uc_SElementowLista = new ixroRa.WinApplication.UC_SElementowLista();
            this.SuspendLayout();
            // 
            // uc_SElementowFiltr
            // 
            this.uc_SElementowFiltr.AutoSize = true;
            this.uc_SElementowFiltr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uc_SElementowFiltr.Location = new System.Drawing.Point(0, 0);
            this.uc_SElementowFiltr.Name = "uc_SElementowFiltr";
            this.uc_SElementowFiltr.Size = new System.Drawing.Size(710, 105);
            this.uc_SElementowFiltr.TabIndex = 0;
            //
            // uc_SElementowLista
            //
            this.uc_SElementowLista.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_SElementowLista.Location = new System.Drawing.Point(0, 109);
            this.uc_SElementowLista.Name = "uc_SElementowLista";
            this.uc_SElementowLista.Size = new System.Drawing.Size(717, 388);
            this.uc_SElementowLista.TabIndex = 1;
            // 
            // UC_SElementowPrzeglad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_SElementowLista);
            this.Controls.Add(this.uc_SElementowFiltr);
            this.MinimumSize = new System.Drawing.Size(720, 500);
            this.Name = "UC_SElementowPrzeglad";
            this.Size = new System.Drawing.Size(720, 500);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
