/*
 * Two values that Licencja.Model maps from GLOBALNY and INDYWIDUALNY text.
 */
namespace ObslugaKOLEx2
{
	public enum ModelLicencji
	{
		Globalny,
		Indywidualny
	}
}
