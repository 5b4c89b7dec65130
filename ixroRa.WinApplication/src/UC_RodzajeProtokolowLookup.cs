/*
 * Wraps one DevExpress LookUpEdit so the view can list protocol kinds and read or change the
 * chosen kind by its Guid. WyswietlRodzajeProtokolow binds a RodzajeProtokolow list as the data
 * source and preselects its first item; IdRodzaju and IloscRodzajowProtokolow both work off that
 * bound list and the editor's value, so they depend on that call having happened.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System.Collections;

namespace ixroRa.WinApplication
{
    [Presenter(typeof(RodzajeProtokolowLookupPresenter))]
    public sealed class UC_RodzajeProtokolowLookup : UC_Bazowa, IRodzajeProtokolowLookupView
    {
        private IContainer components;
        /// <summary>
        /// Because ValueMember is IdRodzaju, EditValue carries the selected kind's Guid rather than
        /// its displayed Symbol.
        /// </summary>
        private LookUpEdit cmbRodzajProtokolu;

        public UC_RodzajeProtokolowLookup()
        {
            InitializeComponent();
        }

        #region - Overrides -

        protected override void OnFormLoad()
        {
            // Rejestracja kontrolek
            this.RejestrujKontrolke("056", cmbRodzajProtokolu);
        }

        #endregion - Overrides -

        #region - IRodzajeProtokolowLookupView -

        Guid IRodzajeProtokolowLookupView.IdRodzaju
        {
            get
            {
                // With nothing selected, EditValue is null and unboxing it to Guid throws, so read
                // this only after a non-empty list is bound.
                return (Guid)cmbRodzajProtokolu.EditValue;
            }
            set
            {
                RodzajeProtokolow rodzajeProtokolow = (RodzajeProtokolow)cmbRodzajProtokolu.Properties.DataSource;
                // Only ids present in the bound list are accepted; any other value, or any value
                // before binding, leaves the selection unchanged.
                if (rodzajeProtokolow != null && rodzajeProtokolow.Any(r => r.IdRodzaju == value))
                {
                    cmbRodzajProtokolu.EditValue = value;
                }
            }
        }

        int IRodzajeProtokolowLookupView.IloscRodzajowProtokolow
        {
            get
            {
                if (cmbRodzajProtokolu.Properties.DataSource != null)
                {
                    // Returns 0 before binding; after binding, say, five kinds it returns 5, read
                    // via IList.
                    return (cmbRodzajProtokolu.Properties.DataSource as IList).Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        void IRodzajeProtokolowLookupView.WyswietlRodzajeProtokolow(RodzajeProtokolow rodzajeProtokolow)
        {
            cmbRodzajProtokolu.Properties.DataSource = rodzajeProtokolow;

            // With zero items nothing is selected here and an older EditValue may linger.
            if (rodzajeProtokolow.Count > 0)
            {
                cmbRodzajProtokolu.EditValue = rodzajeProtokolow[0].IdRodzaju;
            }
        }

        #endregion - IRodzajeProtokolowLookupView -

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
        /// Box text comes from Symbol, the 400-wide popup shows Symbol and Nazwa without a header,
        /// and the stored value is IdRodzaju.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbRodzajProtokolu = new LookUpEdit();
            ((ISupportInitialize)(this.cmbRodzajProtokolu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbRodzajProtokolu
            // 
            this.cmbRodzajProtokolu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbRodzajProtokolu.Location = new Point(0, 0);
            this.cmbRodzajProtokolu.Name = "cmbRodzajProtokolu";
            this.cmbRodzajProtokolu.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbRodzajProtokolu.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Symbol", ""),
            new LookUpColumnInfo("Nazwa", "", 60, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default)});
            this.cmbRodzajProtokolu.Properties.DisplayMember = "Symbol";
            this.cmbRodzajProtokolu.Properties.NullText = "";
            this.cmbRodzajProtokolu.Properties.PopupWidth = 400;
            this.cmbRodzajProtokolu.Properties.ShowHeader = false;
            this.cmbRodzajProtokolu.Properties.ValueMember = "IdRodzaju";
            this.cmbRodzajProtokolu.Size = new Size(100, 20);
            this.cmbRodzajProtokolu.TabIndex = 0;
            // 
            // UC_RodzajeProtokolowLookup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmbRodzajProtokolu);
            this.Name = "UC_RodzajeProtokolowLookup";
            this.Size = new Size(100, 20);
            ((ISupportInitialize)(this.cmbRodzajProtokolu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion - Component Designer generated code -
    }
}
