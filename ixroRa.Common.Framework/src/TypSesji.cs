/*
 * Kinds of session: web site, web service, Windows application or Windows service.
 */
namespace ixroRa.Common.Framework
{
	public enum TypSesji
	{
		WebSite,
		WebService,
		WinApplication,
        WinService

	}
}
