/*
 * Carries one GrupaSrodkow and a sequence of them as a serializable parameter, on top of
 * BaseParameter typed to GrupaSrodkow.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    #region SrodkiTrwale

    [Serializable]
    public class GrupySrodkowParameter : BaseParameter<GrupaSrodkow>
    {
        public GrupaSrodkow GrupaSrodkow { get; set; }

        public IEnumerable<GrupaSrodkow> GrupySrodkow { get; set; }
    }

    #endregion SrodkiTrwale
}
