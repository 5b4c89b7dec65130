namespace ixroRa.WinApplication
{
    partial class UC_ProtokolyDoAkceptacjiPrzeglad
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            UC_ProtokolyDoAkceptacjiFiltr ucProtokolyDoAkceptacjiFiltr1 = new UC_ProtokolyDoAkceptacjiFiltr();
            this.SuspendLayout();
            // 
            // ucProtokolyLista
            // 
            this.ucProtokolyLista.Location = new System.Drawing.Point(0, 130);
            this.ucProtokolyLista.Size = new System.Drawing.Size(1000, 403);
            // 
            // ucProtokolyDoAkceptacjiFiltr
            // 
            ucProtokolyDoAkceptacjiFiltr1.Location = new System.Drawing.Point(0, 0);
            ucProtokolyDoAkceptacjiFiltr1.Name = "ucProtokolyDoAkceptacjiFiltr";
            ucProtokolyDoAkceptacjiFiltr1.Size = new System.Drawing.Size(800, 129);
            ucProtokolyDoAkceptacjiFiltr1.TabIndex = 5;
            // 
            // UC_ProtokolyDoAkceptacjiPrzeglad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(ucProtokolyDoAkceptacjiFiltr1);
            this.Name = "UC_ProtokolyDoAkceptacjiPrzeglad";
            this.Size = new System.Drawing.Size(1000, 568);
            this.Controls.SetChildIndex(this.ucProtokolyLista, 0);
            this.Controls.SetChildIndex(ucProtokolyDoAkceptacjiFiltr1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
