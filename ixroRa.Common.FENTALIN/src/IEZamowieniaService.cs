/*
 * Service contract around XML: DaneProtokoluXml returns an XDocument for a Protokol, with idZakupu
 * defaulting to null, and UsunProtokolPrzyjeciaNaStan takes such a document and returns a bool.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Xml.Linq;

namespace ixroRa.Common.FENTALIN
{
    public interface IEZamowieniaService : IServiceBazowy, ISupportAppParameters
    {
        XDocument DaneProtokoluXml(Protokol protokol, Guid? idZakupu = null);

        bool UsunProtokolPrzyjeciaNaStan(XDocument daneProtokoluXml);
    }
}
