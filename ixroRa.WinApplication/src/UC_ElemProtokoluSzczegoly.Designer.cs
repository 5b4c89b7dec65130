namespace ixroRa.WinApplication
{
  using System.Windows.Forms;

  partial class UC_ElemProtokoluSzczegoly
  {
    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Czyszczenie wszystkich używanych zasobów.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz, jeżeli nie.</param>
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
      this.labWybranyElementOpis = new System.Windows.Forms.Label();
      this.labNazwa = new System.Windows.Forms.Label();
      this.labIloscElementowOpis = new System.Windows.Forms.Label();
      this.edbIloscElementow = new System.Windows.Forms.NumericUpDown();
      this.cbxWyposazenie=new System.Windows.Forms.CheckBox();
      this.labCharakterystyka = new System.Windows.Forms.Label();
      this.uc_KodyZakupuLista = new ixroRa.WinApplication.UC_KodyZakupuLista();
      this.cmbCharakterystyka = new DevExpress.XtraEditors.GridLookUpEdit();
      this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.labSymbol = new System.Windows.Forms.Label();
      this.labOdstep = new System.Windows.Forms.Label();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
      DevExpress.XtraGrid.Columns.GridColumn gridColumnOpis = new DevExpress.XtraGrid.Columns.GridColumn();
      DevExpress.XtraGrid.Views.Grid.GridView gvCharakterystyka = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.edbIloscElementow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCharakterystyka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gvCharakterystyka)).BeginInit();
      this.flowLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridColumnOpis
      // 
      gridColumnOpis.Caption = "Charakterystyka";
      gridColumnOpis.FieldName = "Opis";
      gridColumnOpis.Name = "gridColumnOpis";
      gridColumnOpis.Visible = true;
      gridColumnOpis.VisibleIndex = 0;
      // 
      // labWybranyElementOpis
      // 
      this.labWybranyElementOpis.AutoSize = true;
      this.labWybranyElementOpis.Location = new System.Drawing.Point(69, 6);
      this.labWybranyElementOpis.Name = "labWybranyElementOpis";
      this.labWybranyElementOpis.Size = new System.Drawing.Size(96, 13);
      this.labWybranyElementOpis.TabIndex = 0;
      this.labWybranyElementOpis.Text = "Wybrany element:";
      // 
      // labNazwa
      // 
      this.labNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.labNazwa.AutoSize = true;
      this.labNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labNazwa.Location = new System.Drawing.Point(34, 0);
      this.labNazwa.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.labNazwa.Name = "labNazwa";
      this.labNazwa.Size = new System.Drawing.Size(11, 13);
      this.labNazwa.TabIndex = 1;
      this.labNazwa.Text = "-";
      // 
      // labIloscElementowOpis
      // 
      this.labIloscElementowOpis.AutoSize = true;
      this.labIloscElementowOpis.Location = new System.Drawing.Point(129, 31);
      this.labIloscElementowOpis.Name = "labIloscElementowOpis";
      this.labIloscElementowOpis.Size = new System.Drawing.Size(33, 13);
      this.labIloscElementowOpis.TabIndex = 2;
      this.labIloscElementowOpis.Text = "Ilość:";
      // 
      // edbIloscElementow
      // 
      this.edbIloscElementow.Location = new System.Drawing.Point(163, 27);
      this.edbIloscElementow.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.edbIloscElementow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.edbIloscElementow.Name = "edbIloscElementow";
      this.edbIloscElementow.Size = new System.Drawing.Size(120, 21);
      this.edbIloscElementow.TabIndex = 3;
      this.edbIloscElementow.Value = new decimal(new int[]{1,0,0,0 });
      this.edbIloscElementow.EnabledChanged += new System.EventHandler(this.edbIloscElementow_EnabledChanged);
      // 
      // cbxWyposazenie
      // 
      this.cbxWyposazenie.AutoSize=true;
      this.cbxWyposazenie.Location=new System.Drawing.Point(289,29);
      this.cbxWyposazenie.Name="cbxWyposazenie";
      this.cbxWyposazenie.Size=new System.Drawing.Size(90,17);
      this.cbxWyposazenie.TabIndex=4;
      this.cbxWyposazenie.Text="Wyposażenie";
      this.cbxWyposazenie.UseVisualStyleBackColor=true;
      this.cbxWyposazenie.EnabledChanged+=new System.EventHandler(this.cbxWyposazenie_EnabledChanged);
      // 
      // labCharakterystyka
      // 
      this.labCharakterystyka.AutoSize = true;
      this.labCharakterystyka.Location = new System.Drawing.Point(75, 59);
      this.labCharakterystyka.Name = "labCharakterystyka";
      this.labCharakterystyka.Size = new System.Drawing.Size(91, 13);
      this.labCharakterystyka.TabIndex = 5;
      this.labCharakterystyka.Text = "Charakterystyka:";
      // 
      // uc_KodyZakupuLista
      // 
      this.uc_KodyZakupuLista.Location = new System.Drawing.Point(163, 81);
      this.uc_KodyZakupuLista.Name = "uc_KodyZakupuLista";
      this.uc_KodyZakupuLista.Size = new System.Drawing.Size(584, 161);
      this.uc_KodyZakupuLista.TabIndex = 7;
      // 
      // cmbCharakterystyka
      // 
      this.cmbCharakterystyka.EditValue = "";
      this.cmbCharakterystyka.Location = new System.Drawing.Point(163, 55);
      this.cmbCharakterystyka.Name = "cmbCharakterystyka";
      this.cmbCharakterystyka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbCharakterystyka.Properties.DisplayMember = "Opis";
      this.cmbCharakterystyka.Properties.ImmediatePopup = true;
      this.cmbCharakterystyka.Properties.NullText = "";
      this.cmbCharakterystyka.Properties.PopupFormSize = new System.Drawing.Size(582, 0);
      this.cmbCharakterystyka.Properties.PopupView = gvCharakterystyka;
      this.cmbCharakterystyka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cmbCharakterystyka.Properties.ValueMember = "IdCharakterystyki";
      this.cmbCharakterystyka.Size = new System.Drawing.Size(582, 20);
      this.cmbCharakterystyka.TabIndex = 6;
      this.cmbCharakterystyka.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cmbCharakterystyka_ProcessNewValue);
      // 
      // gvCharakterystyka
      // 
      gvCharakterystyka.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnOpis});
      gvCharakterystyka.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gvCharakterystyka.Name = "gvCharakterystyka";
      gvCharakterystyka.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
      gvCharakterystyka.OptionsSelection.EnableAppearanceFocusedCell = false;
      gvCharakterystyka.OptionsView.ShowColumnHeaders = false;
      gvCharakterystyka.OptionsView.ShowGroupPanel = false;
      gvCharakterystyka.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
      gvCharakterystyka.OptionsView.ShowIndicator = false;
      // 
      // flowLayoutPanel
      // 
      this.flowLayoutPanel.Controls.Add(this.labSymbol);
      this.flowLayoutPanel.Controls.Add(this.labOdstep);
      this.flowLayoutPanel.Controls.Add(this.labNazwa);
      this.flowLayoutPanel.Location = new System.Drawing.Point(163, 5);
      this.flowLayoutPanel.Name = "flowLayoutPanel";
      this.flowLayoutPanel.Size = new System.Drawing.Size(582, 18);
      this.flowLayoutPanel.TabIndex = 10;
      // 
      // labSymbol
      // 
      this.labSymbol.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.labSymbol.AutoSize = true;
      this.labSymbol.Location = new System.Drawing.Point(0, 0);
      this.labSymbol.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.labSymbol.Name = "labSymbol";
      this.labSymbol.Size = new System.Drawing.Size(11, 13);
      this.labSymbol.TabIndex = 3;
      this.labSymbol.Text = "-";
      // 
      // labOdstep
      // 
      this.labOdstep.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.labOdstep.AutoSize = true;
      this.labOdstep.Location = new System.Drawing.Point(17, 0);
      this.labOdstep.Name = "labOdstep";
      this.labOdstep.Size = new System.Drawing.Size(11, 13);
      this.labOdstep.TabIndex = 2;
      this.labOdstep.Text = "-";
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(163, 248);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 11;
      this.btnOK.Text = "OK";
      // 
      // btnAnuluj
      // 
      this.btnAnuluj.Location = new System.Drawing.Point(244, 248);
      this.btnAnuluj.Name = "btnAnuluj";
      this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
      this.btnAnuluj.TabIndex = 12;
      this.btnAnuluj.Text = "Anuluj";
      // 
      // UC_ElemProtokoluSzczegoly
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnAnuluj);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.flowLayoutPanel);
      this.Controls.Add(this.cmbCharakterystyka);
      this.Controls.Add(this.uc_KodyZakupuLista);
      this.Controls.Add(this.labCharakterystyka);
      this.Controls.Add(this.cbxWyposazenie);
      this.Controls.Add(this.edbIloscElementow);
      this.Controls.Add(this.labIloscElementowOpis);
      this.Controls.Add(this.labWybranyElementOpis);
      this.Name = "UC_ElemProtokoluSzczegoly";
      this.Size = new System.Drawing.Size(750, 274);
      ((System.ComponentModel.ISupportInitialize)(this.edbIloscElementow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCharakterystyka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gvCharakterystyka)).EndInit();
      this.flowLayoutPanel.ResumeLayout(false);
      this.flowLayoutPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #region KOMPONENTY

    /// <summary>
    /// Etykieta "Wybrany element".
    /// </summary>
    private System.Windows.Forms.Label labWybranyElementOpis;
    /// <summary>
    /// Etykieta z informacja o ilości elementów.
    /// </summary>
    private System.Windows.Forms.Label labIloscElementowOpis;

    /// <summary>
    /// Pole edycyjne z ilością elementów.
    /// </summary>
    private System.Windows.Forms.NumericUpDown edbIloscElementow;

    /// <summary>
    /// Etykieta z nazwą.
    /// </summary>
    private System.Windows.Forms.Label labNazwa;

    /// <summary>
    /// Pole wyboru wyposażenia.
    /// </summary>
    private System.Windows.Forms.CheckBox cbxWyposazenie;

    /// <summary>
    /// Etykieta charakterystyki.
    /// </summary>
    private System.Windows.Forms.Label labCharakterystyka;
    /// <summary>
    /// Lista z kodami zakupu.
    /// </summary>
    private UC_KodyZakupuLista uc_KodyZakupuLista;
    /// <summary>
    /// Pole edycyjne charakterystyki.
    /// </summary>
    private DevExpress.XtraEditors.GridLookUpEdit cmbCharakterystyka;
    /// <summary>
    /// Panel do wyświetlania symboli i nazw.
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    /// <summary>
    /// Etykieta dla symbolu.
    /// </summary>
    private System.Windows.Forms.Label labSymbol;
    /// <summary>
    /// Etykieta z odstępem.
    /// </summary>
    private System.Windows.Forms.Label labOdstep;
    /// <summary>
    /// Przycisk z OK.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnOK;
    /// <summary>
    /// Przycisk z Anuluj.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnAnuluj;

    #endregion
  }
}
