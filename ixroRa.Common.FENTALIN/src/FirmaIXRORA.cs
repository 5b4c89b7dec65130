/*
 * Maps one firma configuration element to typed properties that read and write through the base
 * element's indexer. The idFirmy, synorix, idKthAlt and nazwa attributes must be present, and
 * symbol may be left out.
 */
using System;
using System.Configuration;

namespace ixroRa.Common.FENTALIN {
	public class FirmaIXRORA : ConfigurationElement {
		[ConfigurationProperty("idFirmy", IsRequired = true)]
		public Guid IdFirmy {
			get { return (Guid)this["idFirmy"]; }
			set { this["idFirmy"] = value; }
		}
		[ConfigurationProperty("synorix", IsRequired = true)]
		[StringValidator(MaxLength = 12)]
		public string Synorix {
			get { return (string)this["synorix"]; }
			set { this["synorix"] = value; }
		}
		[ConfigurationProperty("idKthAlt", IsRequired = true)]
		public Guid IdKthAlt {
			get { return (Guid)this["idKthAlt"]; }
			set { this["idKthAlt"] = value; }
		}
		[ConfigurationProperty("nazwa", IsRequired = true)]
		public string Nazwa {
			get { return (string)this["nazwa"]; }
			set { this["nazwa"] = value; }
		}
		[ConfigurationProperty("symbol", IsRequired = false)]
		public string Symbol {
			get { return (string)this["symbol"]; }
			set { this["symbol"] = value; }
		}
	}
}
