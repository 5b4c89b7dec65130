/*
 * Keeps one logged operation, where reading Tresc can return a fixed text instead of the stored
 * one.
 */
using System;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;

namespace ixroRa.WinApplication.Models
{
    /// <summary>
    /// Klasa reprezentująca log z operacji na pojedynczym obiekcie.
    /// </summary>
    public class LogOperacjiWWW
    {
        public long IdLogOperacji { get; set; }
        public int IdFirmyInt { get; set; }
        public Guid IdKthAlt { get; set; }
        public string TypOperacji { get; set; }
        private string _Tresc;
        public string Tresc 
        {
            get
            {
                // For type L_SK the stored _Tresc is ignored and the text is built from
                // ZmianaPraw. It gives "Logowanie (edycja praw)" when ZmianaPraw is true, and
                // "Logowanie " with a trailing space when it is false.
                if (TypOperacji == "L_SK")
                    return "Logowanie " + (ZmianaPraw ? "(edycja praw)" : string.Empty);

                return _Tresc;
            }
            set { _Tresc = value; }
        }
        public DateTime DataUtworzenia { get; set; }
        public string Dane { get; set; }
        public bool ZmianaPraw { get; set; }

    }
}
