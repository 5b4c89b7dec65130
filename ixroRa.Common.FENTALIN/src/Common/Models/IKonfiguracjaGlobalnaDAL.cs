/*
 * Declares string parameter access: two OdczytajParametr overloads take a name and a wymagany
 * flag, one also a BazaDanych, and ZapiszParametr stores a value.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IKonfiguracjaGlobalnaDAL : IServiceBazowy, ISupportAppParameters
    {
        string OdczytajParametr(BazaDanych bazaDanych, string nazwa, bool wymagany);
        
        string OdczytajParametr(string nazwa, bool wymagany);

        void ZapiszParametr(string nazwa, string wartosc);
    }
}
