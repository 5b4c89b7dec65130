/*
 * Service contract with two AutoAkceptacjaPoZatwierdzeniu overloads returning bool; one also takes
 * a nullable ST user Guid.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyAkceptacjaService : IServiceBazowy, ISupportAppParameters
  {
    bool AutoAkceptacjaPoZatwierdzeniu(Protokol protokol, Guid? idUzytkownikaST);
    bool AutoAkceptacjaPoZatwierdzeniu(Protokol protokol);
  }
}
