using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Typed list of TypElementow objects
	/// </summary>
	public class TypyElementow
		: List<TypElementow>
	{
	}
}
