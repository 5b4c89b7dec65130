using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using ixroRa.Common.Framework;
using ixroRa.NET;
using ixroRa.Tests.Db;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// Opens a screen as the Delphi host does (BramkaNET: parameters, InicjujCOM, WyswietlOkno, ZamknijCOM). A timer waits for
    /// the screen's window, runs the test's reading on it, then closes every window left open (also those the reading opened).
    /// A window of no ixroRa type shown before the screen (an error message) is closed and its text reported.
    /// </summary>
    internal static class Ekran
    {
        internal static T Otworz<T>(Guid idFirmy, Guid idUzytkownika, string documentType, object parameter, Func<Form, T> odczyt)
        {
            T wynik = default(T);
            ExceptionDispatchInfo blad = null;
            bool odczytano = false;
            var komunikaty = new List<string>();
            var zegar = new Timer { Interval = 300 };
            zegar.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    return;
                Form okno = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!odczytano && okno.GetType().Namespace.StartsWith("ixroRa"))
                {
                    odczytano = true;
                    try { wynik = odczyt(okno); }
                    catch (Exception ex) { blad = ExceptionDispatchInfo.Capture(ex); }
                }
                else if (!odczytano)
                    komunikaty.Add(okno.Text + ": " + Tekst(okno));
                okno.Close();
            };
            zegar.Start();
            IBramkaNET bramka = new BramkaNET();
            try
            {
                bramka.PrzypiszParametrStr(Stale.SERWER, BazaTestowa.Serwer);
                bramka.PrzypiszParametrStr(Stale.BAZA, BazaTestowa.Baza);
                bramka.PrzypiszParametrStr(Stale.LOGIN_DB, "ixrora");
                bramka.PrzypiszParametrStr(Stale.HASLO_DB, "ixrora");
                bramka.PrzypiszParametrStr(Stale.ID_FIRMY, idFirmy.ToString());
                bramka.PrzypiszParametrStr(Stale.ID_UZYTKOWNIKA, idUzytkownika.ToString());
                bramka.PrzypiszParametrStr(Stale.UZY_LOGIN, "test");
                bramka.PrzypiszParametrInt(Stale.ROK, DateTime.Today.Year);
                bramka.PrzypiszParametrInt(Stale.MIESIAC, DateTime.Today.Month);
                bramka.InicjujCOM();
                bramka.WyswietlOkno(documentType, parameter);
            }
            finally
            {
                zegar.Dispose();
                bramka.ZamknijCOM();
            }
            blad?.Throw();
            if (!odczytano)
                throw new InvalidOperationException(documentType + " nie otworzył okna. " + string.Join(" | ", komunikaty));
            return wynik;
        }

        /// <summary>The view model of type TViewModel that the window's MVVM context or that of a control in it holds.</summary>
        internal static TViewModel ModelWidoku<TViewModel>(Control okno) where TViewModel : class
        {
            var vm = MVVMContext.FromControl(okno)?.GetViewModel() as TViewModel;
            foreach (Control c in okno.Controls)
                vm = vm ?? ModelWidoku<TViewModel>(c);
            return vm;
        }

        private static string Tekst(Control c)
        {
            string tekst = c is Form ? string.Empty : c.Text;
            foreach (Control d in c.Controls)
                tekst += " " + Tekst(d);
            return tekst.Trim();
        }
    }
}
