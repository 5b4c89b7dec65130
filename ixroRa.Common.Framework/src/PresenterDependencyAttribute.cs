using System;

namespace ixroRa.Common.Framework
{
    /// <devdoc>
    /// Dodanie do obiektu wymuszenia wstrzykniecia zaleznosci miedzy obiektami.
    /// Np. Przekazanie widoku do prezentera. 
    /// Wymóg: Tylko od góry do dołu. Widok -> Prezenter -> ew. Dalej - nie ma możliwości przekazania widoku do prezentera dodatkowego.
    /// W tej konstelacji to sam sobie widok musi zarządzać swojmi obiektami bezpośrednio zależnymi.
    /// </devdoc>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PresenterDependencyAttribute : Attribute
    {
        /// <devdoc>
        /// Domyślny konstruktor.
        /// </devdoc>
        public PresenterDependencyAttribute()
        {
        }
    }
}
