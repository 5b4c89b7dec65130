using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ixroRa.WinApplication.Framework;

using System.ComponentModel;
using DevExpress.Utils.MVVM;
using System.Linq.Expressions;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using DevExpress.XtraTreeList.Columns;

namespace ixroRa.WinApplication {
    public class Form_Organizacje : DXForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TreeList treeListOrganizacje;
        private SimpleButton btnWybierz;
        private System.Windows.Forms.ImageList imgList;
        private SimpleButton btnZamknieteLok;

        public Form_Organizacje ()
        {
            InitializeComponent();

            treeListOrganizacje.RootValue = StaleST.ID_ORGANIZACJI_ROOT;
            treeListOrganizacje.AfterExpand += treeListOrganizacje_AfterExpand;
        }

        private void treeListOrganizacje_AfterExpand ( object sender, NodeEventArgs e )
        {
            treeListOrganizacje.BeginUpdate();
            try {
                foreach ( DevExpress.XtraTreeList.Nodes.TreeListNode nd in e.Node.Nodes ) {
                    var Org = treeListOrganizacje.GetDataRecordByNode(nd) as Organizacja;
                    if ( Org != null ) {
                        nd.HasChildren = Org.MaPotomkow;
                        int level = nd.Level;
                        if ( level > imgList.Images.Count - 1 )
                            level = imgList.Images.Count - 1;
                        nd.ImageIndex = level;
                        nd.SelectImageIndex = level;
                    }
                }
            }
            finally {
                treeListOrganizacje.EndUpdate();
            }
        }

        protected override void IsBusyChanged ( bool isBusy )
        {
            base.IsBusyChanged(isBusy);

            if ( isBusy )
                treeListOrganizacje.BeginUpdate();
            else
                treeListOrganizacje.EndUpdate();
        }

        protected override void InitializeServices ()
        {
            RegisterService(new OrganizacjeDB());
        }

        protected override void InitializeBindings ()
        {
            var fluent = InitializeBindings<OrganizacjeViewModel>();

            fluent.BindCommand(btnWybierz, vm => vm.Wybierz());
            fluent.BindCommand(btnZamknieteLok, vm => vm.WyswietlZamknieteLokStElemStNaStanie());
            fluent.SetBinding(btnZamknieteLok, btn => btn.Visible, vm => vm.ZamknieteLok);

            fluent.SetBinding(treeListOrganizacje, tree => tree.DataSource, vm => vm.Organizacje);

            fluent.WithEvent<TreeList, FocusedNodeChangedEventArgs>(treeListOrganizacje, "FocusedNodeChanged")
                .SetBinding(vm => vm.Organizacja,
                            args => treeListOrganizacje.GetDataRecordByNode(args.Node) as Organizacja,
                            (tree, org) => tree.FocusedNode = org == null ? null : tree.FindNodeByKeyID(org.IdOrganizacji));

            fluent.WithEvent<BeforeExpandEventArgs>(treeListOrganizacje, "BeforeExpand")
                .EventToCommand(vm => vm.DodajPotomkow(default(Organizacja)),
                                args => args.Node.Nodes.Count != 0 ? null : treeListOrganizacje.GetDataRecordByNode(args.Node));

            fluent.SetTrigger(vm => vm.Departamenty,
                              departamenty => {
                                            if ( !departamenty )
                                                imgList.Images.RemoveByKey("Departament.BMP");
                                        });
        }

        private void Form_Organizacje_Load ( object sender, System.EventArgs e )
        {
            // rozwijamy pierwszy poziom

            if ( treeListOrganizacje.AllNodesCount > 0 ) {
                var nd = treeListOrganizacje.Nodes.FirstNode;
                nd.HasChildren = true;
                nd.Expanded = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Organizacje));
            this.btnWybierz = new SimpleButton();
            this.treeListOrganizacje = new DevExpress.XtraTreeList.TreeList();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnZamknieteLok = new SimpleButton ();
            TreeListColumn treeListColumnNazwa = new TreeListColumn();
            TreeListColumn treeListColumnKod = new TreeListColumn();
            TreeListColumn treeListColumnIdKontrahenta = new TreeListColumn();
            SimpleButton btnAnuluj = new SimpleButton ();
            ( (System.ComponentModel.ISupportInitialize)(this.mvvmContext) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.treeListOrganizacje) ).BeginInit();
            this.SuspendLayout();
            // 
            // treeListColumnNazwa
            // 
            treeListColumnNazwa.Caption = "Nazwa";
            treeListColumnNazwa.FieldName = "Nazwa";
            treeListColumnNazwa.MinWidth = 33;
            treeListColumnNazwa.Name = "treeListColumnNazwa";
            treeListColumnNazwa.Visible = true;
            treeListColumnNazwa.VisibleIndex = 0;
            // 
            // treeListColumnKod
            // 
            treeListColumnKod.Caption = "Kod";
            treeListColumnKod.FieldName = "Kod";
            treeListColumnKod.Name = "treeListColumnKod";
            treeListColumnKod.OptionsColumn.FixedWidth = true;
            treeListColumnKod.Visible = true;
            treeListColumnKod.VisibleIndex = 1;
            treeListColumnKod.Width = 80;
            // 
            // treeListColumnIdKontrahenta
            // 
            treeListColumnIdKontrahenta.Caption = "SYNORIX";
            treeListColumnIdKontrahenta.FieldName = "IdKontrahenta";
            treeListColumnIdKontrahenta.Name = "treeListColumnIdKontrahenta";
            treeListColumnIdKontrahenta.OptionsColumn.FixedWidth = true;
            treeListColumnIdKontrahenta.Visible = true;
            treeListColumnIdKontrahenta.VisibleIndex = 2;
            treeListColumnIdKontrahenta.Width = 80;
            // 
            // btnAnuluj
            // 
            btnAnuluj.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Right ) ) );
            btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
            btnAnuluj.Location = new System.Drawing.Point ( 477, 427 );
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Size = new System.Drawing.Size ( 75, 25 );
            btnAnuluj.TabIndex = 2;
            btnAnuluj.Text = "Anuluj";
            // 
            // btnWybierz
            // 
            this.btnWybierz.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Right ) ) );
            this.btnWybierz.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
            this.btnWybierz.Location = new System.Drawing.Point(396, 427);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(75, 25);
            this.btnWybierz.TabIndex = 1;
            this.btnWybierz.Text = "&Wybierz";
            // 
            // treeListOrganizacje
            // 
            this.treeListOrganizacje.Anchor = ( (AnchorStyles)( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
                        | AnchorStyles.Left )
                        | AnchorStyles.Right ) ) );
            this.treeListOrganizacje.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumBlue;
            this.treeListOrganizacje.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListOrganizacje.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListOrganizacje.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListOrganizacje.Columns.AddRange(
                                        new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                                                                                                treeListColumnNazwa,
                                                                                                treeListColumnKod,
                                                                                                treeListColumnIdKontrahenta } );
            this.treeListOrganizacje.KeyFieldName = "IdOrganizacji";
            this.treeListOrganizacje.Location = new System.Drawing.Point(12, 12);
            this.treeListOrganizacje.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.treeListOrganizacje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeListOrganizacje.Name = "treeListOrganizacje";
            this.treeListOrganizacje.OptionsBehavior.Editable = false;
            this.treeListOrganizacje.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListOrganizacje.OptionsFind.AllowIncrementalSearch = true;
            this.treeListOrganizacje.ParentFieldName = "IdOrganizacjiPrzodka";
            this.treeListOrganizacje.SelectImageList = this.imgList;
            this.treeListOrganizacje.Size = new System.Drawing.Size(540, 406);
            this.treeListOrganizacje.TabIndex = 0;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject ( "imgList.ImageStream" ) ) );
            this.imgList.TransparentColor = System.Drawing.Color.White;
            this.imgList.Images.SetKeyName(0, "Firma.BMP");
            this.imgList.Images.SetKeyName(1, "Departament.BMP");
            this.imgList.Images.SetKeyName(2, "Oddzial.BMP");
            this.imgList.Images.SetKeyName(3, "L1.BMP");
            this.imgList.Images.SetKeyName(4, "L2.BMP");
            this.imgList.Images.SetKeyName(5, "L3.BMP");
            this.imgList.Images.SetKeyName(6, "L4.BMP");
            this.imgList.Images.SetKeyName(7, "L5.BMP");
            // 
            // btnZamknieteLok
            // 
            this.btnZamknieteLok.Anchor = ( (AnchorStyles.Left | AnchorStyles.Bottom) );
            this.btnZamknieteLok.Location = new System.Drawing.Point(12, 427);
            this.btnZamknieteLok.Name = "btnZamknieteLok";
            this.btnZamknieteLok.Size = new System.Drawing.Size(369, 25);
            this.btnZamknieteLok.TabIndex = 3;
            this.btnZamknieteLok.Text = "Lokalizacje z wypełnioną datą zamknięcia i ST lub elementami ST na stanie";
            this.btnZamknieteLok.Visible = false;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.OrganizacjeViewModel);
            // 
            // Form_Organizacje
            // 
            this.AcceptButton = this.btnWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = btnAnuluj;
            this.ClientSize = new System.Drawing.Size(564, 461);
            this.Controls.Add(this.btnZamknieteLok);
            this.Controls.Add(this.treeListOrganizacje);
            this.Controls.Add(btnAnuluj);
            this.Controls.Add(this.btnWybierz);
            this.MinimumSize = new System.Drawing.Size(580, 400);
            this.Name = "Form_Organizacje";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Słownik organizacji";
            this.Load += Form_Organizacje_Load;
            ( (System.ComponentModel.ISupportInitialize)(this.mvvmContext) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.treeListOrganizacje) ).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
