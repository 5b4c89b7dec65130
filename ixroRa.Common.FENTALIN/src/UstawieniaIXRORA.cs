/*
 * A configuration section that exposes the bazy element as a BazyIXRORA collection.
 */
using System.Configuration;

namespace ixroRa.Common.FENTALIN {
	public class UstawieniaIXRORA : ConfigurationSection {
		[ConfigurationProperty("bazy")]
		public BazyIXRORA BazyIXRORA {
			get { return (BazyIXRORA)this["bazy"]; }
			set { this["bazy"] = value; }
		} 
	}
}
