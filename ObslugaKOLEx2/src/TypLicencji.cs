/*
 * Four values that Licencja.Typ maps from its upper-case Typ text.
 */
namespace ObslugaKOLEx2
{
	public enum TypLicencji
	{
		BiuroRachunkowe,
		Jednofirmowa,
		Specjalna,
		Wielofirmowa
	}
}
