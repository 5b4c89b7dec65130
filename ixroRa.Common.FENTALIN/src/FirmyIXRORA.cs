/*
 * A collection of firma elements, each created as FirmaIXRORA and keyed by IdFirmy, so two entries
 * with the same id are duplicates.
 */
using System.Configuration;

namespace ixroRa.Common.FENTALIN {
	public class FirmyIXRORA : ConfigurationElementCollection {
		public FirmyIXRORA() {
			AddElementName = "firma";
		}
		protected override ConfigurationElement CreateNewElement() { 
			return new FirmaIXRORA(); 
		}
		protected override object GetElementKey(ConfigurationElement element) {   
			return ((FirmaIXRORA)element).IdFirmy;  
		}
	}
}
