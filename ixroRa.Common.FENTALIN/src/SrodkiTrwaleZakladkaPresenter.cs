/*
 * Run seeds three boolean view settings from configuration. The interface then reports the view's
 * current values rather than the configured ones, so any change made on the view after Run is what
 * the controller reads.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter zakładki Kartoteka na widoku MainForm.
    /// </summary>
    sealed public class SrodkiTrwaleZakladkaPresenter : PresenterBazowy<ISrodkiTrwaleZakladkaView>, ISrodkiTrwaleZakladkaPresenter {

        [ServiceDependencyAttribute]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        #region PresenterBazowy metody

        public override void Initialize() {}

        #endregion

        public override void Run() {
            base.Run();

            // These settings are set after base.Run, and every Run reloads them, overwriting
            // whatever the view held.
            _Widok.AutoWyswietlElementyST = _ServiceKonfigST.KartotekaAutoWyswietlElementyST();
            _Widok.UwzgledniajTylkoElemSTLokFiltr = _ServiceKonfigST.KartotekaTylkoElemSTLokFiltr();
            _Widok.UwzgledniajTylkoElemSTUSTFiltr = _ServiceKonfigST.KartotekaTylkoElemSTUSTFiltr();
        }

        #region ISrodkiTrwaleZakladkaPresenter metody

        bool ISrodkiTrwaleZakladkaPresenter.AutoWyswietlElementyST {
            get { return _Widok.AutoWyswietlElementyST; }
        }

        bool ISrodkiTrwaleZakladkaPresenter.UwzgledniajTylkoElemSTLokFiltr {
            get { return _Widok.UwzgledniajTylkoElemSTLokFiltr; }
        }

        bool ISrodkiTrwaleZakladkaPresenter.UwzgledniajTylkoElemSTUSTFiltr {
            get { return _Widok.UwzgledniajTylkoElemSTUSTFiltr; }
        }

        #endregion
    }

}
