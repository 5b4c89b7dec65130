/*
 * KomisjaSpisowa carries the names for an inventory sheet's committee: the chair, three members
 * and the responsible person. It also holds start and end dates and the sheet number. Every name
 * setter trims the value before storing it, so the getters return trimmed text.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Komisja dla arkusza spisowego.
	/// </summary>
	public class KomisjaSpisowa
	{
		private string _PrzewodniczacyImie;
		private string _PrzewodniczacyNazwisko;
		private string _Czlonek1Imie;
		private string _Czlonek1Nazwisko;
		private string _Czlonek2Imie;
		private string _Czlonek2Nazwisko;
		private string _Czlonek3Imie;
		private string _Czlonek3Nazwisko;
		private string _OdpowiedzialnyImie;
		private string _OdpowiedzialnyNazwisko;

		public string PrzewodniczacyImie
		{
			get => _PrzewodniczacyImie;
			// Trim is called on the incoming value, so assigning null throws
			// NullReferenceException. The same holds for each name setter below, while a name
			// never assigned stays null.
			set => _PrzewodniczacyImie = value.Trim();
		}

		public string PrzewodniczacyNazwisko
		{
			get => _PrzewodniczacyNazwisko;
			set => _PrzewodniczacyNazwisko = value.Trim();
		}

		public string Czlonek1Imie
		{
			get => _Czlonek1Imie;
			set => _Czlonek1Imie = value.Trim();
		}

		public string Czlonek1Nazwisko
		{
			get => _Czlonek1Nazwisko;
			set => _Czlonek1Nazwisko = value.Trim();
		}

		public string Czlonek2Imie
		{
			get => _Czlonek2Imie;
			set => _Czlonek2Imie = value.Trim();
		}

		public string Czlonek2Nazwisko
		{
			get => _Czlonek2Nazwisko;
			set => _Czlonek2Nazwisko = value.Trim();
		}

		public string Czlonek3Imie
		{
			get => _Czlonek3Imie;
			set => _Czlonek3Imie = value.Trim();
		}

		public string Czlonek3Nazwisko
		{
			get => _Czlonek3Nazwisko;
			set => _Czlonek3Nazwisko = value.Trim();
		}

		public string OdpowiedzialnyImie
		{
			get => _OdpowiedzialnyImie;
			set => _OdpowiedzialnyImie = value.Trim();
		}

		public string OdpowiedzialnyNazwisko
		{
			get => _OdpowiedzialnyNazwisko;
			set => _OdpowiedzialnyNazwisko = value.Trim();
		}

		public DateTime? DataRozpoczecia { get; set; }
		public DateTime? DataZakonczenia { get; set; }
		public int NrArkuszaInt { get; set; }
		public string RokSpisuStr { get; set; }
		/// <summary>
		/// The number is rebuilt on each read. For example, NrArkuszaInt 7 and RokSpisuStr "24"
		/// give "7/24", and a null RokSpisuStr gives "7/".
		/// </summary>
		public string NrArkusza => $"{NrArkuszaInt}/{RokSpisuStr}";
	}
}
