using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// KartotekaSTController
    /// </summary>
    public class KartotekaSTController : ControllerBazowy, IKartotekaSTController
    {
        #region Presenter, Services, Controllers

        [PresenterDependency]
        public IKartotekaSTPresenter _KartotekaSTPresenter
        {
            get;
            set;
        }

        [ControllerDependency]
        public ISrodkiTrwalePrzegladController _SrodkiTrwalePrzegladController
        {
            get;
            set;
        }

        #endregion


        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            #region Reakcja na zdarzenia widoku

            // Printing asks the view for its list and gets the fixed assets currently selected in
            // the browse controller.
            _KartotekaSTPresenter.OnWybierz += () => _SrodkiTrwalePrzegladController.WybraneST;//dla wyboru ST do wydruku
            // Any new search clears the selection flag. Assets can then only be chosen again after
            // the user marks some in the fresh list.
            _SrodkiTrwalePrzegladController.AfterWyswietlSrodkiTrwale += (iloscST) => _KartotekaSTPresenter.DostepnyWyborST = false;//jeżeli wyszukano ST to nie można ich wybrać nie wyświetlając ich
            // Selection is enabled exactly when at least one item is marked. A count of zero
            // disables it.
            _SrodkiTrwalePrzegladController.OnWyborST += (iloscWybranychST) => _KartotekaSTPresenter.DostepnyWyborST = (iloscWybranychST > 0);//dla wyboru ST,zaznaczenia elementów wyposażenia lub sum do wydruku
            #endregion
        }

        /// <summary>
        /// Uruchom
        /// </summary>
        public override void Run()
        {
            base.Run();

            // The browse controller is configured from the view's flag. Equipment elements are
            // never selectable on this screen.
            _SrodkiTrwalePrzegladController.KonfigurujWyborSrodkowTrwalych(_KartotekaSTPresenter.WyborST);
            _SrodkiTrwalePrzegladController.KonfigurujWyborElementowST(false);
        }
    }
}
