/*
 * Two public string constants; as const values they are compiled into each caller that uses them.
 */
namespace ObslugaKOLEx2
{
	public static class KOLExView
	{
		public const string KOMUNIKATY = "FormKomunikaty";
		public const string KOMUNIKATY_ON_TOP = "UCKomunikaty";
	}
}
