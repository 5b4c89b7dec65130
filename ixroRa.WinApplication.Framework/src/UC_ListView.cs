/*
 * A DevExpress user control with a right-docked panel of five action buttons (browse, edit, add,
 * delete, select), which a derived list view connects to a ListViewModel through MVVM bindings.
 * Derived classes call one InitializeBindings overload. The basic overload binds each button's
 * command and visibility and sends the parent form's FormClosing to the view model. The tree-list
 * and grid overloads add the data source and two-way selection sync. The tree passed in is kept so
 * busy periods can pause its redraw.
 */
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Formatka służąca do przeglądania obiektu <typeparam name="TEntity">TEntity</typeparam>
    /// </summary>
    public class UC_ListView : DXUserControl
    {
        public UC_ListView()
        {
            InitializeComponent();
        }

        DevExpress.XtraTreeList.TreeList _TreeList;
        DevExpress.XtraGrid.Columns.GridColumn _GridColumnLp;

        /// <summary>
        /// Only a tree list registered through the tree overload is frozen. Each true must be
        /// followed by a false so BeginUpdate and EndUpdate stay paired, or the tree stays frozen.
        /// </summary>
        protected override void IsBusyChanged(bool isBusy)
        {
            base.IsBusyChanged(isBusy);

            if (_TreeList != null)
            {
                if (isBusy)
                    _TreeList.BeginUpdate();
                else
                    _TreeList.EndUpdate();
            }
        }

        /// <summary>
        /// ParentForm is read when the binding is made, so this must run after the control has been
        /// placed on a form.
        /// </summary>
        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel, TEntity>()
            where TViewModel : ListViewModel<TEntity>
            where TEntity : class
        {
            var result = InitializeBindings<TViewModel>();

            result.BindCommand(btnPrzegladaj, vm => vm.Przegladaj());
            result.BindCommand(btnEdytuj, vm => vm.Edytuj());
            result.BindCommand(btnDodaj, vm => vm.Dodaj());
            result.BindCommand(btnUsun, vm => vm.Usun());
            result.BindCommand(btnWybierz, vm => vm.Wybierz());

            result.SetBinding(btnPrzegladaj, btn => btn.Visible, vm => vm.EnableBrowse);
            result.SetBinding(btnEdytuj, btn => btn.Visible, vm => vm.EnableEdits);
            result.SetBinding(btnDodaj, btn => btn.Visible, vm => vm.EnableInserts);
            result.SetBinding(btnUsun, btn => btn.Visible, vm => vm.EnableDeletes);
            result.SetBinding(btnWybierz, btn => btn.Visible, vm => vm.EnableSelection);

            result
                .WithEvent<FormClosingEventArgs>(ParentForm, nameof(ParentForm.FormClosing))
                .EventToCommand(vm => vm.OnClosing(null));

            return result;
        }

        /// <summary>
        /// The tree is stored before the shared bindings are made, so IsBusyChanged can reach it.
        /// </summary>
        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel, TEntity>(TreeList treeList, Func<TEntity, object> fnGetKeyID)
            where TViewModel : ListViewModel<TEntity>
            where TEntity : class
        {
            _TreeList = treeList;

            var result = InitializeBindings<TViewModel, TEntity>();

            result
                .SetBinding(treeList, tree => tree.DataSource, vm => vm.EntityList);

            // Focusing a node pushes its record into SelectedEntity. A record that is not a
            // TEntity arrives as null. In the other direction, a view-model entity is found again
            // by the key from fnGetKeyID, and a null entity clears the focus.
            result
                .WithEvent<TreeList, FocusedNodeChangedEventArgs>(treeList, nameof(treeList.FocusedNodeChanged))
                .SetBinding(vm => vm.SelectedEntity,
                    args => treeList.GetDataRecordByNode(args.Node) as TEntity,
                    (tree, entity) =>
                    {
                        tree.FocusedNode = (entity == null) ? null : tree.FindNodeByKeyID(fnGetKeyID(entity));
                    });

            return result;
        }

        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel, TEntity>(ColumnView gvList)
            where TViewModel : ListViewModel<TEntity>
            where TEntity : class
        {
            var result = InitializeBindings<TViewModel, TEntity>();

            result
                .DbgBinding(gvList.GridControl, vm => vm.EntityList);

            result
                .DbgBinding(gvList, vm => vm.SelectedEntity);

            result
                .SetBinding(gvList.OptionsSelection, options => options.MultiSelect, vm => vm.MultiSelect);

            result
                .EnterKeyToCommand(gvList, vm => vm.Wybierz());

            // Selected row handles are mapped to row objects, so a row that is not a TEntity
            // appears as null in the list. When writing back, BeginSelection and EndSelection
            // batch the changes, and finally keeps EndSelection paired if FindRow or SelectRow
            // throws. A null list only clears the selection.
            result
                .WithEvent<ColumnView, DevExpress.Data.SelectionChangedEventArgs>(gvList, nameof(gvList.SelectionChanged))
                .SetBinding(
                    vm => vm.SelectedEntities,
                    args => gvList.GetSelectedRows().Select(rowHandle => gvList.GetRow(rowHandle) as TEntity).ToList(),
                    (gv, selectedEntities) =>
                    {
                        gv.BeginSelection();
                        try
                        {
                            gv.ClearSelection();

                            if (selectedEntities != null)
                                foreach (TEntity entity in selectedEntities)
                                {
                                    gv.SelectRow(gv.FindRow(entity));
                                }
                        }
                        finally
                        {
                            gv.EndSelection();
                        }
                    });

            // The search runs only while no column is stored. If two grids are passed in, only the
            // first one with a column named gridColumnLp gets the display-text handler.
            if (_GridColumnLp == null)
            {
                foreach (GridColumn gridColumn in gvList.Columns)
                    if (gridColumn.Name == "gridColumnLp")
                    {
                        _GridColumnLp = gridColumn;
                        gvList.CustomColumnDisplayText += DXGridView_CustomColumnDisplayTextLp;
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Only the stored column's text is replaced. Every other column keeps its normal display
        /// text.
        /// </summary>
        void DXGridView_CustomColumnDisplayTextLp(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == _GridColumnLp)
                e.DisplayText = DevExpressExtensions.DravodorExtension_Lp(e);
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
        /// Browse, edit, add and delete sit top-right at y 0, 31, 62 and 93, which is a 25-pixel
        /// height plus a 6-pixel gap. Select is docked to the bottom and starts hidden. The
        /// visibility bindings later override every button's Visible value.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrzegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodaj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();

            this.pnlBtns.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBtns.Controls.Add(this.btnWybierz);
            this.pnlBtns.Controls.Add(this.btnPrzegladaj);
            this.pnlBtns.Controls.Add(this.btnUsun);
            this.pnlBtns.Controls.Add(this.btnEdytuj);
            this.pnlBtns.Controls.Add(this.btnDodaj);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBtns.Location = new System.Drawing.Point(677, 8);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(95, 424);
            this.pnlBtns.TabIndex = 0;

            this.btnWybierz.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnWybierz.Location = new System.Drawing.Point(8, 399);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(87, 25);
            this.btnWybierz.TabIndex = 4;
            this.btnWybierz.Text = "Wybierz";
            this.btnWybierz.Visible = false;

            this.btnPrzegladaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrzegladaj.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.preview_16x16;
            this.btnPrzegladaj.Location = new System.Drawing.Point(8, 0);
            this.btnPrzegladaj.Name = "btnPrzegladaj";
            this.btnPrzegladaj.Size = new System.Drawing.Size(87, 25);
            this.btnPrzegladaj.TabIndex = 0;
            this.btnPrzegladaj.Text = "&Przegladaj";

            this.btnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsun.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.deletelist_16x16;
            this.btnUsun.Location = new System.Drawing.Point(8, 93);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(87, 25);
            this.btnUsun.TabIndex = 3;
            this.btnUsun.Text = "&Usuń";

            this.btnEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdytuj.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.edit_16x16;
            this.btnEdytuj.Location = new System.Drawing.Point(8, 31);
            this.btnEdytuj.Name = "btnEdytuj";
            this.btnEdytuj.Size = new System.Drawing.Size(87, 25);
            this.btnEdytuj.TabIndex = 1;
            this.btnEdytuj.Text = "&Edytuj";

            this.btnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDodaj.ImageOptions.Image = global::ixroRa.WinApplication.Framework.Properties.Resources.addfile_16x16;
            this.btnDodaj.Location = new System.Drawing.Point(8, 62);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(87, 25);
            this.btnDodaj.TabIndex = 2;
            this.btnDodaj.Text = "&Dodaj";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlBtns);
            this.Name = "UC_ListView";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(780, 440);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.SimpleButton btnUsun;
        protected DevExpress.XtraEditors.SimpleButton btnDodaj;
        protected DevExpress.XtraEditors.SimpleButton btnEdytuj;
        protected DevExpress.XtraEditors.SimpleButton btnPrzegladaj;
        protected DevExpress.XtraEditors.PanelControl pnlBtns;
        public DevExpress.XtraEditors.SimpleButton btnWybierz;
    }
}
