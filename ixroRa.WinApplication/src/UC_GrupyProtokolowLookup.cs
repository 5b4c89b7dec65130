/*
 * Wraps one DevExpress LookUpEdit so the view can show protocol groups and get or set the chosen
 * group by Guid. WyswietlGrupyProtokolow binds the list and preselects its first entry; IdGrupy
 * and IloscGrupProtokolow read that same data source and edit value, so they depend on a list
 * having been shown first.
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
    [Presenter(typeof(GrupyProtokolowLookupPresenter))]
    public sealed class UC_GrupyProtokolowLookup : UC_Bazowa, IGrupyProtokolowLookupView
    {
        private IContainer components;
        /// <summary>
        /// EditValue holds the chosen row's IdGrupy Guid, since InitializeComponent sets
        /// ValueMember to IdGrupy.
        /// </summary>
        private LookUpEdit cmbGrupaProtokolu;

        public UC_GrupyProtokolowLookup()
        {
            InitializeComponent();
        }

        #region - Overrides -

        protected override void OnFormLoad()
        {
            // Rejestracja kontrolek
            this.RejestrujKontrolke("055", cmbGrupaProtokolu);
        }

        #endregion - Overrides -

        #region - IGrupyProtokolowLookupView -

        Guid IGrupyProtokolowLookupView.IdGrupy
        {
            get
            {
                // Unboxes directly, so a selection must exist: before a non-empty list is shown
                // EditValue is null and this cast throws.
                return (Guid)cmbGrupaProtokolu.EditValue;
            }
            set
            {
                GrupyProtokolow grupyProtokolow = (GrupyProtokolow)cmbGrupaProtokolu.Properties.DataSource;
                // An id missing from the bound list is ignored and the previous selection stays;
                // with no list bound, every value is dropped.
                if (grupyProtokolow != null && grupyProtokolow.Any(g => g.IdGrupy == value))
                {
                    cmbGrupaProtokolu.EditValue = value;
                }
            }
        }

        int IGrupyProtokolowLookupView.IloscGrupProtokolow
        {
            get
            {
                if (cmbGrupaProtokolu.Properties.DataSource != null)
                {
                    // Counts through IList, so the bound list must implement it; three groups
                    // shown gives 3.
                    return (cmbGrupaProtokolu.Properties.DataSource as IList).Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        void IGrupyProtokolowLookupView.WyswietlGrupyProtokolow(GrupyProtokolow grupyProtokolow)
        {
            cmbGrupaProtokolu.Properties.DataSource = grupyProtokolow;

            // An empty list leaves EditValue as it was, so an id from an earlier list can remain;
            // otherwise index 0 is selected.
            if (grupyProtokolow.Count > 0)
            {
                cmbGrupaProtokolu.EditValue = grupyProtokolow[0].IdGrupy;
            }
        }

        #endregion - IGrupyProtokolowLookupView -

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
        /// The box shows Symbol, and the header-less popup lists Symbol and Nazwa;
        /// BeginInit/EndInit make the property changes apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbGrupaProtokolu = new LookUpEdit();
            ((ISupportInitialize)(this.cmbGrupaProtokolu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbGrupaProtokolu
            // 
            this.cmbGrupaProtokolu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbGrupaProtokolu.Location = new Point(0, 0);
            this.cmbGrupaProtokolu.Name = "cmbGrupaProtokolu";
            this.cmbGrupaProtokolu.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbGrupaProtokolu.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Symbol", ""),
            new LookUpColumnInfo("Nazwa", "", 60, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default)});
            this.cmbGrupaProtokolu.Properties.DisplayMember = "Symbol";
            this.cmbGrupaProtokolu.Properties.NullText = "";
            this.cmbGrupaProtokolu.Properties.PopupWidth = 400;
            this.cmbGrupaProtokolu.Properties.ShowHeader = false;
            this.cmbGrupaProtokolu.Properties.ValueMember = "IdGrupy";
            this.cmbGrupaProtokolu.Size = new Size(100, 20);
            this.cmbGrupaProtokolu.TabIndex = 0;
            // 
            // UC_GrupyProtokolowLookup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmbGrupaProtokolu);
            this.Name = "UC_GrupyProtokolowLookup";
            this.Size = new Size(100, 20);
            ((ISupportInitialize)(this.cmbGrupaProtokolu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion - Component Designer generated code -
    }
}
