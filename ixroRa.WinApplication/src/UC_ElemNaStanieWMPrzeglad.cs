/*
 * Builds a composite view that puts a filter control at the top and a list control beneath it,
 * with the controller named in the class attribute attached. It adds no behaviour of its own
 * beyond layout and disposal.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
	[Controller(typeof(ElemNaStanieWMPrzegladController))]
	public sealed class UC_ElemNaStanieWMPrzeglad : UC_Bazowa
    {
		private IContainer components;
		private UC_ElemNaStanieWMFiltr ucElemNaStanieWMFiltr;
		private UC_ElemNaStanieWMLista ucElemNaStanieWMLista;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_ElemNaStanieWMPrzeglad()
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
		/// The list starts at y=60, just below the 58-pixel-tall filter, and is anchored on all
		/// sides so it stretches with this control.
		/// </summary>
		private void InitializeComponent()
		{
			ucElemNaStanieWMFiltr = new UC_ElemNaStanieWMFiltr();
			ucElemNaStanieWMLista = new UC_ElemNaStanieWMLista();
			SuspendLayout();
			// 
			// ucElemNaStanieWMFiltr
			// 
			ucElemNaStanieWMFiltr.AutoSize = true;
			ucElemNaStanieWMFiltr.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ucElemNaStanieWMFiltr.Location = new Point(0, 0);
			ucElemNaStanieWMFiltr.Name = "ucElemNaStanieWMFiltr";
			ucElemNaStanieWMFiltr.Size = new Size(855, 58);
			ucElemNaStanieWMFiltr.TabIndex = 0;
			// 
			// ucElemNaStanieWMLista
			// 
			ucElemNaStanieWMLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucElemNaStanieWMLista.Location = new Point(0, 60);
			ucElemNaStanieWMLista.Name = "ucElemNaStanieWMLista";
			ucElemNaStanieWMLista.Size = new Size(930, 218);
			ucElemNaStanieWMLista.TabIndex = 1;
			// 
			// UC_ElemNaStanieWMPrzeglad
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(ucElemNaStanieWMLista);
			Controls.Add(ucElemNaStanieWMFiltr);
			Name = "UC_ElemNaStanieWMPrzeglad";
			Size = new Size(930, 278);
			ResumeLayout(false);
			PerformLayout();
		}
}
}
