/*
 * Protocol kind record holding an id, name and symbol in plain backing fields with no validation;
 * RodzajeProtokolow collects these.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class RodzajProtokolu
    {
        private Guid _IdRodzaju;
        private string _Nazwa;
        private string _Symbol;

        public Guid IdRodzaju
        {
            get { return _IdRodzaju; }
            set { _IdRodzaju = value; }
        }

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

    }
}
