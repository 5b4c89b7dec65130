/*
 * Stacks the equipment filter above the equipment list and holds no logic of its own; OnFormLoad
 * is overridden empty, so no controls are registered here.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
	/// <summary>
	/// Jak UC_ElemNaStanieWMPrzeglad: filtr wyposażenia u góry i lista pod nim; tylko controller,
	/// bez presentera.
	/// </summary>
	[Controller(typeof(WyposazeniePrzegladController))]
	public sealed class UC_WyposazeniePrzeglad : UC_Bazowa
    {
		private IContainer components;
		private UC_WyposazenieFiltr ucWyposazenieFiltr;
		private UC_WyposazenieLista ucWyposazenieLista;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_WyposazeniePrzeglad()
        {
            InitializeComponent();
        }

		protected override void OnFormLoad() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list starts at y = 120 and is anchored on all four sides, so it stretches with the
		/// control while the auto-sized filter stays above it; 120 + 317 gives the total height of
		/// 437.
		/// </summary>
		private void InitializeComponent()
		{
			ucWyposazenieFiltr = new UC_WyposazenieFiltr();
			ucWyposazenieLista = new UC_WyposazenieLista();
			SuspendLayout();
			// 
			// ucWyposazenieFiltr
			// 
			ucWyposazenieFiltr.AutoSize = true;
			ucWyposazenieFiltr.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ucWyposazenieFiltr.Location = new Point(0, 0);
			ucWyposazenieFiltr.Name = "ucWyposazenieFiltr";
			ucWyposazenieFiltr.TabIndex = 0;
			// 
			// ucWyposazenieLista
			// 
			ucWyposazenieLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucWyposazenieLista.Location = new Point(0, 120);
			ucWyposazenieLista.Name = "ucWyposazenieLista";
			ucWyposazenieLista.Size = new Size(930, 317);
			ucWyposazenieLista.TabIndex = 1;
			// 
			// UC_WyposazeniePrzeglad
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(ucWyposazenieLista);
			Controls.Add(ucWyposazenieFiltr);
			Name = "UC_WyposazeniePrzeglad";
			Size = new Size(930, 437);
			ResumeLayout(false);
			PerformLayout();
		}
}
}
