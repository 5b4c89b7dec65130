/*
 * Declares a single call that returns the list of RodzajAmortyzacji entries.
 */
using System.Collections.Generic;

namespace ixroRa.Common.Models
{
    public interface IRodzajeAmortyzacjiDAL
    {
        List<RodzajAmortyzacji> RodzajAmortyzacjiLista();
    }
}
