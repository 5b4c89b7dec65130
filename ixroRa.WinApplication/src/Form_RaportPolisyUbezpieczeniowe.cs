/*
 * Collects the date range for a report of insurance policies that expire within a period. Two date
 * editors, "od:" and "do:", sit in a group box on a panel, next to the inherited generate, save
 * and cancel buttons. InitializeServices registers a database access object and a report service
 * for RaportPolisyUbezpieczeniowe. InitializeBindings ties each editor's EditValue to WygasaOd or
 * WygasaDo on RaportPolisyUbezpieczenioweViewModel, which is the same type the designer code
 * assigns to mvvmContext.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.ComponentModel;

using DevExpress.XtraEditors;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Utils;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Raporty;

namespace ixroRa.WinApplication
{
    public class Form_RaportPolisyUbezpieczeniowe : Form_RaportParametry
    {

        public Form_RaportPolisyUbezpieczeniowe()
            : base()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            // The cast fixes the argument's static type as BaseDAL, so overload resolution or type
            // inference sees the base type rather than the concrete database class.
            base.RegisterService((BaseDAL)new GospodarkaTransportowaDB());
            base.RegisterService<RaportPolisyUbezpieczeniowe>(new ReportService<RaportPolisyUbezpieczeniowe>());

        }

        protected override void InitializeBindings()
        {

            var fluent = this.InitializeBindings<RaportPolisyUbezpieczenioweViewModel>();
            fluent.SetBinding(edbWygasaOd, edb => edb.EditValue, vm => vm.WygasaOd);
            fluent.SetBinding(edbWygasaDo, edb => edb.EditValue, vm => vm.WygasaDo);

        }

        #region Kod generowany automatycznie przez projektanta formularzy Windows

        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components may never have been created, and calling
            // Dispose on a null container would throw; base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edbWygasaDo = new DevExpress.XtraEditors.DateEdit();
            this.edbWygasaOd = new DevExpress.XtraEditors.DateEdit();
            DevExpress.XtraEditors.PanelControl pnlUstawienia;
            DevExpress.XtraEditors.GroupControl gbxWygasaOdDo;
            DevExpress.XtraEditors.LabelControl labWygasaDo;
            DevExpress.XtraEditors.LabelControl labWygasaOd;
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            pnlUstawienia = new DevExpress.XtraEditors.PanelControl();
            gbxWygasaOdDo = new DevExpress.XtraEditors.GroupControl();
            labWygasaDo = new DevExpress.XtraEditors.LabelControl();
            labWygasaOd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(pnlUstawienia)).BeginInit();
            pnlUstawienia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbxWygasaOdDo)).BeginInit();
            gbxWygasaOdDo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaOd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGeneruj
            // 
            ((System.Windows.Forms.Control)(this.btnGeneruj)).Location = new System.Drawing.Point(216, 164);
            // 
            // btnZapisz
            // 
            btnZapisz.Location = new System.Drawing.Point(12, 164);
            btnZapisz.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            btnAnuluj.Location = new System.Drawing.Point(297, 164);
            // 
            // mvvmContext
            // 
            mvvmContext.ViewModelType = typeof(RaportPolisyUbezpieczenioweViewModel);
            // 
            // pnlUstawienia
            // 
            pnlUstawienia.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            pnlUstawienia.Controls.Add(gbxWygasaOdDo);
            pnlUstawienia.Location = new System.Drawing.Point(12, 12);
            pnlUstawienia.Name = "pnlUstawienia";
            pnlUstawienia.Size = new System.Drawing.Size(360, 146);
            pnlUstawienia.TabIndex = 0;
            // 
            // gbxWygasaOdDo
            // 
            gbxWygasaOdDo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            gbxWygasaOdDo.Controls.Add(this.edbWygasaDo);
            gbxWygasaOdDo.Controls.Add(this.edbWygasaOd);
            gbxWygasaOdDo.Controls.Add(labWygasaDo);
            gbxWygasaOdDo.Controls.Add(labWygasaOd);
            gbxWygasaOdDo.Location = new System.Drawing.Point(20, 28);
            gbxWygasaOdDo.Name = "gbxWygasaOdDo";
            gbxWygasaOdDo.Size = new System.Drawing.Size(320, 90);
            gbxWygasaOdDo.TabIndex = 0;
            gbxWygasaOdDo.Text = "Polisy wygasające w okresie";
            // 
            // edbWygasaDo
            // 
            this.edbWygasaDo.EditValue = null;
            this.edbWygasaDo.Location = new System.Drawing.Point(38, 58);
            this.edbWygasaDo.Name = "edbWygasaDo";
            this.edbWygasaDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.edbWygasaDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.edbWygasaDo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.edbWygasaDo.Size = new System.Drawing.Size(100, 20);
            this.edbWygasaDo.TabIndex = 3;
            // 
            // edbWygasaOd
            // 
            this.edbWygasaOd.EditValue = null;
            this.edbWygasaOd.Location = new System.Drawing.Point(38, 33);
            this.edbWygasaOd.Name = "edbWygasaOd";
            this.edbWygasaOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.edbWygasaOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.edbWygasaOd.Properties.NullDate = new System.DateTime(((long)(0)));
            this.edbWygasaOd.Size = new System.Drawing.Size(100, 20);
            this.edbWygasaOd.TabIndex = 1;
            // 
            // labWygasaDo
            // 
            labWygasaDo.Location = new System.Drawing.Point(15, 61);
            labWygasaDo.Name = "labWygasaDo";
            labWygasaDo.Size = new System.Drawing.Size(16, 13);
            labWygasaDo.TabIndex = 2;
            labWygasaDo.Text = "do:";
            // 
            // labWygasaOd
            // 
            labWygasaOd.Location = new System.Drawing.Point(14, 36);
            labWygasaOd.Name = "labWygasaOd";
            labWygasaOd.Size = new System.Drawing.Size(16, 13);
            labWygasaOd.TabIndex = 0;
            labWygasaOd.Text = "od:";
            // 
            // Form_RaportPolisyUbezpieczeniowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(384, 201);
            this.Controls.Add(pnlUstawienia);
            this.MinimumSize = new System.Drawing.Size(375, 240);
            this.Name = "Form_RaportPolisyUbezpieczeniowe";
            this.Text = "Raport - polisy ubezpieczeniowe";
            this.Controls.SetChildIndex(btnArchiwum, 0);
            this.Controls.SetChildIndex(pnlUstawienia, 0);
            this.Controls.SetChildIndex(btnGeneruj, 0);
            this.Controls.SetChildIndex(btnAnuluj, 0);
            this.Controls.SetChildIndex(btnZapisz, 0);
            ((System.ComponentModel.ISupportInitialize)(mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlUstawienia)).EndInit();
            pnlUstawienia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gbxWygasaOdDo)).EndInit();
            gbxWygasaOdDo.ResumeLayout(false);
            gbxWygasaOdDo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbWygasaOd.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit edbWygasaDo;
        private DevExpress.XtraEditors.DateEdit edbWygasaOd;
    }
}
