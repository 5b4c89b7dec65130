/*
 * Wraps one DevExpress LookUpEdit that lists virtual warehouses and reports the chosen one's Guid.
 * WyswietlListeWirtualnychMagazynow binds the list and preselects its first entry; each change of
 * the editor's value, including that preselection, raises OnWybranoWirtualnyMagazyn so subscribers
 * can read IdWirtualnegoMagazynu.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [Presenter(typeof(WirtualneMagazynyLookupPresenter))]
    public sealed class UC_WirtualneMagazynyLookup : UC_Bazowa, IWirtualneMagazynyLookupView
    {
        private IContainer components;
        /// <summary>
        /// EditValue holds IdWirtualnegoMagazynu of the chosen row, per ValueMember.
        /// </summary>
        private LookUpEdit cmbWirtualnyMagazyn;

        public UC_WirtualneMagazynyLookup()
        {
            InitializeComponent();
        }

        #region - Overrides -

        protected override void OnFormLoad()
        {
            
        }

        #endregion - Overrides -

        #region - IWirtualneMagazynyLookupView -

        int IWirtualneMagazynyLookupView.IloscWirtualnychMagazynow
        {
            get
            {
                if (cmbWirtualnyMagazyn.Properties.DataSource != null)
                {
                    // Yields 0 before any list is bound; four warehouses bound gives 4.
                    return (cmbWirtualnyMagazyn.Properties.DataSource as IList).Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        Guid? IWirtualneMagazynyLookupView.IdWirtualnegoMagazynu
        {
            // Nullable, so with nothing chosen this returns null instead of throwing.
            get { return (Guid?)cmbWirtualnyMagazyn.EditValue; }
        }

        void IWirtualneMagazynyLookupView.WyswietlListeWirtualnychMagazynow(WirtualneMagazyny wirtualneMagazyny)
        {
            cmbWirtualnyMagazyn.Properties.DataSource = wirtualneMagazyny;

            // An empty list selects nothing here, so no change event comes from this call.
            if (wirtualneMagazyny.Count > 0)
            {
                cmbWirtualnyMagazyn.EditValue = wirtualneMagazyny[0].IdWirtualnegoMagazynu;
            }
        }

        #endregion - IWirtualneMagazynyLookupView -

        #region - Public Events -

        /// <summary>
        /// Raised with no arguments; handlers read IdWirtualnegoMagazynu to learn which warehouse
        /// was picked.
        /// </summary>
        public event Action OnWybranoWirtualnyMagazyn;

        #endregion - Public Events -

        #region - Control Events -

        private void cmbWirtualnyMagazyn_EditValueChanged(object sender, EventArgs e)
        {
            // The null check skips raising when no handler is attached.
            if (OnWybranoWirtualnyMagazyn != null)
            {
                OnWybranoWirtualnyMagazyn();
            }
        }

        #endregion - Control Events -

        #region - Component Designer generated code -

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires EditValueChanged to the handler above and shows Nazwa in both box and header-less
        /// popup, up to 20 rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbWirtualnyMagazyn = new LookUpEdit();
            ((ISupportInitialize)(this.cmbWirtualnyMagazyn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbWirtualnyMagazyn
            // 
            this.cmbWirtualnyMagazyn.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbWirtualnyMagazyn.Location = new Point(0, 0);
            this.cmbWirtualnyMagazyn.Name = "cmbWirtualnyMagazyn";
            this.cmbWirtualnyMagazyn.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbWirtualnyMagazyn.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Nazwa", "Nazwa")});
            this.cmbWirtualnyMagazyn.Properties.DisplayMember = "Nazwa";
            this.cmbWirtualnyMagazyn.Properties.DropDownRows = 20;
            this.cmbWirtualnyMagazyn.Properties.NullText = "";
            this.cmbWirtualnyMagazyn.Properties.ShowHeader = false;
            this.cmbWirtualnyMagazyn.Properties.ValueMember = "IdWirtualnegoMagazynu";
            this.cmbWirtualnyMagazyn.Size = new Size(300, 20);
            this.cmbWirtualnyMagazyn.TabIndex = 0;
            this.cmbWirtualnyMagazyn.EditValueChanged += new EventHandler(this.cmbWirtualnyMagazyn_EditValueChanged);
            // 
            // UC_WirtualneMagazynyLookup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmbWirtualnyMagazyn);
            this.Name = "UC_WirtualneMagazynyLookup";
            this.Size = new Size(300, 20);
            ((ISupportInitialize)(this.cmbWirtualnyMagazyn.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion - Component Designer generated code -
    }
}
