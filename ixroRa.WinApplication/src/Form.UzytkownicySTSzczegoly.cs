/*
 * Shows one UzytkownikST in a detail dialog. The first name, surname and e-mail edits are
 * read-only and take their values through bindingSource. The Obiegowka check box is the only
 * editable field. InitializeBindings points bindingSource at the view model's _Entity, which feeds
 * the designer's field bindings.
 */
using System.ComponentModel;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
  public class Form_UzytkownicySTSzczegoly : DXDetailForm
  {
    public Form_UzytkownicySTSzczegoly()
    {
      InitializeComponent();
    }

    protected override void InitializeBindings()
    {
      // The check box binds to vm.Obiegowka rather than to a bindingSource column, unlike the
      // three text edits set up in InitializeComponent.
      InitializeBindings<UzytkownicySTSzczegolyViewModel>()
        .SetBinding(cbxObiegowka, cbx=>cbx.EditValue, vm=>vm.Obiegowka)
        .SetObjectDataSourceBinding<UzytkownikST>(bindingSource, vm => vm._Entity);
    }

    #region Designer generated code

    DevExpress.XtraEditors.PanelControl pnlSzczegoly;
    DevExpress.XtraEditors.TextEdit edbNazwisko;
    DevExpress.XtraEditors.TextEdit edbImie;
    DevExpress.XtraEditors.CheckEdit cbxObiegowka;
    DevExpress.XtraEditors.TextEdit edbEmail;
    DevExpress.XtraEditors.LabelControl labEmail;

    private System.ComponentModel.IContainer components = null;
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      DevExpress.XtraEditors.LabelControl labNazwisko;
      DevExpress.XtraEditors.LabelControl labImie;
      this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
      this.edbEmail = new DevExpress.XtraEditors.TextEdit();
      this.labEmail = new DevExpress.XtraEditors.LabelControl();
      this.cbxObiegowka = new DevExpress.XtraEditors.CheckEdit();
      this.edbNazwisko = new DevExpress.XtraEditors.TextEdit();
      this.edbImie = new DevExpress.XtraEditors.TextEdit();
      labNazwisko = new DevExpress.XtraEditors.LabelControl();
      labImie = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
      this.pnlSzczegoly.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edbEmail.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbxObiegowka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edbNazwisko.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edbImie.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnAnuluj
      // 
      this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
      this.btnAnuluj.Location = new System.Drawing.Point(653, 231);
      // 
      // btnOK
      // 
      this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
      this.btnOK.Location = new System.Drawing.Point(572, 231);
      //
      // bindingSource
      //
      this.bindingSource.DataSource = typeof(ixroRa.Common.FENTALIN.UzytkownikST);
      //
      // mvvmContext
      //
      this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.UzytkownicySTSzczegolyViewModel);
      // 
      // labNazwisko
      // 
      labNazwisko.Location = new System.Drawing.Point(36, 66);
      labNazwisko.Name = "labNazwisko";
      labNazwisko.Size = new System.Drawing.Size(48, 13);
      labNazwisko.TabIndex = 2;
      labNazwisko.Text = "Nazwisko:";
      // 
      // labImie
      // 
      labImie.Location = new System.Drawing.Point(60, 40);
      labImie.Name = "labImie";
      labImie.Size = new System.Drawing.Size(24, 13);
      labImie.TabIndex = 0;
      labImie.Text = "Imię:";
      // 
      // pnlSzczegoly
      // 
      this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlSzczegoly.Controls.Add(this.edbEmail);
      this.pnlSzczegoly.Controls.Add(this.labEmail);
      this.pnlSzczegoly.Controls.Add(this.cbxObiegowka);
      this.pnlSzczegoly.Controls.Add(this.edbNazwisko);
      this.pnlSzczegoly.Controls.Add(this.edbImie);
      this.pnlSzczegoly.Controls.Add(labNazwisko);
      this.pnlSzczegoly.Controls.Add(labImie);
      this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
      this.pnlSzczegoly.Name = "pnlSzczegoly";
      this.pnlSzczegoly.Size = new System.Drawing.Size(716, 210);
      this.pnlSzczegoly.TabIndex = 2;
      // 
      // edbEmail
      // 
      this.edbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.edbEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Email", true));
      this.edbEmail.Location = new System.Drawing.Point(90, 89);
      this.edbEmail.Name = "edbEmail";
      this.edbEmail.Properties.ReadOnly = true;
      this.edbEmail.Size = new System.Drawing.Size(428, 20);
      this.edbEmail.TabIndex = 5;
      // 
      // labEmail
      // 
      this.labEmail.Location = new System.Drawing.Point(21, 93);
      this.labEmail.Name = "labEmail";
      this.labEmail.Size = new System.Drawing.Size(63, 13);
      this.labEmail.TabIndex = 4;
      this.labEmail.Text = "Adres e-mail:";
      // 
      // cbxObiegowka
      // 
      this.cbxObiegowka.Location = new System.Drawing.Point(90, 131);
      this.cbxObiegowka.Name = "cbxObiegowka";
      this.cbxObiegowka.Properties.Caption = "Obiegówka (wystawianie protokołów przyjęcia / przekazania elementów na stan użyt" +
    "kownika zablokowane przez iKP)";
      this.cbxObiegowka.Size = new System.Drawing.Size(584, 19);
      this.cbxObiegowka.TabIndex = 6;
      // 
      // edbNazwisko
      // 
      this.edbNazwisko.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.edbNazwisko.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Nazwisko", true));
      this.edbNazwisko.Location = new System.Drawing.Point(90, 63);
      this.edbNazwisko.Name = "edbNazwisko";
      this.edbNazwisko.Properties.ReadOnly = true;
      this.edbNazwisko.Size = new System.Drawing.Size(428, 20);
      this.edbNazwisko.TabIndex = 3;
      // 
      // edbImie
      // 
      this.edbImie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.edbImie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Imie", true));
      this.edbImie.Location = new System.Drawing.Point(90, 37);
      this.edbImie.Name = "edbImie";
      this.edbImie.Properties.ReadOnly = true;
      this.edbImie.Size = new System.Drawing.Size(237, 20);
      this.edbImie.TabIndex = 1;
      // 
      // Form_UzytkownicySTSzczegoly
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(740, 268);
      this.Controls.Add(this.pnlSzczegoly);
      this.MinimumSize = new System.Drawing.Size(750, 300);
      this.Name = "Form_UzytkownicySTSzczegoly";
      this.Text = "Użytkownik ST";
      this.Controls.SetChildIndex(this.btnOK, 0);
      this.Controls.SetChildIndex(this.btnAnuluj, 0);
      this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
      this.pnlSzczegoly.ResumeLayout(false);
      this.pnlSzczegoly.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edbEmail.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbxObiegowka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edbNazwisko.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edbImie.Properties)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
