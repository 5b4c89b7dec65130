/*
 * Adds a report-parameter read that returns a caller-supplied default when the parameter is absent
 * instead of reading it.
 */
using System;

namespace ixroRa.Common.Framework
{
    public static class RaportViewExtensions
    {
        public static string OdczytajParametrWejsciowyRaportu(this IRaportView raportView, String nazwaParametru, String wartoscDomyslna)
        {
            if (!raportView.IstniejeParametrWejsciowyRaportu(nazwaParametru))
            {
                return wartoscDomyslna;
            }
            return raportView.OdczytajParametrWejsciowyRaportu(nazwaParametru);
        }
    }
}
