/*
 * Builds an XML list of files in which each PlikDok becomes a PlikDok element holding an index,
 * name, MD5, size and the file's full content as Base64 text. XML() renders the list through
 * ObslugaXml.ObiektDoXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Models
{
    [Serializable()]
    public class PlikDokLista
    {
        public class PlikDokNowy
        {
            [XmlAttribute]
            public int id { get; set; }
            [XmlAttribute]
            public string nazwa { get; set; }
            [XmlAttribute]
            public string md5 { get; set; }
            [XmlAttribute]
            public long rozmiar { get; set; }
            [XmlText]
            public string Base64Str { get; set; }

            public PlikDokNowy() 
            { 
            }

            public PlikDokNowy(int lp, ixroRa.Common.Utils.FileInfoDTO fileInfo)
            {
                this.id = lp;
                this.nazwa = fileInfo.Name;
                this.md5 = fileInfo.MD5;
                this.rozmiar = fileInfo.Length;

                // The whole file is read into memory, and Base64 adds about a third, so a 3 MB
                // file yields about 4 MB of text. A missing file throws here.
                byte[] binBuffer = System.IO.File.ReadAllBytes(fileInfo.FullName);
                this.Base64Str = Convert.ToBase64String(binBuffer);
            }
        }

        [XmlElement(ElementName = "PlikDok", IsNullable = false)]
        public List<PlikDokNowy> PlikiDok { get; set; }
        
        public PlikDokLista(List<PlikDok> pliki)
        {
            // Ids run from 0 in list order. A PlikDok whose FileInfo is null throws in the
            // constructor.
            PlikiDok = pliki.Select((plik, i) => new PlikDokNowy(i, plik.FileInfo)).ToList();
        }

        public PlikDokLista()
        {
        }

        #region Funkcje

        public string XML()
        {
            return ixroRa.Common.Utils.ObslugaXml.ObiektDoXml<PlikDokLista>(this, true);
        }

        #endregion
    }
}
