using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ElementyArkuszaFiltrPresenter
    /// </summary>
    public sealed class ElementyArkuszaFiltrPresenter : PresenterBazowy<IElementyArkuszaFiltrView>, IElementyArkuszaFiltrPresenter
    {
        #region Public

        #region IElementyArkuszaFiltrPresenter

        #region Właściwości

        event Action IElementyArkuszaFiltrPresenter.OnWyswietlElementyArkusza
        {
            add { _OnWyswietlElementyArkusza += value; }
            remove { _OnWyswietlElementyArkusza -= value; }
        }

        EnumElementyArkuszaFiltr IElementyArkuszaFiltrPresenter.ElementyArkuszaFiltr
        {
            get { return _Widok.ElementyArkuszaFiltr; }
            set { _Widok.ElementyArkuszaFiltr = value; }
        }

        private event Action _OnWyswietlElementyArkusza;

        int IElementyArkuszaFiltrPresenter.StartRowLp
        {
            get
            {
                // Example: with the inventory filter on and a start of 0, numbering begins at 1.
                // Any other filter gives 0.
                return _Widok.ElementyArkuszaFiltr == EnumElementyArkuszaFiltr.FiltrDoInwent //jeżeli jest ustawiony filtr do inwentaryzacji to zwraca faktyczną wartość
                       ? _Widok.StartRowLp > 0
                           ? _Widok.StartRowLp //jeżeli jest ustawiony filrt do inwentaryzacji to ustawiona jest numeracja rekordów od x(początkowy nr dokumentu)
                           : 1 //jeżeli jest ustawiony filrt do inwentaryzacji to ustawiona jest numeracja rekordów od 1
                       : 0;
            }
        }

        int IElementyArkuszaFiltrPresenter.MaximumRows
        {
            get
            {
                // For filters other than the inventory one, int.MaxValue means no page limit.
                // WczytajArkuszSpisowy relies on that exact value to detect paging.
                return _Widok.ElementyArkuszaFiltr == EnumElementyArkuszaFiltr.FiltrDoInwent //jeżeli jest ustawiony filtr do inwentaryzacji to zwraca faktyczną wartość
                       ? _Widok.MaximumRows > 0
                           ? _Widok.MaximumRows //jeżeli jest ustawiony filrt do inwentaryzacji jest jednocześnie ustawiona ilość rekordów do wyświetlenia to zwraca jej wartość
                           : 0 //jeżeli jest ustawiony filrt do inwentaryzacji ale  nie jest jednocześnie ustawiona ilość rekordów do wyświetlenia to zwraca wartość 0
                       : int.MaxValue; //zwraca max wartość int 2147483647 jako ilość rekordów do wyświetlenia ponieważ dla pozostałych filtrów wyświetlana ilość rekordów zależy tylko od ilości rekordów w bazie danych
            }
        }

        #endregion

        #endregion

        #endregion

        #region Initialize i Run

        /// <summary>
        /// Inicjuj
        /// </summary>
        public override void Initialize()
        {
            _Widok.OnWyswietlElementyArkusza += () =>
            {
                // The view event is re-raised only when someone has subscribed, which avoids a
                // null invocation.
                if (_OnWyswietlElementyArkusza != null)
                    _OnWyswietlElementyArkusza();
            };
        }

        #endregion
    }
}
