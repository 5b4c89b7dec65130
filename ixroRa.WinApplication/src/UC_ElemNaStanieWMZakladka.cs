/*
 * Hosts the filter-and-list composite above a single button and implements the view interface for
 * the presenter named in its attributes. On load, the button is registered with the base class
 * under a code string.
 */
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
	[Controller(typeof(ElemNaStanieWMZakladkaController))]
	[Presenter(typeof(ElemNaStanieWMZakladkaPresenter))]
	public sealed class UC_ElemNaStanieWMZakladka : UC_Bazowa, IElemNaStanieWMZakladkaView
    {
		private IContainer components;
		private UC_ElemNaStanieWMPrzeglad uc_ElemNaStanieWMPrzeglad;
		private SimpleButton btnDodajElementyWMDoProtokolu;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_ElemNaStanieWMZakladka()
        {
            InitializeComponent();
        }

		protected override void OnFormLoad()
		{
			// The button is created in InitializeComponent, which the constructor runs, so it
			// already exists when this registration happens.
			RejestrujKontrolke("046", btnDodajElementyWMDoProtokolu);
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
		/// The button sits at y=443, six pixels below the 437-pixel-tall composite, and is anchored
		/// bottom-left so it stays under the composite when the control resizes.
		/// </summary>
		private void InitializeComponent()
		{
			uc_ElemNaStanieWMPrzeglad = new UC_ElemNaStanieWMPrzeglad();
			btnDodajElementyWMDoProtokolu = new SimpleButton();
			SuspendLayout();
			// 
			// uc_ElemNaStanieWMPrzeglad
			// 
			uc_ElemNaStanieWMPrzeglad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			uc_ElemNaStanieWMPrzeglad.Location = new Point(0, 0);
			uc_ElemNaStanieWMPrzeglad.Name = "uc_ElemNaStanieWMPrzeglad";
			uc_ElemNaStanieWMPrzeglad.Size = new Size(701, 437);
			uc_ElemNaStanieWMPrzeglad.TabIndex = 0;
			// 
			// btnDodajElementyWMDoProtokolu
			// 
			btnDodajElementyWMDoProtokolu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnDodajElementyWMDoProtokolu.Location = new Point(3, 443);
			btnDodajElementyWMDoProtokolu.Name = "btnDodajElementyWMDoProtokolu";
			btnDodajElementyWMDoProtokolu.Size = new Size(200, 23);
			btnDodajElementyWMDoProtokolu.TabIndex = 1;
			btnDodajElementyWMDoProtokolu.Text = "Dodaj elementy do protokołu";
			// 
			// UC_ElemNaStanieWMZakladka
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(btnDodajElementyWMDoProtokolu);
			Controls.Add(uc_ElemNaStanieWMPrzeglad);
			Name = "UC_ElemNaStanieWMZakladka";
			Size = new Size(704, 469);
			ResumeLayout(false);
		}
}
}
