/*
 * Mpz carries one organization's Guid, name and code; MpzLista holds them as loaded, and
 * MpzSlownik indexes a list by Kod.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
    public class Mpz
    {
        public Mpz()
        {
        }

        public Guid IdOrganizacji { get; set; }
        public string Nazwa { get; set; }
        public string Kod { get; set; }
    }

    public class MpzLista : List<Mpz>
    {
    }

    [Serializable]
    public class MpzSlownik : Dictionary<string, Mpz>
    {
        /// <summary>
        /// Needed to deserialize the Serializable dictionary.
        /// </summary>
        protected MpzSlownik(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public MpzSlownik(MpzLista mpzLista)
        {
            if (mpzLista != null)
            {
                foreach (var mpz in mpzLista)
                {
                    // Add throws on a duplicate or null Kod; a null list gives an empty
                    // dictionary.
                    Add(mpz.Kod, mpz);
                }
            }
        }
    }
}
