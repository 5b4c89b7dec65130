/*
 * Contract for one call returning a Komunikat array for a server and installation GUID, with every
 * further filter optional and null by default.
 */
using ObslugaKOLEx2.BOL;
using System;

namespace ObslugaKOLEx2
{
	public interface ICOMObslugaKOLEx2
	{
		Komunikat[] ListaKomunikatow(string serwer, Guid idInstalacji, Guid? idKomunikatu = null,
			DateTime? dataWprPocz = null, DateTime? dataWprKon = null, DateTime? dataOdPocz = null, 
			DateTime? dataOdKon = null, DateTime? dataDoPocz = null, DateTime? dataDoKon = null, string status = null,
			bool? naWierzchu = null, bool? anulowany = null);
	}
}
