/*
 * Protocol group data holder with an identifier, a name and a symbol, each kept in a backing field
 * without validation; the default constructor leaves all three at their type defaults.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class GrupaProtokolu
    {
        private Guid _IdGrupy;
        private string _Nazwa;
        private string _Symbol;

        public GrupaProtokolu()
        {
        }
        public Guid IdGrupy
        {
            get { return _IdGrupy; }
            set { _IdGrupy = value; }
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
