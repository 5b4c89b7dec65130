/*
 * Hosts the insurer list user control above a Zamknij button in a resizable, centred window.
 * TowarzystwaUbezpieczenioweViewModel is attached through the base binding setup, and the form
 * adds no bindings of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class Form_TowarzystwaUbezpieczeniowe : DXForm
    {
        private IContainer components;
        private SimpleButton btnZamknij;
        private UC_TowarzystwaUbezpieczenioweLista ucTowarzystwaUbezpieczenioweLista;

        public Form_TowarzystwaUbezpieczeniowe()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            base.InitializeBindings<TowarzystwaUbezpieczenioweViewModel>();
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
        /// Zamknij carries DialogResult.Cancel and is also the form's CancelButton, so when the
        /// form is shown modally, clicking it or pressing Esc closes the form with a Cancel result.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnZamknij = new SimpleButton();
            this.ucTowarzystwaUbezpieczenioweLista = new UC_TowarzystwaUbezpieczenioweLista();
            ((ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(TowarzystwaUbezpieczenioweViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnZamknij.DialogResult = DialogResult.Cancel;
            this.btnZamknij.Location = new Point(698, 229);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucTowarzystwaUbezpieczenioweLista
            // 
            this.ucTowarzystwaUbezpieczenioweLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ucTowarzystwaUbezpieczenioweLista.Location = new Point(0, 0);
            this.ucTowarzystwaUbezpieczenioweLista.Name = "ucTowarzystwaUbezpieczenioweLista";
            this.ucTowarzystwaUbezpieczenioweLista.Padding = new Padding(8);
            this.ucTowarzystwaUbezpieczenioweLista.Size = new Size(794, 228);
            this.ucTowarzystwaUbezpieczenioweLista.TabIndex = 0;
            // 
            // Form_TowarzystwaUbezpieczeniowe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new Size(794, 261);
            this.Controls.Add(this.ucTowarzystwaUbezpieczenioweLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new Size(804, 293);
            this.Name = "Form_TowarzystwaUbezpieczeniowe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Towarzystwa ubezpieczeniowe";
            ((ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
