/*
 * Full protocol review: the base list view with a protocol filter placed above it and an extra
 * path for updating the SYNORIX code. The constructor adds the filter, moves the inherited list
 * below it and hooks up the inherited SYNORIX button. A click asks for a code and raises
 * OnAktualizujSYNORIX with the trimmed text. The inventory document that narrows the review is
 * kept in the filter control, while the acceptance organisation id is only stored here for the
 * presenter.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Przegląd wszystkich protokołów (zakładka "Protokoły" wirtualnego magazynu); w odróżnieniu od
    /// UC_ProtokolyDoAkceptacjiPrzeglad pokazuje dodawanie, ponawianie i aktualizację SYNORIX.
    /// </summary>
    [Controller(typeof(ProtokolyPrzegladController))]
    [Presenter(typeof(ProtokolyPrzegladPresenter))]
    public sealed class UC_ProtokolyPrzeglad : UC_ProtokolyPrzegladBazowy, IProtokolyPrzegladView
    {
        private Guid _IdOrganizacjiAkceptacji = Guid.Empty;
        private UC_ProtokolyFiltr ucProtokolyFiltr;

        public UC_ProtokolyPrzeglad()
        {
            // Jak w UC_ProtokolyDoAkceptacjiPrzeglad: filtr u góry, lista bazowa pod nim.
            ucProtokolyFiltr = new UC_ProtokolyFiltr();
            SuspendLayout();
            ucProtokolyFiltr.Location = new System.Drawing.Point(0, 0);
            ucProtokolyFiltr.Name = "ucProtokolyFiltr";
            ucProtokolyFiltr.TabIndex = 5;
            ucProtokolyLista.Location = new System.Drawing.Point(0, 200);
            ucProtokolyLista.Size = new System.Drawing.Size(1000, 333);
            Controls.Add(ucProtokolyFiltr);
            // Setting index 0 first for the list and then for the filter leaves the filter
            // frontmost, with the list directly behind it.
            Controls.SetChildIndex(ucProtokolyLista, 0);
            Controls.SetChildIndex(ucProtokolyFiltr, 0);
            ResumeLayout(false);
            PerformLayout();
            btnAktualizacjaSYNORIX.Click += new EventHandler(btnAktualizacjaSYNORIX_Click);
        }

        /// <summary>
        /// Dokument inwentaryzacji, do którego zawęża się przegląd (z parametru Form_WirtualnyMagazyn);
        /// null - bez ograniczenia.
        /// </summary>
        public Guid? IdDokumentuInwent
        {
            // Not kept here: reads and writes go straight to the filter control.
            get { return ucProtokolyFiltr.IdDokumentuInwent; }
            set { ucProtokolyFiltr.IdDokumentuInwent = value; }
        }

        protected override void OnFormLoad()
        {
            base.OnFormLoad();
        }

        private void btnAktualizacjaSYNORIX_Click(object sender, EventArgs e)
        {
            string idKontrahenta = String.Empty;
            // The code starts empty and is sent only when PodajTekst returns true, trimmed, so "
            // AB1 " reaches subscribers as "AB1".
            if (Form_InputBox.PodajTekst("Kod SYNORIX:", ref idKontrahenta, 1, 256))
            {
                WywolajZdarzenie(_OnAktualizujSYNORIX, idKontrahenta.Trim());
            }
        }

        #region IProtokolyPrzegladView Members

        private event Action<String> _OnAktualizujSYNORIX;
        event Action<String> IProtokolyPrzegladView.OnAktualizujSYNORIX
        {
            add { _OnAktualizujSYNORIX += value; }
            remove { _OnAktualizujSYNORIX -= value; }
        }

        string IProtokolyPrzegladView.PowodOdrzucenia
        {
            // Each read calls the inherited PowodOdrzuceniaProtokolu again.
            get { return PowodOdrzuceniaProtokolu(); }
        }

        Guid IProtokolyPrzegladView.IdOrganizacjiAkceptacji
        {
            // Stays Guid.Empty until the presenter sets it.
            get { return _IdOrganizacjiAkceptacji; }
            set { _IdOrganizacjiAkceptacji = value; }
        }

        bool IProtokolyPrzegladView.AktualizacjaSYNORIX
        {
            // Lets the presenter show or hide the inherited SYNORIX button.
            set { btnAktualizacjaSYNORIX.Visible = value; }
        }

        #endregion
    }
}
