using System;
using System.Collections.Generic;

namespace ixroRa.Common.Framework
{

    /// <summary>
    /// Obiekt polecenia.
    /// Klasa bazowa do definiowania poleceń.
    /// </summary>
    public abstract class CommandBazowy : ICommandBazowy
    {

        #region Zmienne prywatne

        /// <summary>
        /// Every control bound to this command. The Visible, Enabled and ReadOnly setters apply
        /// their value to each one.
        /// </summary>
        private List<object> _Kontrolki;
        private List<MetodaWykonania> _Metody;
        /// <summary>
        /// Null means the state was never set, so a newly registered control keeps its own state.
        /// Otherwise the last value set is copied to it.
        /// </summary>
        private bool? _Visible;
        private bool? _Enabled;
        private bool? _ReadOnly;

        #endregion

        #region Zmienne chronione

        /// <summary>
        /// Zwraca obiekt sesji.
        /// </summary>
        protected abstract ISesjaBazowa Sesja { get; }

        /// <summary>
        /// Metoda maskująca szczegóły implementacji ustawiania atrybutu Visible dla obiektu kontrolki.
        /// </summary>
        /// <param name="kontrolka"></param>
        /// <param name="value"></param>
        protected abstract void SetKontrolkaVisible(object kontrolka, bool value);

        /// <summary>
        /// Metoda maskująca szczegóły implementacji ustawiania atrybutu Enabled dla obiektu kontrolki.
        /// </summary>
        /// <param name="kontrolka"></param>
        /// <param name="value"></param>
        protected abstract void SetKontrolkaEnabled(object kontrolka, bool value);

        /// <summary>
        /// Metoda maskująca szczegóły implementacji ustawiania atrybutu ReadOnly dla obiektu kontrolki.
        /// </summary>
        /// <param name="kontrolka"></param>
        /// <param name="value"></param>
        protected abstract void SetKontrolkaReadOnly(object kontrolka, bool value);

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor inicjalizujący.
        /// </summary>
        public CommandBazowy()
        {
            _Kontrolki = new List<object>();
            _Metody = new List<MetodaWykonania>();
        }

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Właściwość definiująca widzialność metody w kontrolkach odwołjaących się do danego polecenia.
        /// </summary>
        public bool Visible
        {
            set
            {
                // Applies the value to the controls already registered. Storing it below also
                // covers controls registered later.
                for (int i = 0; i < _Kontrolki.Count; i++)
                {
                    SetKontrolkaVisible(_Kontrolki[i], value);
                }
                // Stored after the loop so RejestrujKontrolke can replay it on controls added
                // later.
                _Visible = value;
            }
        }

        /// <summary>
        /// Właściwość definiująca dostępność metody w kontrolkach odwołjaących się do danego polecenia.
        /// </summary>
        public bool Enabled
        {
            set
            {
                for (int i = 0; i < _Kontrolki.Count; i++)
                {
                    SetKontrolkaEnabled(_Kontrolki[i], value);
                }
                _Enabled = value;
            }
        }

        /// <summary>
        /// Właściwość definiująca możliwość edycji w kontrolkach odwołjaących się do danego polecenia.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                for (int i = 0; i < _Kontrolki.Count; i++)
                {
                    SetKontrolkaReadOnly(_Kontrolki[i], value);
                }
                _ReadOnly = value;
            }
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda ustawiające właściwości widzialności i dostępności w obiektach kontrolki.
        /// </summary>
        /// <param name="kontrolka"></param>
        public virtual void RejestrujKontrolke(object kontrolka)
        {
            // Only states that were set are replayed. A control registered before any setter runs
            // stays untouched.
            if (_Visible.HasValue) 
                SetKontrolkaVisible(kontrolka, _Visible.Value);
            if (_Enabled.HasValue)
                SetKontrolkaEnabled(kontrolka, _Enabled.Value);
            if (_ReadOnly.HasValue)
                SetKontrolkaReadOnly(kontrolka, _ReadOnly.Value);
            // Added after the replay, so the control gets the current state before later changes
            // reach it.
            _Kontrolki.Add(kontrolka);
        }

        /// <summary>
        /// Rejestruje metodę dla polecenia.
        /// </summary>
        /// <param name="metodaWykonania"></param>
        public void RejestrujMetode(MetodaWykonania metodaWykonania)
        {
            // Duplicates are not checked. Registering the same method twice runs it twice per
            // command.
            _Metody.Add(metodaWykonania);
        }

        #endregion

        #region Metody chronione

        /// <summary>
        /// Metoda zdażeniowa dla metod poleceń. 
        /// Odpowiada za obsługę wyjątków.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnWykonajPolecenie(object sender, EventArgs e)
        {
            try
            {
                // Runs before any method. An exception here goes to the session's error handling,
                // and no method or wait window runs.
                this.Sesja.SprawdzSesje();
                // With no registered methods the wait window is not shown at all.
                if (_Metody.Count > 0)
                {
                    WyswietlOknoOczekiwania();
                    try
                    {
                        // Methods run in registration order. The first exception stops the rest.
                        foreach (MetodaWykonania metodaWykonania in _Metody)
                        {
                            metodaWykonania.Wykonaj();
                        }
                    }
                    finally
                    {
                        // In finally so the wait window closes even when a method throws, before
                        // the outer catch handles the error.
                        ZamknijOknoOczekiwania();
                    }
                }
            }
            catch (Exception exp)
            {
                // Every exception is passed to the session's error handling and does not leave the
                // event handler.
                Sesja.ObslugaBledu.ObsluzBlad(exp);
            } 
        }

        /// <summary>
        /// Metoda wyświetlająca okno oczekiwania na wykonanie polecen.
        /// </summary>
        protected virtual void WyswietlOknoOczekiwania()
        {
            // Empty by default. Derived classes override it to show a UI wait window.
            return;
        }

        /// <summary>
        /// Metoda zamykająca okno oczekiwania na wykonanie polecen.
        /// </summary>
        protected virtual void ZamknijOknoOczekiwania()
        {
            return;
        }

        #endregion

    }

}
