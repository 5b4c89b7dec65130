using System;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Immutable event data for a command, carrying its name, a description and an optional
    /// argument, all fixed at construction.
    /// </summary>
    public class PolecenieEventArgs : EventArgs
    {
        private string _Nazwa;
        private string _Opis;
        private object _Argument;

        public PolecenieEventArgs(string nazwa, string opis, object argument)
        {
            _Nazwa = nazwa;
            _Opis = opis;
            _Argument = argument;
        }
        public string Nazwa
        {
            get { return _Nazwa; }
        }

        public string Opis
        {
            get { return _Opis; }
        }

        public object Argument
        {
            get { return _Argument; }
        }

    }
}
