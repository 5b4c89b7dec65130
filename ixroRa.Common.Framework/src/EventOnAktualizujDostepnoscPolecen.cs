namespace ixroRa.Common.Framework
{
	// Typ Event Handler dla aktualizacji stanu poleceń
	public delegate void EventOnAktualizujDostepnoscPolecen(string idPolecenia, ref bool enabled, ref bool visible);
	// Typ Event Handler dla metod poleceń
	public delegate void EventOnUstawDostepnoscPolecen(string idPolecenia, bool enabled, bool visible);
}
