/*
 * Base view with an id, a named state store and a settable visibility.
 */
namespace ixroRa.Common.Framework
{
	public interface IWidokBazowy
	{
		string IdWidoku { get; }
		IStanWidokuBazowy StanWidoku { get; }
		bool Visible { get; set; }
	}
}
