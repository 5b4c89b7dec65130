/*
 * A base control for protocol screens: its designer part puts a protocol list above a row of
 * action buttons, OnFormLoad passes most of those buttons to RejestrujKontrolke with a code each,
 * and PowodOdrzuceniaProtokolu asks the user to confirm a rejection and give a reason.
 */
using System;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    /// <summary>
    ///     Formularz bazowy dla list protokołów
    /// </summary>
    public partial class UC_ProtokolyPrzegladBazowy : UC_Bazowa
    {       
        #region Zmienne
        /// <summary>
        /// Created, placed and sized in InitializeComponent; protected so derived controls can
        /// reach the list.
        /// </summary>
        protected UC_ProtokolyLista ucProtokolyLista;
        #endregion

        #region RejestrujKontrolki
        /// <summary>
        /// The add, retry and SYNORIX buttons are not registered under a permission code here.
        /// </summary>
        protected override void OnFormLoad()
        {
            this.RejestrujKontrolke("029", btnPrzegladaj);
            this.RejestrujKontrolke("031", btnEdytuj);
            this.RejestrujKontrolke("032", btnAkceptuj);
            this.RejestrujKontrolke("033", btnOdrzuc);
            this.RejestrujKontrolke("034", btnZatwierdz);
            this.RejestrujKontrolke("035", btnOdblokuj);
            this.RejestrujKontrolke("036", btnAnuluj);
            this.RejestrujKontrolke("037", btnDrukuj);
            this.RejestrujKontrolke("038", btnSkan);
            this.RejestrujKontrolke("039", btnHistoria);
        }
        #endregion

        #region PowodOdrzuceniaProtokolu
        protected string PowodOdrzuceniaProtokolu()
        {
            // Stays empty when the user presses Cancel, so callers receive String.Empty in that
            // case.
            string strTekst = String.Empty;
            // The wait window is hidden while the dialogs are open and shown again afterwards, on
            // both the OK and Cancel paths.
            Form_OknoOczekiwania.Widoczne = false;
            if (MessageBox.Show("Odrzucenie oznacza brak akceptacji protokołu. Kontynuować ?", "Potwierdź", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
            {
                Form_InputBox.PodajTekst("Powód odrzucenia:", ref strTekst, 1, 256);
            }
            Form_OknoOczekiwania.Widoczne = true;

            return strTekst;
        }
        #endregion
    }
}
