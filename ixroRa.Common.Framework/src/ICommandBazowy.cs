/*
 * Command contract with write-only Visible, Enabled and ReadOnly flags, plus registration of bound
 * controls and of an execution method.
 */
namespace ixroRa.Common.Framework
{
	public interface ICommandBazowy
	{
		bool Visible { set; }
		bool Enabled { set; }
		bool ReadOnly { set; }
		void RejestrujKontrolke(object kontrolka);
        void RejestrujMetode(MetodaWykonania metodaWykonania);
	}
}
