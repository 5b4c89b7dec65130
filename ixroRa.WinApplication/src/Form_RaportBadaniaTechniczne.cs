/*
 * Collects a validity-date range for a technical inspections report. Two date editors have their
 * EditValue bound to the view model's DataWaznosciOd and DataWaznosciDo properties, and the
 * registered services supply the database access and the report service for
 * RaportBadaniaTechniczne.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Raporty;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class Form_RaportBadaniaTechniczne : Form_RaportParametry
    {
        private IContainer components;
        private DateEdit edbDataWaznosciDo;
        private DateEdit edbDataWaznosciOd;

        public Form_RaportBadaniaTechniczne()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            RegisterService(new GospodarkaTransportowaDB());
            RegisterService<RaportBadaniaTechniczne>(new ReportService<RaportBadaniaTechniczne>());
        }

        protected override void InitializeBindings()
        {
            // The generic view model type must match mvvmContext.ViewModelType set in
            // InitializeComponent.
            var fluentAPI = InitializeBindings<RaportBadaniaTechniczneViewModel>();
            fluentAPI.SetBinding(edbDataWaznosciOd, edb => edb.EditValue, vm => vm.DataWaznosciOd);
            fluentAPI.SetBinding(edbDataWaznosciDo, edb => edb.EditValue, vm => vm.DataWaznosciDo);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check skips disposal here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both editors start with no value, and NullDate is tick zero, so a date equal to it shows
        /// as empty.
        /// </summary>
        private void InitializeComponent()
        {
            edbDataWaznosciDo = new DateEdit();
            edbDataWaznosciOd = new DateEdit();
            LabelControl labDataWaznosciDo = new LabelControl();
            LabelControl labDataWaznosciOd = new LabelControl();
            PanelControl pnlUstawienia = new PanelControl();
            GroupControl gbxDataWaznosciOdDo = new GroupControl();
            ((ISupportInitialize)mvvmContext).BeginInit();
            ((ISupportInitialize)pnlUstawienia).BeginInit();
            pnlUstawienia.SuspendLayout();
            ((ISupportInitialize)gbxDataWaznosciOdDo).BeginInit();
            gbxDataWaznosciOdDo.SuspendLayout();
            ((ISupportInitialize)edbDataWaznosciDo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)edbDataWaznosciDo.Properties).BeginInit();
            ((ISupportInitialize)edbDataWaznosciOd.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)edbDataWaznosciOd.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnGeneruj
            // 
            btnGeneruj.Location = new Point(216, 164);
            btnGeneruj.TabIndex = 3;
            // 
            // btnZapisz
            // 
            btnZapisz.Location = new Point(12, 164);
            btnZapisz.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            btnAnuluj.Location = new Point(297, 164);
            btnAnuluj.TabIndex = 4;
            // 
            // btnArchiwum
            // 
            btnArchiwum.Location = new Point(93, 164);
            btnArchiwum.TabIndex = 2;
            // 
            // mvvmContext
            // 
            mvvmContext.ViewModelType = typeof(RaportBadaniaTechniczneViewModel);
            // 
            // labDataWaznosciDo
            // 
            labDataWaznosciDo.Location = new Point(15, 61);
            labDataWaznosciDo.Name = "labDataWaznosciDo";
            labDataWaznosciDo.Size = new Size(16, 13);
            labDataWaznosciDo.TabIndex = 2;
            labDataWaznosciDo.Text = "do:";
            // 
            // labDataWaznosciOd
            // 
            labDataWaznosciOd.Location = new Point(14, 36);
            labDataWaznosciOd.Name = "labDataWaznosciOd";
            labDataWaznosciOd.Size = new Size(16, 13);
            labDataWaznosciOd.TabIndex = 0;
            labDataWaznosciOd.Text = "od:";
            // 
            // pnlUstawienia
            // 
            pnlUstawienia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlUstawienia.Controls.Add(gbxDataWaznosciOdDo);
            pnlUstawienia.Location = new Point(12, 12);
            pnlUstawienia.Name = "pnlUstawienia";
            pnlUstawienia.Size = new Size(360, 137);
            pnlUstawienia.TabIndex = 0;
            // 
            // gbxDataWaznosciOdDo
            // 
            gbxDataWaznosciOdDo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxDataWaznosciOdDo.Controls.Add(edbDataWaznosciDo);
            gbxDataWaznosciOdDo.Controls.Add(edbDataWaznosciOd);
            gbxDataWaznosciOdDo.Controls.Add(labDataWaznosciDo);
            gbxDataWaznosciOdDo.Controls.Add(labDataWaznosciOd);
            gbxDataWaznosciOdDo.Location = new Point(20, 23);
            gbxDataWaznosciOdDo.Name = "gbxDataWaznosciOdDo";
            gbxDataWaznosciOdDo.Size = new Size(320, 90);
            gbxDataWaznosciOdDo.TabIndex = 0;
            gbxDataWaznosciOdDo.Text = "Badania z datą ważności w okresie";
            // 
            // edbDataWaznosciDo
            // 
            edbDataWaznosciDo.EditValue = null;
            edbDataWaznosciDo.Location = new Point(38, 58);
            edbDataWaznosciDo.Name = "edbDataWaznosciDo";
            edbDataWaznosciDo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbDataWaznosciDo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbDataWaznosciDo.Properties.NullDate = new System.DateTime(0L);
            edbDataWaznosciDo.Size = new Size(100, 20);
            edbDataWaznosciDo.TabIndex = 3;
            // 
            // edbDataWaznosciOd
            // 
            edbDataWaznosciOd.EditValue = null;
            edbDataWaznosciOd.Location = new Point(38, 33);
            edbDataWaznosciOd.Name = "edbDataWaznosciOd";
            edbDataWaznosciOd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbDataWaznosciOd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbDataWaznosciOd.Properties.NullDate = new System.DateTime(0L);
            edbDataWaznosciOd.Size = new Size(100, 20);
            edbDataWaznosciOd.TabIndex = 1;
            // 
            // Form_RaportBadaniaTechniczne
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(384, 201);
            Controls.Add(pnlUstawienia);
            MinimumSize = new Size(400, 240);
            Name = "Form_RaportBadaniaTechniczne";
            Text = "Raport - badania techniczne";
            Controls.SetChildIndex(btnArchiwum, 0);
            Controls.SetChildIndex(pnlUstawienia, 0);
            Controls.SetChildIndex(btnGeneruj, 0);
            Controls.SetChildIndex(btnAnuluj, 0);
            Controls.SetChildIndex(btnZapisz, 0);
            ((ISupportInitialize)mvvmContext).EndInit();
            ((ISupportInitialize)pnlUstawienia).EndInit();
            pnlUstawienia.ResumeLayout(false);
            ((ISupportInitialize)gbxDataWaznosciOdDo).EndInit();
            gbxDataWaznosciOdDo.ResumeLayout(false);
            gbxDataWaznosciOdDo.PerformLayout();
            ((ISupportInitialize)edbDataWaznosciDo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)edbDataWaznosciDo.Properties).EndInit();
            ((ISupportInitialize)edbDataWaznosciOd.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)edbDataWaznosciOd.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
