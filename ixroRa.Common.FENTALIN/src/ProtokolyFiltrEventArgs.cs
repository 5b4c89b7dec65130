using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Zbiór danych dla wyszukiwania protokołów wewnętrznych
    /// </summary>
    [Serializable]
    public class ProtokolyFiltrEventArgs : EventArgs
    {
        /// <summary>
        /// Konstruktor zbioru danych dla wyszukiwania protokołów
        /// </summary>
        /// <param name="filtrWMUStUzytkZalog">Filtr utworzonych/przekazanych/przyjętych dla pol WMU, ST, użytkownika, zatwierdzonych dla pol WMU, ST</param>
        /// <param name="filtrUtworzylPrzekazalPrzyjal">Filtr utworzonych przez/przekazanych przez/ przyjętych przez</param>
        /// <param name="filtrDokST">Filtr związany z tym czy dokumenty w SW są na listach dokumentów</param>
        /// <param name="filtrRozlicz">Filtr związany z procentowym rozliczeniem dokumentów</param>
        /// <param name="odDatyProtokolu">Data początkowa wyszukiwania protokołów</param>
        /// <param name="doDatyProtokolu">Data końcowa wyszukiwania protokołów</param>
        /// <param name="numerProtokolu">Numer wyszukiwanego protokołu</param>
        /// <param name="filtrStatusProtokolu">Filtr statusu protokołu</param>
        /// <param name="filtrStatusDruku">Filtr statusu druku</param>
        /// <param name="filtrStatusSkanu">Filtr statusu skanu</param>
        /// <param name="uwzgledniajPodrzedneLok">Flaga uwzględniania podrzędnych lokalizacji</param>
        /// <param name="iloscWierszy">Ilość elementów na liście</param>
        public ProtokolyFiltrEventArgs(EnumWMUStUzytkZalogFiltr filtrWMUStUzytkZalog,
                                       EnumUtworzylPrzekazalPrzyjalFiltr filtrUtworzylPrzekazalPrzyjal,
                                       EnumAkceptacjaProtokoluFiltr akceptacjaProtokolu,
                                       int filtrDokST, int filtrRozlicz, DateTime? odDatyProtokolu, DateTime? doDatyProtokolu,
                                       string numerProtokolu, int filtrStatusProtokolu, int filtrStatusDruku, int filtrStatusSkanu,
                                       bool uwzgledniajPodrzedneLok, string lokPrzyjmujacyPSD,
                                       Guid? idZadania, Guid? idDokumentuInwent, int iloscWierszy)
        {
            // Most criteria are fixed here; the ids with public setters are filled in afterwards
            // by the caller.
            FiltrWMUStUzytkZalog = filtrWMUStUzytkZalog;
            FiltrUtworzylPrzekazalPrzyjal = filtrUtworzylPrzekazalPrzyjal;
            AkceptacjaProtokolu = akceptacjaProtokolu;
            FiltrDokST = filtrDokST;
            FiltrRozlicz = filtrRozlicz;
            OdDatyProtokolu = odDatyProtokolu;
            DoDatyProtokolu = doDatyProtokolu;
            NumerProtokolu = numerProtokolu;
            FiltrStatusProtokolu = filtrStatusProtokolu;
            FiltrStatusDruku = filtrStatusDruku;
            FiltrStatusSkanu = filtrStatusSkanu;
            UwzgledniajPodrzedneLok = uwzgledniajPodrzedneLok;
            LokPrzyjmujacyPSD = lokPrzyjmujacyPSD;
            IdZadania = idZadania;
            IdDokumentuInwent = idDokumentuInwent;
            IloscWierszy = iloscWierszy;
        }

        /// <summary>
        /// Filtr utworzonych/przekazanych/przyjętych dla pol WMU, ST, użytkownika, oraz zatwierdzonych dla pol WMU, ST
        /// </summary>
        public EnumWMUStUzytkZalogFiltr FiltrWMUStUzytkZalog { get; private set; }

        /// <summary>
        /// Filtr utworzonych przez/przekazanych przez/ przyjętych przez
        /// </summary>
        public EnumUtworzylPrzekazalPrzyjalFiltr FiltrUtworzylPrzekazalPrzyjal { get; private set; }

        /// <summary>
        /// Status protokołu (z akceptacją/bez akceptacji)
        /// </summary>
        public EnumAkceptacjaProtokoluFiltr AkceptacjaProtokolu { get; private set; }

        /// <summary>
        /// Filtr związany z tym czy dokumenty w SW są na listach dokumentów
        /// </summary>
        public int FiltrDokST { get; private set; }

        /// <summary>
        /// Filtr związany z procentowym rozliczeniem dokumentów
        /// </summary>
        public int FiltrRozlicz { get; private set; }

        /// <summary>
        /// Identyfikator wirtualnego magazynu
        /// </summary>
        public Guid IdWirtualnegoMagazynu { get; set; }

        /// <summary>
        /// Identyfikator użytkownika ST
        /// </summary>
        public Guid IdUzytkownikaST { get; set; }

        /// <summary>
        /// Identyfikator grupy
        /// </summary>
        public Guid IdGrupy { get; set; }

        /// <summary>
        /// Identyfikator rodzaju
        /// </summary>
        public Guid IdRodzaju { get; set; }

        /// <summary>
        /// Data początkowa wyszukiwania protokołów
        /// </summary>
        public DateTime? OdDatyProtokolu { get; private set; }

        /// <summary>
        /// Indyferentna metoda informująca maszynę serializującą obiekt XML, czy należy zapisywać właściwość OdDatyProtokolu. Konwencja .NET.
        /// </summary>
        /// <returns>Wynik logiczny informujący czy właściwość ma być serializowana.</returns>
        public bool ShouldSerializeOdDatyProtokolu()
        {
            // Leaves the start date out of the XML when it is null instead of writing an empty
            // element.
            return OdDatyProtokolu.HasValue;
        }

        /// <summary>
        /// Data końcowa wyszukiwania protokołów
        /// </summary>
        public DateTime? DoDatyProtokolu { get; private set; }

        /// <summary>
        /// Indyferentna metoda informująca maszynę serializującą obiekt XML, czy należy zapisywać właściwość DoDatyProtokolu. Konwencja .NET.
        /// </summary>
        /// <returns>Wynik logiczny informujący czy właściwość ma być serializowana.</returns>
        public bool ShouldSerializeDoDatyProtokolu()
        {
            // Leaves the end date out of the XML when it is null, mirroring the start date.
            return DoDatyProtokolu.HasValue;
        }

        /// <summary>
        /// Numer wyszukiwanego protokołu
        /// </summary>
        public string NumerProtokolu { get; private set; }

        /// <summary>
        /// Filtr statusu protokołu
        /// </summary>
        public int FiltrStatusProtokolu { get; private set; }

        /// <summary>
        /// Filtr statusu druku
        /// </summary>
        public int FiltrStatusDruku { get; private set; }

        /// <summary>
        /// Filtr statusu skanu
        /// </summary>
        public int FiltrStatusSkanu { get; private set; }

        /// <summary>
        /// Organizacja dla lokalizacji przekazującej
        /// </summary>
        public Guid? IdOrganizacjiLokPrzek { get; set; }

        /// <summary>
        /// Organizacja dla lokalizacji przyjmującej
        /// </summary>
        public Guid? IdOrganizacjiLokPrzyj { get; set; }

        /// <summary>
        /// Flaga uwzględniania podrzędnych lokalizacji
        /// </summary>
        public bool UwzgledniajPodrzedneLok { get; private set; }

        /// <summary>
        /// Lokalizacja przyjmująca powstała na PSD
        /// </summary>
        public string LokPrzyjmujacyPSD { get; private set; }

        /// <summary>
        /// Identyfikator zadania
        /// </summary>
        public Guid? IdZadania { get; private set; }

        /// <summary>
        /// Identyfikator dokumentu inwentaryzacji
        /// </summary>
        public Guid? IdDokumentuInwent { get; private set; }

        /// <summary>
        /// Ilość elementów na liście
        /// </summary>
        public int IloscWierszy { get; private set; }
    }
}
