/*
 * Typed list of Mpz entries that adds no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class MpzLista : List<Mpz>
    {
    }
}
