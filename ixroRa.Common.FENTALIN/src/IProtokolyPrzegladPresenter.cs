/*
 * Review presenter contract: it prepares options for a given protocol, exposes a rejection reason,
 * and raises SYNORIX, history and scan events.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyPrzegladPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<string> OnAktualizujSYNORIX;
    event Action OnHistoria;
    event Action OnSkan;

    string PowodOdrzucenia { get; }
    /// <summary>
    /// Nullable here, while the view's property is a plain Guid.
    /// </summary>
    Guid? IdOrganizacjiAkceptacji { get; }

    void PrzygotujOpcjeDlaProtokolu(Protokol protokol);
  }
}
