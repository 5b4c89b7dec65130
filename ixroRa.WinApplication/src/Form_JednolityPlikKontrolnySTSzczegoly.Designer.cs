using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ixroRa.WinApplication
{
    partial class Form_JednolityPlikKontrolnySTSzczegoly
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
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.cbxSymbolKlasyfikacji = new DevExpress.XtraEditors.CheckEdit();
            this.edbKodUrzedu = new DevExpress.XtraEditors.TextEdit();
            this.labKodUrzedu = new DevExpress.XtraEditors.LabelControl();
            this.edbKodWaluty = new DevExpress.XtraEditors.TextEdit();
            this.labKodWaluty = new DevExpress.XtraEditors.LabelControl();
            this.gbxRokPodatkowy = new DevExpress.XtraEditors.GroupControl();
            this.edbRokPodatkowyDo = new DevExpress.XtraEditors.DateEdit();
            this.labRokPodatkowyDo = new DevExpress.XtraEditors.LabelControl();
            this.edbRokPodatkowyOd = new DevExpress.XtraEditors.DateEdit();
            this.labRokPodatkowyOd = new DevExpress.XtraEditors.LabelControl();
            this.gbxRokObrotowy = new DevExpress.XtraEditors.GroupControl();
            this.edbRokObrotowyDo = new DevExpress.XtraEditors.DateEdit();
            this.labRokObrotowyDo = new DevExpress.XtraEditors.LabelControl();
            this.edbRokObrotowyOd = new DevExpress.XtraEditors.DateEdit();
            this.labRokObrotowyOd = new DevExpress.XtraEditors.LabelControl();
            this.gbxCelZlozenia = new DevExpress.XtraEditors.GroupControl();
            this.rgrCelZlozenia = new DevExpress.XtraEditors.RadioGroup();
            this.edbWariantFormularza = new DevExpress.XtraEditors.TextEdit();
            this.labWariantFormularza = new DevExpress.XtraEditors.LabelControl();
            this.edbWersjaFormularza = new DevExpress.XtraEditors.TextEdit();
            this.labWersjaFormularza = new DevExpress.XtraEditors.LabelControl();
            this.edbKodFormularza = new DevExpress.XtraEditors.TextEdit();
            this.labKodFormularza = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSymbolKlasyfikacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKodUrzedu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKodWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRokPodatkowy)).BeginInit();
            this.gbxRokPodatkowy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRokObrotowy)).BeginInit();
            this.gbxRokObrotowy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCelZlozenia)).BeginInit();
            this.gbxCelZlozenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgrCelZlozenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWariantFormularza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWersjaFormularza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKodFormularza.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(503, 431);
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
            this.btnOK.Location = new System.Drawing.Point(422, 431);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ixroRa.Common.Models.JpkST);
            // 
            // mvvmContext
            //            
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.JednolityPlikKontrolnySTSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.cbxSymbolKlasyfikacji);
            this.pnlSzczegoly.Controls.Add(this.edbKodUrzedu);
            this.pnlSzczegoly.Controls.Add(this.labKodUrzedu);
            this.pnlSzczegoly.Controls.Add(this.edbKodWaluty);
            this.pnlSzczegoly.Controls.Add(this.labKodWaluty);
            this.pnlSzczegoly.Controls.Add(this.gbxRokPodatkowy);
            this.pnlSzczegoly.Controls.Add(this.gbxRokObrotowy);
            this.pnlSzczegoly.Controls.Add(this.gbxCelZlozenia);
            this.pnlSzczegoly.Controls.Add(this.edbWariantFormularza);
            this.pnlSzczegoly.Controls.Add(this.labWariantFormularza);
            this.pnlSzczegoly.Controls.Add(this.edbWersjaFormularza);
            this.pnlSzczegoly.Controls.Add(this.labWersjaFormularza);
            this.pnlSzczegoly.Controls.Add(this.edbKodFormularza);
            this.pnlSzczegoly.Controls.Add(this.labKodFormularza);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(566, 404);
            this.pnlSzczegoly.TabIndex = 2;
            // 
            // cbxSymbolKlasyfikacji
            // 
            this.cbxSymbolKlasyfikacji.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SymbolKlasyfikacji", true));
            this.cbxSymbolKlasyfikacji.Location = new System.Drawing.Point(303, 151);
            this.cbxSymbolKlasyfikacji.Name = "cbxSymbolKlasyfikacji";
            this.cbxSymbolKlasyfikacji.Properties.Caption = "Symbol klasyfikacji środków trwałych (KŚT)";
            this.cbxSymbolKlasyfikacji.Size = new System.Drawing.Size(229, 19);
            this.cbxSymbolKlasyfikacji.TabIndex = 12;
            // 
            // edbKodUrzedu
            // 
            this.edbKodUrzedu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KodUrzedu", true));
            this.edbKodUrzedu.Location = new System.Drawing.Point(170, 192);
            this.edbKodUrzedu.Name = "edbKodUrzedu";
            this.edbKodUrzedu.Properties.MaxLength = 4;
            this.edbKodUrzedu.Size = new System.Drawing.Size(100, 20);
            this.edbKodUrzedu.TabIndex = 9;
            // 
            // labKodUrzedu
            // 
            this.labKodUrzedu.Location = new System.Drawing.Point(106, 195);
            this.labKodUrzedu.Name = "labKodUrzedu";
            this.labKodUrzedu.Size = new System.Drawing.Size(58, 13);
            this.labKodUrzedu.TabIndex = 8;
            this.labKodUrzedu.Text = "Kod urzędu:";
            // 
            // edbKodWaluty
            // 
            this.edbKodWaluty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KodWaluty", true));
            this.edbKodWaluty.Location = new System.Drawing.Point(170, 151);
            this.edbKodWaluty.Name = "edbKodWaluty";
            this.edbKodWaluty.Properties.MaxLength = 3;
            this.edbKodWaluty.Properties.ReadOnly = true;
            this.edbKodWaluty.Size = new System.Drawing.Size(100, 20);
            this.edbKodWaluty.TabIndex = 7;
            // 
            // labKodWaluty
            // 
            this.labKodWaluty.Location = new System.Drawing.Point(107, 154);
            this.labKodWaluty.Name = "labKodWaluty";
            this.labKodWaluty.Size = new System.Drawing.Size(57, 13);
            this.labKodWaluty.TabIndex = 6;
            this.labKodWaluty.Text = "Kod waluty:";
            // 
            // gbxRokPodatkowy
            // 
            this.gbxRokPodatkowy.Controls.Add(this.edbRokPodatkowyDo);
            this.gbxRokPodatkowy.Controls.Add(this.labRokPodatkowyDo);
            this.gbxRokPodatkowy.Controls.Add(this.edbRokPodatkowyOd);
            this.gbxRokPodatkowy.Controls.Add(this.labRokPodatkowyOd);
            this.gbxRokPodatkowy.Location = new System.Drawing.Point(303, 258);
            this.gbxRokPodatkowy.Name = "gbxRokPodatkowy";
            this.gbxRokPodatkowy.Size = new System.Drawing.Size(200, 100);
            this.gbxRokPodatkowy.TabIndex = 13;
            this.gbxRokPodatkowy.Text = "Rok podatkowy";
            // 
            // edbRokPodatkowyDo
            // 
            this.edbRokPodatkowyDo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RokPodatkowyDataDo", true));
            this.edbRokPodatkowyDo.EditValue = null;
            this.edbRokPodatkowyDo.Location = new System.Drawing.Point(60, 69);
            this.edbRokPodatkowyDo.Name = "edbRokPodatkowyDo";
            this.edbRokPodatkowyDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokPodatkowyDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokPodatkowyDo.Size = new System.Drawing.Size(100, 20);
            this.edbRokPodatkowyDo.TabIndex = 3;
            // 
            // labRokPodatkowyDo
            // 
            this.labRokPodatkowyDo.Location = new System.Drawing.Point(38, 72);
            this.labRokPodatkowyDo.Name = "labRokPodatkowyDo";
            this.labRokPodatkowyDo.Size = new System.Drawing.Size(16, 13);
            this.labRokPodatkowyDo.TabIndex = 2;
            this.labRokPodatkowyDo.Text = "do:";
            // 
            // edbRokPodatkowyOd
            // 
            this.edbRokPodatkowyOd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RokPodatkowyDataOd", true));
            this.edbRokPodatkowyOd.EditValue = null;
            this.edbRokPodatkowyOd.Location = new System.Drawing.Point(60, 33);
            this.edbRokPodatkowyOd.Name = "edbRokPodatkowyOd";
            this.edbRokPodatkowyOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokPodatkowyOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokPodatkowyOd.Size = new System.Drawing.Size(100, 20);
            this.edbRokPodatkowyOd.TabIndex = 1;
            // 
            // labRokPodatkowyOd
            // 
            this.labRokPodatkowyOd.Location = new System.Drawing.Point(38, 36);
            this.labRokPodatkowyOd.Name = "labRokPodatkowyOd";
            this.labRokPodatkowyOd.Size = new System.Drawing.Size(16, 13);
            this.labRokPodatkowyOd.TabIndex = 0;
            this.labRokPodatkowyOd.Text = "od:";
            // 
            // gbxRokObrotowy
            // 
            this.gbxRokObrotowy.Controls.Add(this.edbRokObrotowyDo);
            this.gbxRokObrotowy.Controls.Add(this.labRokObrotowyDo);
            this.gbxRokObrotowy.Controls.Add(this.edbRokObrotowyOd);
            this.gbxRokObrotowy.Controls.Add(this.labRokObrotowyOd);
            this.gbxRokObrotowy.Location = new System.Drawing.Point(70, 258);
            this.gbxRokObrotowy.Name = "gbxRokObrotowy";
            this.gbxRokObrotowy.Size = new System.Drawing.Size(200, 100);
            this.gbxRokObrotowy.TabIndex = 10;
            this.gbxRokObrotowy.Text = "Rok obrotowy";
            // 
            // edbRokObrotowyDo
            // 
            this.edbRokObrotowyDo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RokObrotowyDataDo", true));
            this.edbRokObrotowyDo.EditValue = null;
            this.edbRokObrotowyDo.Location = new System.Drawing.Point(60, 69);
            this.edbRokObrotowyDo.Name = "edbRokObrotowyDo";
            this.edbRokObrotowyDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbRokObrotowyDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokObrotowyDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokObrotowyDo.Size = new System.Drawing.Size(100, 20);
            this.edbRokObrotowyDo.TabIndex = 3;
            // 
            // labRokObrotowyDo
            // 
            this.labRokObrotowyDo.Location = new System.Drawing.Point(38, 72);
            this.labRokObrotowyDo.Name = "labRokObrotowyDo";
            this.labRokObrotowyDo.Size = new System.Drawing.Size(16, 13);
            this.labRokObrotowyDo.TabIndex = 2;
            this.labRokObrotowyDo.Text = "do:";
            // 
            // edbRokObrotowyOd
            // 
            this.edbRokObrotowyOd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RokObrotowyDataOd", true));
            this.edbRokObrotowyOd.EditValue = null;
            this.edbRokObrotowyOd.Location = new System.Drawing.Point(60, 33);
            this.edbRokObrotowyOd.Name = "edbRokObrotowyOd";
            this.edbRokObrotowyOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbRokObrotowyOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokObrotowyOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbRokObrotowyOd.Size = new System.Drawing.Size(100, 20);
            this.edbRokObrotowyOd.TabIndex = 1;
            // 
            // labRokObrotowyOd
            // 
            this.labRokObrotowyOd.Location = new System.Drawing.Point(38, 36);
            this.labRokObrotowyOd.Name = "labRokObrotowyOd";
            this.labRokObrotowyOd.Size = new System.Drawing.Size(16, 13);
            this.labRokObrotowyOd.TabIndex = 0;
            this.labRokObrotowyOd.Text = "od:";
            // 
            // gbxCelZlozenia
            // 
            this.gbxCelZlozenia.Controls.Add(this.rgrCelZlozenia);
            this.gbxCelZlozenia.Location = new System.Drawing.Point(303, 32);
            this.gbxCelZlozenia.Name = "gbxCelZlozenia";
            this.gbxCelZlozenia.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.gbxCelZlozenia.Size = new System.Drawing.Size(202, 100);
            this.gbxCelZlozenia.TabIndex = 11;
            this.gbxCelZlozenia.Text = "Cel złożenia";
            // 
            // rgrCelZlozenia
            // 
            this.rgrCelZlozenia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CelZlozenia", true));
            this.rgrCelZlozenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgrCelZlozenia.Location = new System.Drawing.Point(12, 20);
            this.rgrCelZlozenia.Name = "rgrCelZlozenia";
            this.rgrCelZlozenia.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgrCelZlozenia.Properties.Appearance.Options.UseBackColor = true;
            this.rgrCelZlozenia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgrCelZlozenia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((byte)ObslugaKOLEx2.JPK.JpkSTCelZlozeniaKod.ZlozenieJpkPoRazPierwszy, "złożenie JPK po raz pierwszy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((byte)ObslugaKOLEx2.JPK.JpkSTCelZlozeniaKod.ZlozenieKorektyJpk, "złożenie korekty JPK")});
            this.rgrCelZlozenia.Size = new System.Drawing.Size(188, 78);
            this.rgrCelZlozenia.TabIndex = 0;
            // 
            // edbWariantFormularza
            // 
            this.edbWariantFormularza.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WariantFormularza", true));
            this.edbWariantFormularza.Location = new System.Drawing.Point(170, 112);
            this.edbWariantFormularza.Name = "edbWariantFormularza";
            this.edbWariantFormularza.Properties.ReadOnly = true;
            this.edbWariantFormularza.Size = new System.Drawing.Size(100, 20);
            this.edbWariantFormularza.TabIndex = 5;
            // 
            // labWariantFormularza
            // 
            this.labWariantFormularza.Location = new System.Drawing.Point(68, 115);
            this.labWariantFormularza.Name = "labWariantFormularza";
            this.labWariantFormularza.Size = new System.Drawing.Size(96, 13);
            this.labWariantFormularza.TabIndex = 4;
            this.labWariantFormularza.Text = "Wariant formularza:";
            // 
            // edbWersjaFormularza
            // 
            this.edbWersjaFormularza.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WersjaFormularza", true));
            this.edbWersjaFormularza.Location = new System.Drawing.Point(170, 71);
            this.edbWersjaFormularza.Name = "edbWersjaFormularza";
            this.edbWersjaFormularza.Properties.ReadOnly = true;
            this.edbWersjaFormularza.Size = new System.Drawing.Size(100, 20);
            this.edbWersjaFormularza.TabIndex = 3;
            // 
            // labWersjaFormularza
            // 
            this.labWersjaFormularza.Location = new System.Drawing.Point(72, 74);
            this.labWersjaFormularza.Name = "labWersjaFormularza";
            this.labWersjaFormularza.Size = new System.Drawing.Size(92, 13);
            this.labWersjaFormularza.TabIndex = 2;
            this.labWersjaFormularza.Text = "Wersja formularza:";
            // 
            // edbKodFormularza
            // 
            this.edbKodFormularza.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KodFormularza", true));
            this.edbKodFormularza.Location = new System.Drawing.Point(170, 32);
            this.edbKodFormularza.Name = "edbKodFormularza";
            this.edbKodFormularza.Properties.ReadOnly = true;
            this.edbKodFormularza.Size = new System.Drawing.Size(100, 20);
            this.edbKodFormularza.TabIndex = 1;
            // 
            // labKodFormularza
            // 
            this.labKodFormularza.Location = new System.Drawing.Point(88, 35);
            this.labKodFormularza.Name = "labKodFormularza";
            this.labKodFormularza.Size = new System.Drawing.Size(76, 13);
            this.labKodFormularza.TabIndex = 0;
            this.labKodFormularza.Text = "Kod formularza:";
            // 
            // Form_JednolityPlikKontrolnySTSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(590, 468);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "Form_JednolityPlikKontrolnySTSzczegoly";
            this.Text = "Jednolity plik kontrolny JPK_ST_KR";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSymbolKlasyfikacji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKodUrzedu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKodWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRokPodatkowy)).EndInit();
            this.gbxRokPodatkowy.ResumeLayout(false);
            this.gbxRokPodatkowy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokPodatkowyOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRokObrotowy)).EndInit();
            this.gbxRokObrotowy.ResumeLayout(false);
            this.gbxRokObrotowy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbRokObrotowyOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCelZlozenia)).EndInit();
            this.gbxCelZlozenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgrCelZlozenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWariantFormularza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWersjaFormularza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbKodFormularza.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
        private DevExpress.XtraEditors.TextEdit edbKodFormularza;
        private DevExpress.XtraEditors.LabelControl labKodFormularza;
        private DevExpress.XtraEditors.TextEdit edbWersjaFormularza;
        private DevExpress.XtraEditors.LabelControl labWersjaFormularza;
        private DevExpress.XtraEditors.TextEdit edbWariantFormularza;
        private DevExpress.XtraEditors.LabelControl labWariantFormularza;
        private DevExpress.XtraEditors.GroupControl gbxCelZlozenia;
        private DevExpress.XtraEditors.RadioGroup rgrCelZlozenia;
        private DevExpress.XtraEditors.GroupControl gbxRokObrotowy;
        private DevExpress.XtraEditors.GroupControl gbxRokPodatkowy;
        private DevExpress.XtraEditors.LabelControl labRokObrotowyOd;
        private DevExpress.XtraEditors.DateEdit edbRokObrotowyDo;
        private DevExpress.XtraEditors.LabelControl labRokObrotowyDo;
        private DevExpress.XtraEditors.DateEdit edbRokObrotowyOd;
        private DevExpress.XtraEditors.DateEdit edbRokPodatkowyDo;
        private DevExpress.XtraEditors.LabelControl labRokPodatkowyDo;
        private DevExpress.XtraEditors.DateEdit edbRokPodatkowyOd;
        private DevExpress.XtraEditors.LabelControl labRokPodatkowyOd;
        private DevExpress.XtraEditors.LabelControl labKodWaluty;
        private DevExpress.XtraEditors.LabelControl labKodUrzedu;
        private DevExpress.XtraEditors.TextEdit edbKodWaluty;
        private DevExpress.XtraEditors.TextEdit edbKodUrzedu;
        private DevExpress.XtraEditors.CheckEdit cbxSymbolKlasyfikacji;
    }
}
