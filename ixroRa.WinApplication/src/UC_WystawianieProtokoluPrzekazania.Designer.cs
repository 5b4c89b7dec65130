namespace ixroRa.WinApplication
{
    partial class UC_WystawianieProtokoluPrzekazania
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labGrupaProtokolu = new System.Windows.Forms.Label();
            this.ucUzytkownicySTWybor = new UC_UzytkownicySTWybor();
            this.labRodzajProtokolu = new System.Windows.Forms.Label();
            this.labSUzytkownikowStOpis = new System.Windows.Forms.Label();
            this.labRodzajProtokoluNazwa = new System.Windows.Forms.Label();
            this.labGrupaProtokoluNazwa = new System.Windows.Forms.Label();
            this.labOrganizacjeLookup = new System.Windows.Forms.Label();
            this.ucOrganizacjeLookup = new UC_OrganizacjeLookup();
            this.btnWystaw = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.edbSymbolGrupyProtokolu = new System.Windows.Forms.TextBox();
            this.edbSymbolRodzajuProtokolu = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 223F));
            this.tableLayoutPanel.Controls.Add(this.labGrupaProtokolu, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.ucUzytkownicySTWybor, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labRodzajProtokolu, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labSUzytkownikowStOpis, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.labRodzajProtokoluNazwa, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.labGrupaProtokoluNazwa, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labOrganizacjeLookup, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.ucOrganizacjeLookup, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.btnWystaw, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.btnAnuluj, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.edbSymbolGrupyProtokolu, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.edbSymbolRodzajuProtokolu, 1, 1);
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(530, 135);
            this.tableLayoutPanel.TabIndex = 23;
            // 
            // labGrupaProtokolu
            // 
            this.labGrupaProtokolu.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGrupaProtokolu.AutoSize = true;
            this.labGrupaProtokolu.Location = new System.Drawing.Point(182, 6);
            this.labGrupaProtokolu.Name = "labGrupaProtokolu";
            this.labGrupaProtokolu.Size = new System.Drawing.Size(39, 13);
            this.labGrupaProtokolu.TabIndex = 0;
            this.labGrupaProtokolu.Text = "Grupa:";
            // 
            // ucUzytkownicySTWybor
            // 
            this.ucUzytkownicySTWybor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUzytkownicySTWybor.AutoSize = true;
            this.ucUzytkownicySTWybor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.SetColumnSpan(this.ucUzytkownicySTWybor, 2);
            this.ucUzytkownicySTWybor.Location = new System.Drawing.Point(227, 82);
            this.ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
            this.ucUzytkownicySTWybor.Size = new System.Drawing.Size(300, 21);
            this.ucUzytkownicySTWybor.TabIndex = 18;
            // 
            // labRodzajProtokolu
            // 
            this.labRodzajProtokolu.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labRodzajProtokolu.AutoSize = true;
            this.labRodzajProtokolu.Location = new System.Drawing.Point(178, 32);
            this.labRodzajProtokolu.Name = "labRodzajProtokolu";
            this.labRodzajProtokolu.Size = new System.Drawing.Size(43, 13);
            this.labRodzajProtokolu.TabIndex = 1;
            this.labRodzajProtokolu.Text = "Rodzaj:";
            // 
            // labSUzytkownikowStOpis
            // 
            this.labSUzytkownikowStOpis.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labSUzytkownikowStOpis.AutoSize = true;
            this.labSUzytkownikowStOpis.Location = new System.Drawing.Point(83, 86);
            this.labSUzytkownikowStOpis.Name = "labSUzytkownikowStOpis";
            this.labSUzytkownikowStOpis.Size = new System.Drawing.Size(138, 13);
            this.labSUzytkownikowStOpis.TabIndex = 17;
            this.labSUzytkownikowStOpis.Text = "Przyjmujący użytkownik ST:";
            this.labSUzytkownikowStOpis.Visible = false;
            // 
            // labRodzajProtokoluNazwa
            // 
            this.labRodzajProtokoluNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labRodzajProtokoluNazwa.AutoSize = true;
            this.labRodzajProtokoluNazwa.Location = new System.Drawing.Point(310, 32);
            this.labRodzajProtokoluNazwa.Name = "labRodzajProtokoluNazwa";
            this.labRodzajProtokoluNazwa.Size = new System.Drawing.Size(158, 13);
            this.labRodzajProtokoluNazwa.TabIndex = 3;
            this.labRodzajProtokoluNazwa.Text = "zmiana użytkownika / lokalizacji";
            // 
            // labGrupaProtokoluNazwa
            // 
            this.labGrupaProtokoluNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labGrupaProtokoluNazwa.AutoSize = true;
            this.labGrupaProtokoluNazwa.Location = new System.Drawing.Point(310, 6);
            this.labGrupaProtokoluNazwa.Name = "labGrupaProtokoluNazwa";
            this.labGrupaProtokoluNazwa.Size = new System.Drawing.Size(149, 13);
            this.labGrupaProtokoluNazwa.TabIndex = 2;
            this.labGrupaProtokoluNazwa.Text = " protokół zdawczo - odbiorczy";
            // 
            // labOrganizacjeLookup
            // 
            this.labOrganizacjeLookup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOrganizacjeLookup.AutoSize = true;
            this.labOrganizacjeLookup.Location = new System.Drawing.Point(211, 59);
            this.labOrganizacjeLookup.Name = "labOrganizacjeLookup";
            this.labOrganizacjeLookup.Size = new System.Drawing.Size(10, 13);
            this.labOrganizacjeLookup.TabIndex = 15;
            this.labOrganizacjeLookup.Text = "-";
            this.labOrganizacjeLookup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labOrganizacjeLookup.Visible = false;
            // 
            // ucOrganizacjeLookup
            // 
            this.ucOrganizacjeLookup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.ucOrganizacjeLookup, 2);
            this.ucOrganizacjeLookup.Location = new System.Drawing.Point(227, 55);
            this.ucOrganizacjeLookup.Name = "ucOrganizacjeLookup";
            this.ucOrganizacjeLookup.Size = new System.Drawing.Size(300, 21);
            this.ucOrganizacjeLookup.TabIndex = 16;
            // 
            // btnWystaw
            // 
            this.btnWystaw.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnWystaw.Location = new System.Drawing.Point(227, 109);
            this.btnWystaw.Name = "btnWystaw";
            this.btnWystaw.Size = new System.Drawing.Size(75, 23);
            this.btnWystaw.TabIndex = 20;
            this.btnWystaw.Text = "Wystaw";
            this.btnWystaw.UseVisualStyleBackColor = true;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(310, 109);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 21;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // edbSymbolGrupyProtokolu
            // 
            this.edbSymbolGrupyProtokolu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.edbSymbolGrupyProtokolu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edbSymbolGrupyProtokolu.Location = new System.Drawing.Point(227, 3);
            this.edbSymbolGrupyProtokolu.Name = "edbSymbolGrupyProtokolu";
            this.edbSymbolGrupyProtokolu.ReadOnly = true;
            this.edbSymbolGrupyProtokolu.Size = new System.Drawing.Size(40, 20);
            this.edbSymbolGrupyProtokolu.TabIndex = 22;
            this.edbSymbolGrupyProtokolu.Text = "PZO";
            // 
            // edbSymbolRodzajuProtokolu
            // 
            this.edbSymbolRodzajuProtokolu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.edbSymbolRodzajuProtokolu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edbSymbolRodzajuProtokolu.Location = new System.Drawing.Point(227, 29);
            this.edbSymbolRodzajuProtokolu.Name = "edbSymbolRodzajuProtokolu";
            this.edbSymbolRodzajuProtokolu.ReadOnly = true;
            this.edbSymbolRodzajuProtokolu.Size = new System.Drawing.Size(40, 20);
            this.edbSymbolRodzajuProtokolu.TabIndex = 23;
            this.edbSymbolRodzajuProtokolu.Text = "ZUL";
            // 
            // UC_WystawianieProtokoluPrzekazania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UC_WystawianieProtokoluPrzekazania";
            this.Size = new System.Drawing.Size(533, 138);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labGrupaProtokolu;
        private UC_UzytkownicySTWybor ucUzytkownicySTWybor;
        private System.Windows.Forms.Label labRodzajProtokolu;
        private System.Windows.Forms.Label labSUzytkownikowStOpis;
        private System.Windows.Forms.Label labRodzajProtokoluNazwa;
        private System.Windows.Forms.Label labGrupaProtokoluNazwa;
        private System.Windows.Forms.Label labOrganizacjeLookup;
        private UC_OrganizacjeLookup ucOrganizacjeLookup;
        private System.Windows.Forms.Button btnWystaw;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.TextBox edbSymbolGrupyProtokolu;
        private System.Windows.Forms.TextBox edbSymbolRodzajuProtokolu;
    }
}
