/*
 * Lets the user pick an inventory document. Run may switch the view to its simplified form, then
 * stores the root document id and RokFirma in the session; the sheet controller's approve step
 * reads that root id later. Picking a document stores its id, MPZ name and MPZ code, then loads
 * location selection, which shows the MPZ values in its header.
 */
#region Przestrzenie nazw

using ixroRa.Common.Framework;
using ixroRa.Common.Models;

#endregion

namespace ixroRa.Common.FENTALIN
{
    public sealed class WyborDokumentuInwentPresenter :
        PresenterBazowy<IWyborDokumentuInwentView>,
        IWyborDokumentuInwentPresenter
    {
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IWyborDokumentuInwentDB _WyborDokumentuInwentDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnWybranoDokumentInwent += Widok_OnWybranoDokumentInwent;
        }

        public override void Run()
        {
            base.Run();

            if (_ServiceKonfigST.DokInwentWidokUproszczony())
            {
                _Widok.WidokUproszczony();
            }

            var inwentaryzacja = _WyborDokumentuInwentDB.WczytajInwentaryzacje(null);

            _Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT_ROOT] = inwentaryzacja.IdDokumentuInwentRoot;
            _Sesja.Parametry[Stale.ROK_FIRMA] = inwentaryzacja.RokFirma;

            _Widok.WyswietlDokumentyInwent(
                _WyborDokumentuInwentDB.WczytajListeDokumentowInwent());
        }

        void Widok_OnWybranoDokumentInwent()
        {
            _Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT] =
                 _Widok.IdDokumentuInwentWybrany;
            _Sesja.Parametry[Stale.ORG_NAZWA_MPZ] =
                _Widok.NazwaMpzWybrany;
            _Sesja.Parametry[Stale.ORG_KOD_MPZ] =
                _Widok.KodMpzWybrany;

            ViewManager.Load<IWyborLokalizacjiInwentView>(null);
        }
    }
}
