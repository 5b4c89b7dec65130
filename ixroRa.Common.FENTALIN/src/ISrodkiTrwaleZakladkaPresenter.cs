/*
 * Presenter contract with three get-only flags; the matching view declares the same names with
 * setters.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleZakladkaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        bool AutoWyswietlElementyST { get; }
        bool UwzgledniajTylkoElemSTLokFiltr { get; }
        bool UwzgledniajTylkoElemSTUSTFiltr { get; }
    }
}
