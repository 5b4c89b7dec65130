namespace ixroRa.WinApplication
{
    using System.ComponentModel;

    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    [Controller(typeof(SrodkiTrwaleZakladkaController))]
    [Presenter(typeof(SrodkiTrwaleZakladkaPresenter))]
    internal sealed class UC_SrodkiTrwaleZakladka : UC_Bazowa, ISrodkiTrwaleZakladkaView
    {
        private System.ComponentModel.IContainer components;
        private UC_SrodkiTrwalePrzeglad ucSrodkiTrwalePrzeglad;
        private SimpleButton btnDodajElementyST;
        private CheckEdit cbxAutoWyswietlElementy;
        private CheckEdit cbxUwzgledniajTylkoElemSTLokFiltr;
        private CheckEdit cbxUwzgledniajTylkoElemSTUSTFiltr;

        public UC_SrodkiTrwaleZakladka()
        {
            this.InitializeComponent();
        }

        #region Implementacja klasy bazowej

            protected override void OnFormLoad()
            {
                RejestrujKontrolke("025", btnDodajElementyST);
            }

        #endregion //Implementacja klasy bazowej

        #region Implementacja ISrodkiTrwaleZakladkaView

            bool ISrodkiTrwaleZakladkaView.AutoWyswietlElementyST
            {
                get { return this.cbxAutoWyswietlElementy.Checked; }
                set { this.cbxAutoWyswietlElementy.Checked = value; }
            }

            bool ISrodkiTrwaleZakladkaView.UwzgledniajTylkoElemSTLokFiltr
            {
                get { return this.cbxUwzgledniajTylkoElemSTLokFiltr.Checked; }
                set { this.cbxUwzgledniajTylkoElemSTLokFiltr.Checked = value; }
            }

            bool ISrodkiTrwaleZakladkaView.UwzgledniajTylkoElemSTUSTFiltr
            {
                get { return this.cbxUwzgledniajTylkoElemSTUSTFiltr.Checked; }
                set { this.cbxUwzgledniajTylkoElemSTUSTFiltr.Checked = value; }
            }

        #endregion //Implementacja ISrodkiTrwaleZakladkaView

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.ucSrodkiTrwalePrzeglad = new ixroRa.WinApplication.UC_SrodkiTrwalePrzeglad();
			this.btnDodajElementyST = new DevExpress.XtraEditors.SimpleButton();
			this.cbxAutoWyswietlElementy = new DevExpress.XtraEditors.CheckEdit();
			this.cbxUwzgledniajTylkoElemSTLokFiltr = new DevExpress.XtraEditors.CheckEdit();
			this.cbxUwzgledniajTylkoElemSTUSTFiltr = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.cbxAutoWyswietlElementy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajTylkoElemSTLokFiltr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajTylkoElemSTUSTFiltr.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ucSrodkiTrwalePrzeglad
			// 
			this.ucSrodkiTrwalePrzeglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucSrodkiTrwalePrzeglad.Location = new System.Drawing.Point(0, 0);
			this.ucSrodkiTrwalePrzeglad.Name = "ucSrodkiTrwalePrzeglad";
			this.ucSrodkiTrwalePrzeglad.Size = new System.Drawing.Size(997, 463);
			this.ucSrodkiTrwalePrzeglad.TabIndex = 0;
			// 
			// btnDodajElementyST
			// 
			this.btnDodajElementyST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDodajElementyST.Location = new System.Drawing.Point(3, 469);
			this.btnDodajElementyST.Name = "btnDodajElementyST";
			this.btnDodajElementyST.Size = new System.Drawing.Size(200, 23);
			this.btnDodajElementyST.TabIndex = 1;
			this.btnDodajElementyST.Text = "Dodaj elementy ST do protokołu";
			// 
			// cbxAutoWyswietlElementy
			// 
			this.cbxAutoWyswietlElementy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxAutoWyswietlElementy.Location = new System.Drawing.Point(3, 498);
			this.cbxAutoWyswietlElementy.Name = "cbxAutoWyswietlElementy";
			this.cbxAutoWyswietlElementy.Properties.AutoWidth = true;
			this.cbxAutoWyswietlElementy.Properties.Caption = "Wyświetl elementy ST dla wszystkich środków trwałych z listy";
			this.cbxAutoWyswietlElementy.Size = new System.Drawing.Size(316, 19);
			this.cbxAutoWyswietlElementy.TabIndex = 2;
			// 
			// cbxUwzgledniajTylkoElemSTLokFiltr
			// 
			this.cbxUwzgledniajTylkoElemSTLokFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxUwzgledniajTylkoElemSTLokFiltr.Location = new System.Drawing.Point(3, 521);
			this.cbxUwzgledniajTylkoElemSTLokFiltr.Name = "cbxUwzgledniajTylkoElemSTLokFiltr";
			this.cbxUwzgledniajTylkoElemSTLokFiltr.Properties.AutoWidth = true;
			this.cbxUwzgledniajTylkoElemSTLokFiltr.Properties.Caption = "Wyświetl tylko elementy ST z lokalizacji zgodnej z filtrem (jeśli wskazano lokali" +
				"zację)";
			this.cbxUwzgledniajTylkoElemSTLokFiltr.Size = new System.Drawing.Size(420, 19);
			this.cbxUwzgledniajTylkoElemSTLokFiltr.TabIndex = 3;
			// 
			// cbxUwzgledniajTylkoElemSTUSTFiltr
			// 
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.Location = new System.Drawing.Point(3, 544);
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.Name = "cbxUwzgledniajTylkoElemSTUSTFiltr";
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.Properties.AutoWidth = true;
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.Properties.Caption = "Wyświetl tylko elementy ST użytkownika ST zgodnego z filtrem (jeśli wskazano uży" +
				"tkownika ST)";
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.Size = new System.Drawing.Size(477, 19);
			this.cbxUwzgledniajTylkoElemSTUSTFiltr.TabIndex = 4;
			// 
			// UC_SrodkiTrwaleZakladka
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbxUwzgledniajTylkoElemSTUSTFiltr);
			this.Controls.Add(this.cbxUwzgledniajTylkoElemSTLokFiltr);
			this.Controls.Add(this.cbxAutoWyswietlElementy);
			this.Controls.Add(this.btnDodajElementyST);
			this.Controls.Add(this.ucSrodkiTrwalePrzeglad);
			this.Name = "UC_SrodkiTrwaleZakladka";
			this.Size = new System.Drawing.Size(1000, 564);
			((System.ComponentModel.ISupportInitialize)(this.cbxAutoWyswietlElementy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajTylkoElemSTLokFiltr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajTylkoElemSTUSTFiltr.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


        #endregion
    }
}
