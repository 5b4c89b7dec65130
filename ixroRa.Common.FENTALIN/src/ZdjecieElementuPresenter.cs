/*
 * Loads an element's photo bytes from the database when the view asks and passes them unchanged
 * back to the view. The identifier text must parse as a GUID, or FormatException is thrown.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ZdjecieElementuPresenter : PresenterBazowy<IZdjecieElementuView>, IZdjecieElementuPresenter
    {
        [ServiceDependency]
        public ISElementowDB _SElementowDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnWyswietlZdjecieElementu += Widok_OnWyswietlZdjecieElementu;
        }

        private void Widok_OnWyswietlZdjecieElementu()
        {
            byte[] zdjecie = _SElementowDB.WczytajZdjecie(new System.Guid(_Widok.IdSElementu));
            _Widok.WyswietlZdjecieElementu(zdjecie);
        }
    }
}
