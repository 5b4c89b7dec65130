using System;
using System.Windows.Forms;
using Dravodor.Wspolne.Uzytki;
using Dravodor.Wspolne.Uzytki.Services;
using ObslugaKOLEx2;

namespace ixroRa.NET
{
    /// <summary>
    /// Pokazuje widoki KOLEx2 (KOLExView) dla hosta Delphi: okno modalne albo okno osadzone w oknie
    /// MDI hosta na własnym wątku (DelphiMDIThread). Widok dostaje parametr w konstruktorze.
    /// </summary>
    public sealed class KOLExDelphiMDIFormService : IDelphiMDIFormService
    {
        private static Control UtworzWidok(string formType, object parameter)
        {
            Type type = typeof(KOLExView).Assembly.GetType(typeof(KOLExView).Namespace + "." + formType, true);
            Control widok = (Control)Activator.CreateInstance(type, parameter);
            if (widok is Form form)
                return form;
            // Kontrolka (np. UCKomunikaty) dostaje własne okno, które ją wypełnia.
            Form okno = new Form() { Text = widok.Text };
            widok.Dock = DockStyle.Fill;
            okno.Controls.Add(widok);
            return okno;
        }

        public void Show(string formType, object parameter)
        {
            using (Form form = (Form)UtworzWidok(formType, parameter))
                form.ShowDialog();
        }

        public void Show(string formType, object parameter, IntPtr hWndParent, out IntPtr hWndChild)
        {
            new DelphiMDIThread(hWndParent).Start(() => (Form)UtworzWidok(formType, parameter), out hWndChild);
        }
    }
}
