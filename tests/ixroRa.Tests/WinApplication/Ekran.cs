using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM;
using ixroRa.Common.Framework;
using ixroRa.NET;
using ixroRa.Tests.Db;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// Opens a screen as the Delphi host does (BramkaNET: parameters, InicjujCOM, WyswietlOkno, ZamknijCOM). A timer waits for
    /// the screen's window, runs the test's reading on it, then closes it; so for each window the reading opens. Any other
    /// window (an error message) is closed and its text reported when a window expected was not opened.
    /// </summary>
    internal static class Ekran
    {
        /// <param name="nastepne">readings of the windows that the reading opens (one each, in order), e.g. Framework.Form_Eksport</param>
        internal static T Otworz<T>(Guid idFirmy, Guid idUzytkownika, string documentType, object parameter, Func<Form, T> odczyt,
                                    params Action<Form>[] nastepne)
        {
            T wynik = default(T);
            ExceptionDispatchInfo blad = null;
            int odczytane = 0;
            var przeczytane = new HashSet<Form>();
            var komunikaty = new List<string>();
            var zegary = new List<Timer>();
            EventHandler tick = null;
            Func<Timer> zegar = () =>
            {
                var z = new Timer { Interval = 300 };
                z.Tick += tick;
                z.Start();
                zegary.Add(z);
                return z;
            };
            tick = (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    return;
                Form okno = Application.OpenForms[Application.OpenForms.Count - 1];
                if (odczytane <= nastepne.Length && okno.GetType().Namespace.StartsWith("ixroRa") && przeczytane.Add(okno))
                {
                    // A reading may open a modal window; Mono ticks no timer whose Tick still runs, so a new one serves it.
                    int ktory = odczytane++;
                    var zagniezdzony = zegar();
                    try
                    {
                        if (ktory == 0) wynik = odczyt(okno);
                        else nastepne[ktory - 1](okno);
                    }
                    catch (Exception ex) { blad = blad ?? ExceptionDispatchInfo.Capture(ex); }
                    finally { zagniezdzony.Stop(); }
                }
                else if (!przeczytane.Contains(okno))
                    komunikaty.Add(okno.Text + ": " + Tekst(okno));
                okno.Close();
            };
            zegar();
            IBramkaNET bramka = BazaTestowa.Bramka();
            try
            {
                bramka.PrzypiszParametrStr(Stale.ID_FIRMY, idFirmy.ToString());
                bramka.PrzypiszParametrStr(Stale.ID_UZYTKOWNIKA, idUzytkownika.ToString());
                bramka.PrzypiszParametrStr(Stale.ID_KTH_ALT_UZYTKOWNIKA, idUzytkownika.ToString()); // the user's SYNORIX contractor
                bramka.PrzypiszParametrStr(Stale.UZY_LOGIN, "test");
                bramka.PrzypiszParametrInt(Stale.ROK, DateTime.Today.Year);
                bramka.PrzypiszParametrInt(Stale.MIESIAC, DateTime.Today.Month);
                bramka.InicjujCOM();
                bramka.WyswietlOkno(documentType, parameter);
            }
            finally
            {
                zegary.ForEach(z => z.Dispose());
                bramka.ZamknijCOM();
            }
            blad?.Throw();
            if (odczytane <= nastepne.Length)
                throw new InvalidOperationException(documentType + ": otwarto okien " + odczytane + " z " + (nastepne.Length + 1) + ". " + string.Join(" | ", komunikaty));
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

        /// <summary>The user picks the given file in the save dialog.</summary>
        internal sealed class ZapisPliku : ISaveFileDialogService
        {
            private readonly string plik;
            internal ZapisPliku(string plik) { this.plik = plik; }
            public string Filter { get; set; }
            public string Title { get; set; }
            public string DefaultFileName { get; set; }
            public IFileInfo File { get; private set; }
            public bool ShowDialog(Action<System.ComponentModel.CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null)
            {
                File = new FileInfoWrapper(plik);
                return true;
            }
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
