/*
 * Places the equipment review on the tab with a button below it, and leaves the button's
 * availability to the command code that is registered on form load.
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
	/// <summary>
	/// Zakładka "Wyposażenie" wirtualnego magazynu: przegląd wyposażenia i przycisk dodania wybranego wyposażenia do
	/// protokołu (polecenie 047, dostępne gdy lista coś pokazała).
	/// </summary>
	[Controller(typeof(WyposazenieZakladkaController))]
	[Presenter(typeof(WyposazenieZakladkaPresenter))]
	public sealed class UC_WyposazenieZakladka : UC_Bazowa, IWyposazenieZakladkaView
    {
		private IContainer components;
		private UC_WyposazeniePrzeglad ucWyposazeniePrzeglad;
		private SimpleButton btnDodajWyposazenieDoProtokolu;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_WyposazenieZakladka()
        {
            InitializeComponent();
        }

		protected override void OnFormLoad()
		{
			// Registration happens in OnFormLoad rather than in the constructor, and no Click
			// handler is attached to the button in this class.
			RejestrujKontrolke("047", btnDodajWyposazenieDoProtokolu);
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
		/// The button sits at y = 443, 6 pixels under the 437-high review, and its bottom-left
		/// anchor keeps it below the review when the tab is resized.
		/// </summary>
		private void InitializeComponent()
		{
			ucWyposazeniePrzeglad = new UC_WyposazeniePrzeglad();
			btnDodajWyposazenieDoProtokolu = new SimpleButton();
			SuspendLayout();
			// 
			// ucWyposazeniePrzeglad
			// 
			ucWyposazeniePrzeglad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucWyposazeniePrzeglad.Location = new Point(0, 0);
			ucWyposazeniePrzeglad.Name = "ucWyposazeniePrzeglad";
			ucWyposazeniePrzeglad.Size = new Size(701, 437);
			ucWyposazeniePrzeglad.TabIndex = 0;
			// 
			// btnDodajWyposazenieDoProtokolu
			// 
			btnDodajWyposazenieDoProtokolu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnDodajWyposazenieDoProtokolu.Location = new Point(3, 443);
			btnDodajWyposazenieDoProtokolu.Name = "btnDodajWyposazenieDoProtokolu";
			btnDodajWyposazenieDoProtokolu.Size = new Size(200, 23);
			btnDodajWyposazenieDoProtokolu.TabIndex = 1;
			btnDodajWyposazenieDoProtokolu.Text = "Dodaj wyposażenie do protokołu";
			// 
			// UC_WyposazenieZakladka
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(btnDodajWyposazenieDoProtokolu);
			Controls.Add(ucWyposazeniePrzeglad);
			Name = "UC_WyposazenieZakladka";
			Size = new Size(704, 469);
			ResumeLayout(false);
		}
}
}
