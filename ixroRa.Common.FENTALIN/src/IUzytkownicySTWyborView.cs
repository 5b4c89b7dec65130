/*
 * View contract with non-nullable read-write ids and a write-only display name string.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTWyborView : IWidokBazowy
    {
        Guid IdUzytkownikaST { get; set; }

        Guid IdKthAlt { get; set; }

        String ImieNazwiskoUzytkownikaST { set; }
    }
}
