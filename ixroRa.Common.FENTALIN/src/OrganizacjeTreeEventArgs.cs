/*
 * Carries an organization's identifier and name from view events. Both are fixed in the
 * constructor and can be read only from inside the assembly.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Dodatkowe informacje w zdarzeniach widoku odnosnie organizacji
    /// </summary>
    public class OrganizacjeTreeEventArgs : EventArgs
    {
        private System.Guid _IdOrganizacji;
        private string _Nazwa;

        public OrganizacjeTreeEventArgs(System.Guid idOrganizacji, string nazwa)
        {
            _IdOrganizacji = idOrganizacji;
            _Nazwa = nazwa;
        }

        internal System.Guid IdOrganizacji
        {
            get { return _IdOrganizacji; }
        }

        internal string Nazwa
        {
            get { return _Nazwa; }
        }
    }
}
