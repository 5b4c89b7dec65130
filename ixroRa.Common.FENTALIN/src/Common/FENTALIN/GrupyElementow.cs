using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Typed list of GrupaElementow objects
	/// </summary>
	public class GrupyElementow
		: List<GrupaElementow>
	{
	}
}
