#pragma warning disable

namespace ixroRa.WinApplication
{
    partial class Form_HistoriaLogowanSzczegoly
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList treeListPrawa;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli należy usunąć zarządzane zasoby; fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeListPrawa = new DevExpress.XtraTreeList.TreeList();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOdczyt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZmiana = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDodawanie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUsuwanie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWykonanie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrawa)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(483, 280);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(564, 280);
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ViewModels.HistoriaLogowanSzczegolyViewModel);
            // 
            // treeListColumnNazwa
            // 
            treeListColumnNazwa.Caption = "Nazwa";
            treeListColumnNazwa.FieldName = "Nazwa";
            treeListColumnNazwa.MinWidth = 33;
            treeListColumnNazwa.Name = "treeListColumnNazwa";
            treeListColumnNazwa.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            treeListColumnNazwa.Visible = true;
            treeListColumnNazwa.VisibleIndex = 0;
            // 
            // treeListColumnOdczyt
            // 
            treeListColumnOdczyt.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumnOdczyt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumnOdczyt.Caption = "Odczyt";
            treeListColumnOdczyt.FieldName = "Odczyt";
            treeListColumnOdczyt.Name = "treeListColumnOdczyt";
            treeListColumnOdczyt.OptionsColumn.FixedWidth = true;
            treeListColumnOdczyt.Visible = true;
            treeListColumnOdczyt.VisibleIndex = 2;
            treeListColumnOdczyt.Width = 65;
            // 
            // treeListColumnZmiana
            // 
            treeListColumnZmiana.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumnZmiana.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumnZmiana.Caption = "Zmiana";
            treeListColumnZmiana.FieldName = "Zmiana";
            treeListColumnZmiana.Name = "treeListColumnZmiana";
            treeListColumnZmiana.OptionsColumn.FixedWidth = true;
            treeListColumnZmiana.Visible = true;
            treeListColumnZmiana.VisibleIndex = 3;
            treeListColumnZmiana.Width = 65;
            // 
            // treeListColumnDodawanie
            // 
            treeListColumnDodawanie.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumnDodawanie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumnDodawanie.Caption = "Dodawanie";
            treeListColumnDodawanie.FieldName = "Dodawanie";
            treeListColumnDodawanie.Name = "treeListColumnDodawanie";
            treeListColumnDodawanie.OptionsColumn.FixedWidth = true;
            treeListColumnDodawanie.Visible = true;
            treeListColumnDodawanie.VisibleIndex = 4;
            treeListColumnDodawanie.Width = 65;
            // 
            // treeListColumnUsuwanie
            // 
            treeListColumnUsuwanie.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumnUsuwanie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumnUsuwanie.Caption = "Usuwanie";
            treeListColumnUsuwanie.FieldName = "Usuwanie";
            treeListColumnUsuwanie.Name = "treeListColumnUsuwanie";
            treeListColumnUsuwanie.OptionsColumn.FixedWidth = true;
            treeListColumnUsuwanie.Visible = true;
            treeListColumnUsuwanie.VisibleIndex = 5;
            treeListColumnUsuwanie.Width = 65;
            // 
            // treeListColumnWykonanie
            // 
            treeListColumnWykonanie.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumnWykonanie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumnWykonanie.Caption = "Wykonanie";
            treeListColumnWykonanie.FieldName = "Wykonanie";
            treeListColumnWykonanie.Name = "treeListColumnWykonanie";
            treeListColumnWykonanie.OptionsColumn.FixedWidth = true;
            treeListColumnWykonanie.Visible = true;
            treeListColumnWykonanie.VisibleIndex = 1;
            treeListColumnWykonanie.Width = 65;
            // 
            // treeListPrawa
            // 
            this.treeListPrawa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListPrawa.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumBlue;
            this.treeListPrawa.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListPrawa.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListPrawa.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListPrawa.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            treeListColumnNazwa,
            treeListColumnOdczyt,
            treeListColumnZmiana,
            treeListColumnDodawanie,
            treeListColumnUsuwanie,
            treeListColumnWykonanie});
            this.treeListPrawa.KeyFieldName = "IdOperacji";
            this.treeListPrawa.Location = new System.Drawing.Point(12, 12);
            this.treeListPrawa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.treeListPrawa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeListPrawa.Name = "treeListPrawa";
            this.treeListPrawa.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeListPrawa.OptionsBehavior.Editable = false;
            this.treeListPrawa.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListPrawa.ParentFieldName = "IdOperacjiNadrz";
            this.treeListPrawa.Size = new System.Drawing.Size(627, 262);
            this.treeListPrawa.TabIndex = 5;
            this.treeListPrawa.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListPrawa_NodeCellStyle);
            this.treeListPrawa.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListPrawa_CustomDrawNodeCell);
            // 
            // Form_HistoriaLogowanSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(651, 317);
            this.Controls.Add(this.treeListPrawa);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Form_HistoriaLogowanSzczegoly";
            this.Text = "Prawa w momencie logowania";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.treeListPrawa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrawa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
