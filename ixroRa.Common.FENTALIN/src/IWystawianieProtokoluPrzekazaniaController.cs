/*
 * Controller for issuing a handover protocol. It raises OnWystawProtokol with tab event arguments,
 * or OnAnulujWystawianieProtokolu. IdUzytkownikaST may be null, and the choice flag is write-only.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWystawianieProtokoluPrzekazaniaController : IControllerBazowy
    {
        event Action<WystawianieProtokoluZakladkaEventArgs> OnWystawProtokol;
        event Action OnAnulujWystawianieProtokolu;
        Guid? IdUzytkownikaST { get; set; }
        bool DostepnyWyborUzytkownikaST { set; }
    }
}
