/*
 * Shows a report list control above a close button in a resizable window. It registers an
 * EksportXlsDB service and binds EksportXlsDbViewModel through the base form's MVVM hooks.
 */
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework.DAL;
using ixroRa.WinApplication.Framework.Properties;
using System.ComponentModel;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Archiwum raportów XLS przechowywanych w bazie danych.
    /// </summary>
    public class Form_EksportXlsDb : DXForm
    {
        private IContainer components = null;
        private UC_EksportXlsDbLista ucEksportXlsDbLista;
        private SimpleButton btnZamknij;

        public Form_EksportXlsDb()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            this.RegisterService(new EksportXlsDB());
        }

        protected override void InitializeBindings()
        {
            this.InitializeBindings<EksportXlsDbViewModel>();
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
        /// The close button has DialogResult.Cancel and is the form's CancelButton, so a click or
        /// Escape closes the dialog with Cancel. The list is anchored on all sides and the button
        /// bottom-right, so both follow resizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucEksportXlsDbLista = new ixroRa.WinApplication.Framework.UC_EksportXlsDbLista();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mvvmContext
            this.mvvmContext.ViewModelType = typeof(EksportXlsDbViewModel);
            // 
            // ucEksportXlsDbLista
            // 
            this.ucEksportXlsDbLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucEksportXlsDbLista.Location = new System.Drawing.Point(0, 0);
            this.ucEksportXlsDbLista.Name = "ucEksportXlsDbLista";
            this.ucEksportXlsDbLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucEksportXlsDbLista.Size = new System.Drawing.Size(582, 325);
            this.ucEksportXlsDbLista.TabIndex = 0;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Image = Resources.btnZamknij;
            this.btnZamknij.Location = new System.Drawing.Point(487, 327);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // Form_EksportXlsDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.ucEksportXlsDbLista);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "Form_EksportXlsDb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Archiwum";
            this.ResumeLayout(false);
        }

    }
}
