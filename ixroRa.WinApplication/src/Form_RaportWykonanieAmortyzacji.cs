/*
 * Parameter form for the depreciation execution report. InitializeComponent lays out the controls
 * and points the MVVM context at RaportWykonanieAmortyzacjiViewModel. InitializeServices registers
 * the firm, depreciation-type and report data services plus a report service. InitializeBindings
 * ties the two radio groups and the spin editor to view model properties. The selector user
 * controls are placed inside group boxes but are not bound here.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.FENTALIN.Messages;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Reports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
   /// <summary>
   /// Ekran parametrów raportu: Raport wykonania amortyzacji
   /// </summary>
   public class Form_RaportWykonanieAmortyzacji : ixroRa.WinApplication.Framework.Form_RaportParametry
   {
      #region Fields

      private System.ComponentModel.IContainer components = null;
      private DevExpress.XtraEditors.GroupControl gbxRodzajAmort;
      private UC_RodzajeAmortyzacjiWybor ucRodzajeAmortyzacjiWybor;
      private DevExpress.XtraEditors.GroupControl gbxSrodkiTrwale;
      private UC_SrodkiTrwaleWybor ucSrodkiTrwaleWybor;
      private DevExpress.XtraEditors.GroupControl gbxPrzedzialCzasu;
      private UC_PrzedzialCzasu ucPrzedzialCzasu;
      private DevExpress.XtraEditors.RadioGroup rgrUwzgledniajStAmortUmorz;
      private DevExpress.XtraEditors.GroupControl gbxPorzadek;
      /// <summary>
      /// Number of characters used with the GUS grouping order. It accepts whole numbers from 1 to
      /// 5 and starts at 1.
      /// </summary>
      private DevExpress.XtraEditors.SpinEdit edbIloscZnakow;
      private DevExpress.XtraEditors.RadioGroup rgrPorzadek;

      #endregion

      #region Constructors

      public Form_RaportWykonanieAmortyzacji()
      {
         InitializeComponent();
      }

      #endregion

      #region Protected methods

      protected override void InitializeServices()
      {
         //W ramach inicjalizacji zarejestruj servisy używane przez ten Widok albo jego niżej położone komponenty (View Elements)
         this.RegisterService((ServiceBazowy)new FirmyDB());
         // The two data-access objects are registered through their BaseDAL type. The firm service
         // is registered through ServiceBazowy.
         this.RegisterService((BaseDAL)new RodzajeAmortyzacjiDAL());
         this.RegisterService((BaseDAL)new RaportWykonanieAmortyzacjiDAL());

         this.RegisterService<RaportWykonanieAmortyzacji>(new ReportService<RaportWykonanieAmortyzacji>());
      }

      protected override void InitializeBindings()
      {
         DevExpress.Utils.MVVM.MVVMContextFluentAPI<RaportWykonanieAmortyzacjiViewModel> c = this.InitializeBindings<RaportWykonanieAmortyzacjiViewModel>();
         // The items carry the bool values true and false, so EditValue maps directly onto the
         // bool property.
         c.SetBinding<DevExpress.XtraEditors.RadioGroup, object, bool>(rgrUwzgledniajStAmortUmorz, rgr => rgr.EditValue, vm => vm.UwzgledniajStAmortUmorz);
         // The item values 0 (inventory number) and 1 (GUS group) become the int Porzadek, which
         // starts at 0.
         c.SetBinding<DevExpress.XtraEditors.RadioGroup, object, int>(rgrPorzadek, rgr => rgr.EditValue, vm => vm.Porzadek);
         // EditValue holds a decimal, which is bound to the int IloscZnakow.
         c.SetBinding<DevExpress.XtraEditors.SpinEdit, object, int>(edbIloscZnakow, edb => edb.EditValue, vm => vm.IloscZnakow);
      }

#region Disposal
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // components is disposed only on explicit disposal, not when called from a finalizer.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion
      #endregion

      #region Private methods

      /// <summary>
      /// Every BeginInit and SuspendLayout call here is paired with an EndInit or ResumeLayout at
      /// the end of the method.
      /// </summary>
      private void InitializeComponent()
      {
         this.gbxRodzajAmort = new DevExpress.XtraEditors.GroupControl();
         this.ucRodzajeAmortyzacjiWybor = new UC_RodzajeAmortyzacjiWybor();
         this.gbxSrodkiTrwale = new DevExpress.XtraEditors.GroupControl();
         this.ucSrodkiTrwaleWybor = new UC_SrodkiTrwaleWybor();
         this.gbxPrzedzialCzasu = new DevExpress.XtraEditors.GroupControl();
         this.ucPrzedzialCzasu = new UC_PrzedzialCzasu();
         this.rgrUwzgledniajStAmortUmorz = new DevExpress.XtraEditors.RadioGroup();
         this.gbxPorzadek = new DevExpress.XtraEditors.GroupControl();
         this.edbIloscZnakow = new DevExpress.XtraEditors.SpinEdit();
         this.rgrPorzadek = new DevExpress.XtraEditors.RadioGroup();
         ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gbxRodzajAmort)).BeginInit();
         this.gbxRodzajAmort.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gbxSrodkiTrwale)).BeginInit();
         this.gbxSrodkiTrwale.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gbxPrzedzialCzasu)).BeginInit();
         this.gbxPrzedzialCzasu.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.rgrUwzgledniajStAmortUmorz.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gbxPorzadek)).BeginInit();
         this.gbxPorzadek.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edbIloscZnakow.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.rgrPorzadek.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // btnGeneruj
         // 
         this.btnGeneruj.ImageOptions.Image = Properties.Resources.iconsetsymbols3_16x16;
         this.btnGeneruj.Location = new System.Drawing.Point(216, 486);
         // 
         // btnZapisz
         // 
         this.btnZapisz.ImageOptions.Image = Properties.Resources.exportfile_16x16;
         this.btnZapisz.Location = new System.Drawing.Point(12, 486);
         // 
         // btnAnuluj
         // 
         this.btnAnuluj.ImageOptions.Image = Properties.Resources.delete_16x16;
         this.btnAnuluj.Location = new System.Drawing.Point(297, 486);
         // 
         // btnArchiwum
         // 
         this.btnArchiwum.Location = new System.Drawing.Point(93, 486);
         // 
         // mvvmContext
         // 
         this.mvvmContext.ViewModelType = typeof(RaportWykonanieAmortyzacjiViewModel);
         // 
         // gbxRodzajAmort
         // 
         this.gbxRodzajAmort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.gbxRodzajAmort.Controls.Add(this.ucRodzajeAmortyzacjiWybor);
         this.gbxRodzajAmort.Location = new System.Drawing.Point(12, 12);
         this.gbxRodzajAmort.Name = "gbxRodzajAmort";
         this.gbxRodzajAmort.Size = new System.Drawing.Size(360, 68);
         this.gbxRodzajAmort.TabIndex = 4;
         this.gbxRodzajAmort.Text = "Rodzaj amortyzacji";
         // 
         // ucRodzajeAmortyzacjiWybor
         // 
         this.ucRodzajeAmortyzacjiWybor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.ucRodzajeAmortyzacjiWybor.Location = new System.Drawing.Point(30, 33);
         this.ucRodzajeAmortyzacjiWybor.Name = "ucRodzajeAmortyzacjiWybor";
         this.ucRodzajeAmortyzacjiWybor.Size = new System.Drawing.Size(300, 20);
         this.ucRodzajeAmortyzacjiWybor.TabIndex = 0;
         // 
         // gbxSrodkiTrwale
         // 
         this.gbxSrodkiTrwale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.gbxSrodkiTrwale.Controls.Add(this.ucSrodkiTrwaleWybor);
         this.gbxSrodkiTrwale.Location = new System.Drawing.Point(12, 86);
         this.gbxSrodkiTrwale.Name = "gbxSrodkiTrwale";
         this.gbxSrodkiTrwale.Size = new System.Drawing.Size(360, 68);
         this.gbxSrodkiTrwale.TabIndex = 5;
         this.gbxSrodkiTrwale.Text = "Środki trwale";
         // 
         // ucSrodkiTrwaleWybor
         // 
         this.ucSrodkiTrwaleWybor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.ucSrodkiTrwaleWybor.Location = new System.Drawing.Point(30, 33);
         this.ucSrodkiTrwaleWybor.Name = "ucSrodkiTrwaleWybor";
         this.ucSrodkiTrwaleWybor.Size = new System.Drawing.Size(300, 20);
         this.ucSrodkiTrwaleWybor.TabIndex = 0;
         // 
         // gbxPrzedzialCzasu
         // 
         this.gbxPrzedzialCzasu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.gbxPrzedzialCzasu.Controls.Add(this.ucPrzedzialCzasu);
         this.gbxPrzedzialCzasu.Location = new System.Drawing.Point(12, 160);
         this.gbxPrzedzialCzasu.Name = "gbxPrzedzialCzasu";
         this.gbxPrzedzialCzasu.Size = new System.Drawing.Size(360, 146);
         this.gbxPrzedzialCzasu.TabIndex = 6;
         this.gbxPrzedzialCzasu.Text = "Zakres";
         // 
         // ucPrzedzialCzasu
         // 
         this.ucPrzedzialCzasu.Location = new System.Drawing.Point(30, 23);
         this.ucPrzedzialCzasu.Name = "ucPrzedzialCzasu";
         this.ucPrzedzialCzasu.Size = new System.Drawing.Size(300, 115);
         this.ucPrzedzialCzasu.TabIndex = 0;
         // 
         // rgrUwzgledniajStAmortUmorz
         // 
         this.rgrUwzgledniajStAmortUmorz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.rgrUwzgledniajStAmortUmorz.Location = new System.Drawing.Point(12, 312);
         this.rgrUwzgledniajStAmortUmorz.Name = "rgrUwzgledniajStAmortUmorz";
         this.rgrUwzgledniajStAmortUmorz.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.rgrUwzgledniajStAmortUmorz.Properties.Appearance.Options.UseBackColor = true;
         this.rgrUwzgledniajStAmortUmorz.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "środki z amortyzacją / umorzeniem w roku"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "wszystkie środki")});
         this.rgrUwzgledniajStAmortUmorz.Size = new System.Drawing.Size(360, 68);
         this.rgrUwzgledniajStAmortUmorz.TabIndex = 7;
         // 
         // gbxPorzadek
         // 
         this.gbxPorzadek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.gbxPorzadek.Controls.Add(this.edbIloscZnakow);
         this.gbxPorzadek.Controls.Add(this.rgrPorzadek);
         this.gbxPorzadek.Location = new System.Drawing.Point(12, 386);
         this.gbxPorzadek.Name = "gbxPorzadek";
         this.gbxPorzadek.Size = new System.Drawing.Size(360, 85);
         this.gbxPorzadek.TabIndex = 8;
         this.gbxPorzadek.Text = "Porządek według";
         // 
         // edbIloscZnakow
         // 
         this.edbIloscZnakow.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
         this.edbIloscZnakow.Location = new System.Drawing.Point(237, 53);
         this.edbIloscZnakow.Name = "edbIloscZnakow";
         this.edbIloscZnakow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.edbIloscZnakow.Properties.IsFloatValue = false;
         this.edbIloscZnakow.Properties.MaskSettings.Set("mask", "N00");
         this.edbIloscZnakow.Properties.MaxLength = 1;
         this.edbIloscZnakow.Properties.MaxValue = new decimal(new int[] { 5, 0, 0, 0 });
         this.edbIloscZnakow.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
         this.edbIloscZnakow.Size = new System.Drawing.Size(93, 20);
         this.edbIloscZnakow.TabIndex = 1;
         // 
         // rgrPorzadek
         // 
         this.rgrPorzadek.EditValue = 0;
         this.rgrPorzadek.Location = new System.Drawing.Point(30, 23);
         this.rgrPorzadek.Name = "rgrPorzadek";
         this.rgrPorzadek.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.rgrPorzadek.Properties.Appearance.Options.UseBackColor = true;
         this.rgrPorzadek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.rgrPorzadek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Numer inwentarzowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Grupa środków (GUS). Ilość znaków:")});
         this.rgrPorzadek.Size = new System.Drawing.Size(205, 57);
         this.rgrPorzadek.TabIndex = 0;
         // 
         // Form_RaportWykonanieAmortyzacji
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.ClientSize = new System.Drawing.Size(384, 523);
         this.Controls.Add(this.gbxPorzadek);
         this.Controls.Add(this.rgrUwzgledniajStAmortUmorz);
         this.Controls.Add(this.gbxPrzedzialCzasu);
         this.Controls.Add(this.gbxSrodkiTrwale);
         this.Controls.Add(this.gbxRodzajAmort);
         this.MinimumSize = new System.Drawing.Size(394, 555);
         this.Name = "Form_RaportWykonanieAmortyzacji";
         this.Text = "Raport wykonania amortyzacji";
         this.Controls.SetChildIndex(this.btnGeneruj, 0);
         this.Controls.SetChildIndex(this.btnAnuluj, 0);
         this.Controls.SetChildIndex(this.btnZapisz, 0);
         this.Controls.SetChildIndex(this.btnArchiwum, 0);
         this.Controls.SetChildIndex(this.gbxRodzajAmort, 0);
         this.Controls.SetChildIndex(this.gbxSrodkiTrwale, 0);
         this.Controls.SetChildIndex(this.gbxPrzedzialCzasu, 0);
         this.Controls.SetChildIndex(this.rgrUwzgledniajStAmortUmorz, 0);
         this.Controls.SetChildIndex(this.gbxPorzadek, 0);
         ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gbxRodzajAmort)).EndInit();
         this.gbxRodzajAmort.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbxSrodkiTrwale)).EndInit();
         this.gbxSrodkiTrwale.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbxPrzedzialCzasu)).EndInit();
         this.gbxPrzedzialCzasu.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.rgrUwzgledniajStAmortUmorz.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gbxPorzadek)).EndInit();
         this.gbxPorzadek.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.edbIloscZnakow.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.rgrPorzadek.Properties)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }

}
