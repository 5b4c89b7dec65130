/*
 * Shows GrupaSrodkow records as a lazily loaded tree and lets the user pick one. On load every top
 * node is marked expandable. Expanding a node that has no child nodes yet sends its record to the
 * view model's DodajPotomkow command. After expansion, each child's expand button follows its
 * MaPotomkow flag. The focused node is bound both ways to the view model's GrupaSrodkow.
 */
#region Using Directives

using DevExpress.XtraTreeList.Nodes;

using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Properties;
using ixroRa.WinApplication.ViewModels;

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using GrupySrodkowDB = ixroRa.Common.Models.GrupySrodkowDB;

#endregion

namespace ixroRa.WinApplication
{
	public partial class Form_GrupySrodkow : DXForm
	{
		public Form_GrupySrodkow()
		{
			InitializeComponent();

			// Records whose IdGrupySrPrzodka equals this constant become top-level nodes.
			treeListGrupySrodkow.RootValue = StaleST.ID_GRUPY_SRODKOW_ROOT;
			treeListGrupySrodkow.AfterExpand += treeListGrupySrodkow_AfterExpand;
		}

		/// <summary>
		/// Child nodes with no descendants lose their expand button, while the rest keep it so
		/// their own BeforeExpand can load them; finally guarantees EndUpdate even if a record
		/// lookup throws.
		/// </summary>
		private void treeListGrupySrodkow_AfterExpand(object sender, NodeEventArgs e)
		{
			treeListGrupySrodkow.BeginUpdate();
			try
			{
				foreach (TreeListNode node in e.Node.Nodes)
				{
					GrupaSrodkow entity = treeListGrupySrodkow.GetDataRecordByNode(node) as GrupaSrodkow;
					if (entity != null)
					{
						node.HasChildren = entity.MaPotomkow;
					}
				}
			}
			finally
			{
				treeListGrupySrodkow.EndUpdate();
			}
		}

		protected override void IsBusyChanged(bool isBusy)
		{
			base.IsBusyChanged(isBusy);

			// Each BeginUpdate needs a matching EndUpdate, so this relies on busy notifications
			// alternating true and false.
			if (isBusy)
				treeListGrupySrodkow.BeginUpdate();
			else
				treeListGrupySrodkow.EndUpdate();
		}

		protected override void InitializeServices()
		{
			this.RegisterService(new GrupySrodkowDB());
		}

		protected override void InitializeBindings()
		{
			var fluent = this.InitializeBindings<GrupySrodkowViewModel>();
			fluent.BindCommand(btnWybierz, vm => vm.Wybierz());

			fluent.SetBinding(treeListGrupySrodkow, tree => tree.DataSource, vm => vm.GrupySrodkow);
			// Focusing a node pushes its record to GrupaSrodkow; setting GrupaSrodkow from the
			// view model focuses the node with that IdGrupySr, or clears focus on null.
			fluent.WithEvent<TreeList, FocusedNodeChangedEventArgs>(treeListGrupySrodkow, "FocusedNodeChanged")
					.SetBinding(vm => vm.GrupaSrodkow, args => treeListGrupySrodkow.GetDataRecordByNode(args.Node) as GrupaSrodkow,
						(tree, gs) => tree.FocusedNode = gs == null ? null : tree.FindNodeByKeyID(gs.IdGrupySr));
			// Only a node with no child nodes passes its record; expanding an already loaded node
			// passes null.
			fluent.WithEvent<BeforeExpandEventArgs>(treeListGrupySrodkow, "BeforeExpand")
					.EventToCommand(vm => vm.DodajPotomkow(null), args => args.Node.Nodes.Count == 0 ? treeListGrupySrodkow.GetDataRecordByNode(args.Node) : null);
		}

		private void treeListGrupySrodkow_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
		{
			GrupaSrodkow grupaSrodkow = treeListGrupySrodkow.GetDataRecordByNode(e.Node) as GrupaSrodkow;
			if (grupaSrodkow != null)
			{
				// A null Ikona falls back to image 0 of imgList; otherwise the bytes are decoded
				// on every draw, and Handled suppresses the default image.
				if (grupaSrodkow.Ikona == null)
				{
					imgList.Draw(e.Graphics, e.SelectImageLocation, 0);
					e.Handled = true;
				}
				else
				{
					using (MemoryStream stream = new MemoryStream(grupaSrodkow.Ikona))
					{
						using (Image image = Image.FromStream(stream))
						{
							e.Graphics.DrawImage(image, e.SelectImageLocation);
							e.Handled = true;
						}
					}
				}
			}
		}

		private void Form_GrupySrodkow_Load(object sender, EventArgs e)
		{
			foreach (TreeListNode node in treeListGrupySrodkow.Nodes)
			{
				node.HasChildren = true;
			}
			
			// A single root is expanded at once, which fires BeforeExpand and loads its children.
			if (treeListGrupySrodkow.Nodes.Count == 1)
				treeListGrupySrodkow.Nodes.FirstNode.Expanded = true;
		}
	}

}
