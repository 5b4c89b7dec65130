/*
 * Holds one selectable main page: its address (Strona) and its display label (Nazwa).
 */
namespace ixroRa.Common.FENTALIN {
	public class StronaGlownaIXRORA {
		private string _Strona;
		private string _Nazwa;

		public string Strona {
			get { return _Strona; }
			set { _Strona = value; }
		}
		public string Nazwa {
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}
	}
}
