/*
 * Supplies the Windows Forms side of the shared view-handling base class. After the base Form_Load
 * runs, Form_Load walks the form's controls recursively through WykonajDlaWszystkichKontrolek and
 * applies a load step to each one. That step runs the user-control load handler or sets up data
 * grids. The remaining overrides tell the base how to reach tab pages, panels and their children,
 * and which session to use. Each instance takes a sequence number from a static counter when it is
 * created, and that number becomes part of its view identifier.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using ixroRa.Common.Utils;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    public class ObslugaWidokuWin : ObslugaWidokuBazowa
    {
        // licznik obiektów widoków
        private static int _LicznikWidokow = 0;
        // identyfikator obiektu widoku
        private int _IdWidoku = _LicznikWidokow++;

        public ObslugaWidokuWin(object widok)
            : base()
        {
        }

        /// <summary>
        /// True when the running executable's path, lowered to lower case, ends in \devenv.exe. It
        /// is static, so it does not depend on any view.
        /// </summary>
        public static bool DesignMode => Application.ExecutablePath.ToLower().EndsWith(@"\devenv.exe");

        /// <summary>
        /// A user control runs its own load handler. A grid gets grey alternating rows. A grid that
        /// already has columns defined stops auto-generating them, so binding a data source adds no
        /// generated columns beside the existing ones.
        /// </summary>
        private void ObslugaWidokuWin_LoadInternal(Control kontrolka)
        {
            if (kontrolka is UC_Bazowa)
            {
                (kontrolka as UC_Bazowa).UC_Bazowa_Load();
            }
            else if (kontrolka is DataGridView)
            {
                (kontrolka as DataGridView).AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;

                if ((kontrolka as DataGridView).Columns.Count > 0)
                {
                    (kontrolka as DataGridView).AutoGenerateColumns = false;
                }
            }
        }

        /// <summary>
        /// Pre-order walk: the action runs on a control before its children. A user control is
        /// entered through its Kontrolki list rather than Controls. Layout panels, tab controls and
        /// tab pages are entered through Controls. Other containers, such as a GroupBox, are not
        /// descended into.
        /// </summary>
        internal static void WykonajDlaWszystkichKontrolek(IEnumerable controls, Action<Control> akcjaDoWykonania)
        {
            foreach (Control cont in controls)
            {
                akcjaDoWykonania(cont);

                // jeżeli to UC to wejdź w kontrolki UC-ta
                if (cont is IUCBazowa)
                {
                    WykonajDlaWszystkichKontrolek(((cont as IUCBazowa) as IUCFormBazowa).Kontrolki, akcjaDoWykonania);
                }
                else if (KontrolkaJestPanelem(cont) || cont is TabControl || cont is TabPage)
                {
                    WykonajDlaWszystkichKontrolek(cont.Controls, akcjaDoWykonania);
                }
            }
        }

        /// <summary>
        /// The base load finishes before any per-control step runs. Only views implementing
        /// IFormBazowa are walked.
        /// </summary>
        public override void Form_Load(Object widok, Action OnFormLoad, bool sprawdzSesje = true)
        {
            base.Form_Load(widok, OnFormLoad, sprawdzSesje);
            
            if (widok is IFormBazowa)
            {
                WykonajDlaWszystkichKontrolek((widok as IFormBazowa).Kontrolki, ObslugaWidokuWin_LoadInternal);
            }
        }

        protected override ISesjaBazowa Sesja => UstawieniaWinApp.Sesja;

        protected override void BeforeInicjuj(object widok)
        {
        }

        protected override void AfterInicjuj(object widok, IEnumerable controls)
        {
        }

        protected override bool InicjujCtrlPres(object form)
        {
            return true;
        }

        /// <summary>
        /// Any object that is not a TabControl reports zero tabs, so the base loop over tabs does
        /// nothing for it.
        /// </summary>
        protected override int IloscZakladek(object obj)
        {
            return obj is TabControl ? (obj as TabControl).TabCount : 0;
        }

        /// <summary>
        /// Expects a TabControl and an index below the count that IloscZakladek returns.
        /// </summary>
        protected override IEnumerable KontrolkiZakladki(object obj, int indeks)
        {
            return (obj as TabControl).TabPages[indeks].Controls;
        }

        protected override bool Panel(object obj)
        {
            return KontrolkaJestPanelem(obj);
        }

        private static bool KontrolkaJestPanelem(object obj)
        {
            return obj is TableLayoutPanel || obj is FlowLayoutPanel;
        }

        protected override IEnumerable KontrolkiPanela(object obj)
        {
            return (obj as Control).Controls;
        }

        /// <summary>
        /// Example: the third instance created has _IdWidoku 2, which is passed to UtworzIdWidoku
        /// as "2".
        /// </summary>
        public string IdWidoku => UtworzIdWidoku(Convert.ToString(_IdWidoku));
    }
}
