using System.Collections.Generic;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    /// <summary>
    /// Stworzyłem nowy parametr zeby przekazac w nim nie tylko zrodkowy grupę środków ale tez liste pozostałych do wyboru
    /// </summary>
    [System.Serializable]
    public class GrupySrodkowParameter:BaseParameter<GrupaSrodkow>
    {        
        /// <summary>
        /// The group being edited, passed along with the other groups available to choose from.
        /// </summary>
        public GrupaSrodkow GrupaSrodkow{get;set;}
        public IEnumerable<GrupaSrodkow> GrupySrodkow { get; set; }

    }
}
