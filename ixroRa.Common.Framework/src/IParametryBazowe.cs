/*
 * Named application parameters: read with a fallback value when missing, check existence, remove
 * one, remove one only if present, clear all, and validate.
 */
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
  public  interface IParametryBazowe : IParametryAplikacji
    {
        object this[string nazwaParametru, object wartoscJesliBrak] { get; }
        void UsunParametr(string nazwaParametru);
        void UsunParametrJesliIstnieje(string nazwaParametru);
        void UsunWszystkieParametry();
        bool IstniejeParametr(string nazwaParametru);
        void SprawdzParametry();
    }
}
