namespace ixroRa.WinApplication
{
    using System.ComponentModel;

    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [Controller( typeof( SrodkiTrwalePrzegladController ) )]
    internal sealed class UC_SrodkiTrwalePrzeglad : UC_Bazowa
    {
        private System.ComponentModel.IContainer components;
        private UC_SrodkiTrwaleFiltr uc_SrodkiTrwaleFiltr;
        private UC_SrodkiTrwaleLista uc_SrodkiTrwaleLista;

        public UC_SrodkiTrwalePrzeglad()
        {
            this.InitializeComponent();
        }

        #region Implementacja klasy bazowej

            protected override void OnFormLoad()
            {
            }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.uc_SrodkiTrwaleFiltr = new ixroRa.WinApplication.UC_SrodkiTrwaleFiltr();
            this.uc_SrodkiTrwaleLista = new ixroRa.WinApplication.UC_SrodkiTrwaleLista();
			this.SuspendLayout();
			// 
			// uc_SrodkiTrwaleFiltr
			// 
			this.uc_SrodkiTrwaleFiltr.AutoSize = true;
			this.uc_SrodkiTrwaleFiltr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.uc_SrodkiTrwaleFiltr.Location = new System.Drawing.Point(0, 0);
			this.uc_SrodkiTrwaleFiltr.Name = "uc_SrodkiTrwaleFiltr";
			this.uc_SrodkiTrwaleFiltr.Size = new System.Drawing.Size(856, 128);
			this.uc_SrodkiTrwaleFiltr.TabIndex = 0;
			// 
			// uc_SrodkiTrwaleLista
			// 
			this.uc_SrodkiTrwaleLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.uc_SrodkiTrwaleLista.Location = new System.Drawing.Point(0, 134);
			this.uc_SrodkiTrwaleLista.Name = "uc_SrodkiTrwaleLista";
			this.uc_SrodkiTrwaleLista.Size = new System.Drawing.Size(853, 337);
			this.uc_SrodkiTrwaleLista.TabIndex = 1;
			// 
			// UC_SrodkiTrwalePrzeglad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uc_SrodkiTrwaleLista);
			this.Controls.Add(this.uc_SrodkiTrwaleFiltr);
			this.Name = "UC_SrodkiTrwalePrzeglad";
			this.Size = new System.Drawing.Size(856, 474);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
