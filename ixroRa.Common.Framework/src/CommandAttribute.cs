using System;

namespace ixroRa.Common.Framework
{
    
    /// <summary>
    /// Atrybut polecenia wykonujący metodę o wybranym typie interfejsu presentera.
    /// Jeżeli nie podano typu intrejsu presentera to oznacza to poleceni globalne.
    /// </summary>    
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CommandAttribute : Attribute
    {
        /// <summary>
        /// Konstruktor inicjalizujący.
        /// </summary>
        /// <param name="idPolecenia">Identyfikator polecenia.</param>
        public CommandAttribute(string idPolecenia)
        {
            // Required constructor for every command. Without a presenter interface type and
            // without Globalne set, the builder rejects the attribute when the command is bound.
            this.IdPolecenia = idPolecenia;
        }

        /// <summary>
        /// Konstruktor inicjalizujący dla poleceń lokalnych (nie globalnych).
        /// </summary>
        /// <param name="idPolecenia">Identyfikator polecenia.</param>
        /// <param name="typInterfejsuPresentera">Typ interfejsu presentera.</param>
        public CommandAttribute(string idPolecenia, Type typInterfejsuPresentera)
            : this(idPolecenia)
        {
            // Local command: the builder looks up the presenter by this interface type in the
            // controller's dictionary. Globalne must stay false.
            this.TypInterfejsuPresentera = typInterfejsuPresentera;
        }

        /// <summary>
        /// Konstruktor inicjalizujący dla poleceń globalnych.
        /// </summary>
        /// <param name="idPolecenia"></param>
        /// <param name="globalne"></param>
        public CommandAttribute(string idPolecenia, bool globalne)
            : this(idPolecenia)
        {
            // Global command: the builder takes it from the session's command manager by
            // identifier alone. The presenter type must stay null.
            this.Globalne = globalne;
        }

        /// <summary>
        /// Zwraca identyfikator polecenia.
        /// </summary>
        internal string IdPolecenia { get; }

        /// <summary>
        /// Zwraca typ interfejsu presentera dla polecenia lokalnego.
        /// </summary>
        internal Type TypInterfejsuPresentera { get; }

        /// <summary>
        /// Zwraca true, jeżeli polecenie jest globalne.
        /// </summary>
        public bool Globalne { get; }
    }
}
