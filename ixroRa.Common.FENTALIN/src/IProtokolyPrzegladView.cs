using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  /// <summary>
  /// AktualizacjaSYNORIX controls whether the SYNORIX update option is offered.
  /// </summary>
  public interface IProtokolyPrzegladView : IWidokBazowy
  {
    event Action<string> OnAktualizujSYNORIX;

    string PowodOdrzucenia { get; }
    Guid IdOrganizacjiAkceptacji { get; set; }
    bool AktualizacjaSYNORIX { set; }
  }
}
