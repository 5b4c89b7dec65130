/*
 * Looks up a command object by its string identifier.
 */
namespace ixroRa.Common.Framework
{
	public interface ICommandManagerBazowy
	{
		ICommandBazowy Polecenie(string idPolecenia);

	}
}
