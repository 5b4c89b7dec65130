/*
 * Wyslij takes RUA service parameters and returns a string result.
 */
using System;

namespace ixroRa.NET.Services
{
    public interface IRUAService
    {
        String Wyslij(RUAServiceParameters parameters);
    }
}
