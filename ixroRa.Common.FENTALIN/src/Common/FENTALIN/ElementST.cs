/*
 * ElementST describes one element attached to a fixed asset: its asset and purchase ids, location,
 * assigned user and the protocol state, both committed and buffered. InicjujElementProtokolu
 * copies the protocol link and row version into an ElementProtokolu being built.
 * DostepnyWyborElementuST refuses selection when a buffered protocol exists, or when the receiving
 * user or receiving location points elsewhere. The protocol members are backed by private fields,
 * and DataProtokoluStr reads its field directly.
 */
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// ElementST - doczepione ST.
	/// </summary>
	public class ElementST : IElementProtokolu
	{
		private Guid? _IdProtokolu;
		private Guid? _IdUzytkownikaStPrzek;
		private Guid? _IdUzytkownikaStPrzyj;
		private DateTime? _DataProtokolu;
		private string _NumerProtokolu;
		private byte[] _KeWersjaWiersza;
		private Guid? _IdProtokoluBufor;
		private DateTime? _DataProtokoluBufor;
		private string _NumerProtokoluBufor;

		public Guid IdSrodka { get; set; }
		public Guid IdZakupu { get; set; }
		public Guid IdSElementu { get; set; }
		public string Symbol { get; set; }
		public string Nazwa { get; set; }
		public string Charakterystyka { get; set; }
		public Guid IdOrganizacjiLok { get; set; }
		public string Lokalizacja { get; set; }
		public string LokalizacjaPelna { get; set; }
		public Guid IdUzytkownikaST { get; set; }
		public string ImieUzytkownikaElementuST { get; set; }
		public string NazwiskoUzytkownikaElementuST { get; set; }
		/// <summary>
		/// Null parts count as empty in the concatenation, so the single space always stays; with
		/// only a first name "X" the result is "X ", and with neither it is " ".
		/// </summary>
		public string ImieNazwiskoUzytkownikaElementuST => ImieUzytkownikaElementuST + " " + NazwiskoUzytkownikaElementuST;

		public Guid? IdProtokolu 
		{
			get => _IdProtokolu;
			set => _IdProtokolu = value;
		}

		public Guid? IdUzytkownikaStPrzek 
		{ 
			get => _IdUzytkownikaStPrzek;
			set => _IdUzytkownikaStPrzek = value;
		}

		/// <summary>
		/// When this is set and differs from IdUzytkownikaST, DostepnyWyborElementuST returns
		/// false. It also returns false when IdUzytkownikaStPrzek is set but this is not.
		/// </summary>
		public Guid? IdUzytkownikaStPrzyj
		{
			get => _IdUzytkownikaStPrzyj;
			set => _IdUzytkownikaStPrzyj = value;
		}

		/// <summary>
		/// When this is set and differs from IdOrganizacjiLok, DostepnyWyborElementuST returns
		/// false.
		/// </summary>
		public Guid? IdOrganizacjiLokPrzyj { get; set; }

		public DateTime? DataProtokolu
		{
			get => _DataProtokolu;
			set => _DataProtokolu = value;
		}

		/// <summary>
		/// Returns an empty string when there is no protocol date; otherwise the date is formatted
		/// with FormatST.FORMAT_DATY.
		/// </summary>
		public string DataProtokoluStr => _DataProtokolu.HasValue ? _DataProtokolu.Value.ToString(FormatST.FORMAT_DATY): string.Empty;

		public string NumerProtokolu
		{
			get => _NumerProtokolu;
			set => _NumerProtokolu = value;
		}

		public byte[] KeWersjaWiersza
		{
			get => _KeWersjaWiersza;
			set => _KeWersjaWiersza = value;
		}

		/// <summary>
		/// Any value here on its own makes DostepnyWyborElementuST return false, before the user
		/// and location checks run.
		/// </summary>
		public Guid? IdProtokoluBufor
		{
			get => _IdProtokoluBufor;
			set => _IdProtokoluBufor = value;
		}

		public DateTime? DataProtokoluBufor
		{
			get => _DataProtokoluBufor;
			set => _DataProtokoluBufor = value;
		}

		public string NumerProtokoluBufor
		{
			get => _NumerProtokoluBufor;
			set => _NumerProtokoluBufor = value;
		}

		public KodyZakupu KodyElementuST { get; set; }

		/// <summary>
		/// Only three fields of elementProtokolu are written: the parent protocol id, Wyposazenie
		/// forced to false, and the row version. Everything else on it is left as the caller set
		/// it.
		/// </summary>
		public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
		{
			elementProtokolu.IdProtokoluPrzodka = IdProtokolu;
			elementProtokolu.Wyposazenie = false;
			elementProtokolu.KeWersjaWiersza = KeWersjaWiersza;
		}

        /// <summary>
        /// Usprawiedliwia wybór ST.
        /// </summary>
        /// <returns>TRUE - dopuszcza kontynuację (wybór ST)</returns>
        public bool DostepnyWyborElementuST()
        {
            // Element jest w buforze
            if (IdProtokoluBufor.HasValue)
                return false;

            // Odbiorcą jest inny użytkownik
            if (IdUzytkownikaStPrzyj.HasValue && IdUzytkownikaStPrzyj.Value != IdUzytkownikaST ||
                    // Element jest spoza SYNORIX użytkownika
                    (IdUzytkownikaStPrzek.HasValue && !IdUzytkownikaStPrzyj.HasValue || IdOrganizacjiLokPrzyj.HasValue && IdOrganizacjiLokPrzyj.Value != IdOrganizacjiLok))
                return false;
            else return true;
        }

    }
}
