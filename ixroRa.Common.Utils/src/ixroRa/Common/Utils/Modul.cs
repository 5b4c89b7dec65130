/*
 * Enumerations for barcode kinds and field sort order, plus contracts for a report barcode
 * generator and a disposable operation log.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.Utils
{
    public enum EnumKody
    {
        /// <summary>
        /// Kod nie jest dodawany (konfiguracja "-").
        /// </summary>
        NIE_DODAWAC = -1,
        Kwadracikowy = 0,
        EAN13 = 1,
        EAN128 = 2,
        Code128 = 3
    }

	public enum EnumSortowaniePola
	{
		sortPolaBrak = 0,
		sortPolaASC = 1,
		sortPolaDESC = 2
	}

    public interface IGeneratorKodowKreskowych
    {
        /// <summary>
        /// Takes the page number and the page count, so each page of a report can get its own code.
        /// </summary>
        KodKreskowy KodRaportu(int nrStrony, int iloscStron);

        long NumerSystemowy { set; }
    }

    public interface ILogOperacji: IDisposable
    {
        void ZapiszDoLogu(string komunikat);

        bool Pusty();
    }
}
