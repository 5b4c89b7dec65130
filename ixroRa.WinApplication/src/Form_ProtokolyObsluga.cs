/*
 * Shows a small fixed-size dialog of print options for one protocol passed in through Initialize.
 * The protocol's state enables or disables the reprint and mark-as-not-printed buttons, and the
 * form exposes that protocol and two events through IProtokolyObslugaView. Each action button
 * raises its event through WywolajZdarzenie and closes the dialog with its own DialogResult only
 * when that call succeeds, so the caller can tell Retry (reprint), OK (marked) and Cancel (closed)
 * apart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Formularz do obsługi wybranego protokołu przekazania/zwrotu/likwidacyjnego.
    /// </summary>
    [Presenter(typeof(ProtokolyObslugaPresenter))]
    public sealed class Form_ProtokolyObsluga : Form_Bazowa, IProtokolyObslugaView
    {
        /// <summary>
        /// Protocol handled by this dialog; it is set in Initialize and read back through the
        /// interface property.
        /// </summary>
        Protokol _Protokol;

        public Form_ProtokolyObsluga()
        {
            InitializeComponent();
        }

        public override void Initialize(object parameter)
        {
            base.Initialize(parameter);

            // The parameter must be a ProtokolyObslugaParametry; with any other type or null,
            // postac is null and the next line throws.
            ProtokolyObslugaParametry postac = parameter as ProtokolyObslugaParametry;
            _Protokol = postac.Protokol;

            btnDrukuj.Enabled = _Protokol.DostepnyWydruk();
            // Marking as not printed is offered only for a protocol already flagged as printed.
            btnOznacz.Enabled = _Protokol.Wydrukowany;
        }

        #region IProtokolyObslugaView Members

        /// <summary>
        /// Explicit interface events keep their handlers in private events, so the click handlers
        /// below can pass them to WywolajZdarzenie.
        /// </summary>
        event Action IProtokolyObslugaView.OnDrukuj
        {
            add { _OnDrukuj += value; }
            remove { _OnDrukuj -= value; }
        }
        private event Action _OnDrukuj;

        event Action IProtokolyObslugaView.OnOznaczJakoNiewydrukowany
        {
            add { _OnOznaczJakoNiewydrukowany += value; }
            remove { _OnOznaczJakoNiewydrukowany -= value; }
        }
        private event Action _OnOznaczJakoNiewydrukowany;

        Protokol IProtokolyObslugaView.Protokol
        {
            get { return _Protokol; }
        }
        #endregion

        #region Metody zdarzeniowe formularza
        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            // If raising the event reports failure, the dialog stays open and no DialogResult is
            // set.
            if (WywolajZdarzenie(_OnDrukuj) == false) return;
            // Setting DialogResult on a modal form closes it; Retry marks the reprint path for the
            // caller.
            DialogResult = DialogResult.Retry;
        }

        private void btnOznacz_Click(object sender, EventArgs e)
        {
            if (WywolajZdarzenie(_OnOznaczJakoNiewydrukowany) == false) return;
            // OK marks the mark-as-not-printed path, distinct from Cancel, which the close button
            // and Escape give.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnDrukuj;
        private DevExpress.XtraEditors.SimpleButton btnOznacz;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ProtokolyObsluga));
            this.btnDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnOznacz = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnDrukuj
            // 
            this.btnDrukuj.Image = ((System.Drawing.Image)(resources.GetObject("btnDrukuj.Image")));
            this.btnDrukuj.Location = new System.Drawing.Point(12, 12);
            this.btnDrukuj.Name = "btnDrukuj";
            this.btnDrukuj.Size = new System.Drawing.Size(164, 60);
            this.btnDrukuj.TabIndex = 0;
            this.btnDrukuj.Text = "Drukuj ponownie\r\nprotokół";
            this.btnDrukuj.Click += new System.EventHandler(this.btnDrukuj_Click);
            // 
            // btnOznacz
            // 
            this.btnOznacz.Image = ((System.Drawing.Image)(resources.GetObject("btnOznacz.Image")));
            this.btnOznacz.Location = new System.Drawing.Point(12, 78);
            this.btnOznacz.Name = "btnOznacz";
            this.btnOznacz.Size = new System.Drawing.Size(164, 54);
            this.btnOznacz.TabIndex = 1;
            this.btnOznacz.Text = "Oznacz jako\r\nniewydrukowany";
            this.btnOznacz.Click += new System.EventHandler(this.btnOznacz_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Image = ((System.Drawing.Image)(resources.GetObject("btnZamknij.Image")));
            this.btnZamknij.Location = new System.Drawing.Point(12, 138);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(164, 54);
            this.btnZamknij.TabIndex = 2;
            this.btnZamknij.Text = "Zamknij";
            // 
            // Form_ProtokolyObsluga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(189, 206);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnOznacz);
            this.Controls.Add(this.btnDrukuj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(205, 245);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(205, 245);
            this.Name = "Form_ProtokolyObsluga";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opcje wydruku";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
