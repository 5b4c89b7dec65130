/*
 * Hosts the JpkST list as a child view model and builds the list's parameter from the incoming one
 * in Konfiguruj. Edits and browsing are enabled only for the superadmin user, and the incoming
 * Value becomes the list's PodmiotXML.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class JednolityPlikKontrolnySTViewModel : BaseViewModel
    {
        #region Variables
        private JednolityPlikKontrolnySTListaViewModel JpkListaVM { get; }
        #endregion Variables

        #region Konstruktor
        public JednolityPlikKontrolnySTViewModel() : base()
        {
            JpkListaVM = CreateChildViewModel<JednolityPlikKontrolnySTListaViewModel>();
        }
        #endregion Konstruktor

        #region BaseViewModel members
        protected override void Konfiguruj()
        {
            // Superadmin status sets both flags. For any other user the list loses browsing and
            // edits and shows the browse caption.
            bool sadmin = ParametryST.IdUzytkownika == StaleST.ID_UZYTKOWNIKA_SUPERADMIN;

            // The cast throws InvalidCastException if Value holds anything other than a string. A
            // null Value passes through and leaves the list without a subject.
            JpkListaVM.Parameter = GetParameter<JednolityPlikKontrolnySTListaParameter>(parameterCOM => new JednolityPlikKontrolnySTListaParameter
            {
                EnableBrowse = sadmin,
                EnableEdits = sadmin,
                PodmiotXML = (string)parameterCOM.Value
            });
        }
        #endregion BaseViewModel members

    } // JednolityPlikKontrolnySTViewModel class
}
