/*
 * Carries one flattened report row. It includes the Guid ids Id_Srodka and Id_Zakupu, names,
 * dates, group and element descriptions, and locations. It also has several code strings, five
 * numbered ZT code sets, two sets of name and e-mail data, and the fields of a confirmation and a
 * protocol. It has no behaviour: every property is a plain auto-property filled by whatever reads
 * the data. The underscored names differ from the other model classes, so any name-based mapping
 * must keep them as written.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class RaportElementySTDane
    {
        /// <summary>
        /// LpST is a long rather than an int, so row numbers beyond the int range still fit.
        /// </summary>
        public long                 LpST                       { get; set; }
        public Guid                 Id_Srodka                  { get; set; }
        public Guid                 Id_Zakupu                  { get; set; }
        public string               Numer_Inwentarzowy         { get; set; }
        public string               Nazwa_Srodka               { get; set; }
        public DateTime             Data_Przyjecia_Na_Stan     { get; set; }
        public string               Grupa_Srodka               { get; set; }
        public string               Nazwa_Grupy                { get; set; }
        public string               Nazwa_Elementu_ST          { get; set; }
        public string               Charakterystyka_Elementu_ST { get; set; }
        public string               Rodzaj_Elementu_SW         { get; set; }
        public string               Synorix_Partnera               { get; set; }
        public string               Lokalizacja_Elementu_ST    { get; set; }
        public string               Lokalizacja_Pelna_Elementu_ST { get; set; }
        public string               Kod                        { get; set; }
        public string               Kod_MPZ                    { get; set; }
        public string               SYNORIX                        { get; set; }
        /// <summary>
        /// Five parallel triples, ZT_1 to ZT_5, each hold a Nazwa, a Symbol and a Numer. There is
        /// no collection, so a sixth set would need new properties.
        /// </summary>
        public string               Nazwa_Kodu_ZT_1            { get; set; }
        public string               Symbol_Kodu_ZT_1           { get; set; }
        public string               Numer_Kodu_ZT_1            { get; set; }
        public string               Nazwa_Kodu_ZT_2            { get; set; }
        public string               Symbol_Kodu_ZT_2           { get; set; }
        public string               Numer_Kodu_ZT_2            { get; set; }
        public string               Nazwa_Kodu_ZT_3            { get; set; }
        public string               Symbol_Kodu_ZT_3           { get; set; }
        public string               Numer_Kodu_ZT_3            { get; set; }
        public string               Nazwa_Kodu_ZT_4            { get; set; }
        public string               Symbol_Kodu_ZT_4           { get; set; }
        public string               Numer_Kodu_ZT_4            { get; set; }
        public string               Nazwa_Kodu_ZT_5            { get; set; }
        public string               Symbol_Kodu_ZT_5           { get; set; }
        public string               Numer_Kodu_ZT_5            { get; set; }
        /// <summary>
        /// The same three fields appear twice, with the _Kartoteka and _Potwierdzenie suffixes, so
        /// both sets sit side by side in one row and may differ.
        /// </summary>
        public string               Imie_Kartoteka              { get; set; }
        public string               Nazwisko_Kartoteka          { get; set; }
        public string               Adres_Email_Kartoteka       { get; set; }
        public string               Imie_Potwierdzenie          { get; set; }
        public string               Nazwisko_Potwierdzenie      { get; set; }
        public string               Adres_Email_Potwierdzenie   { get; set; }
        /// <summary>
        /// The value-type fields from here on are nullable, so a row can exist without a
        /// confirmation or a protocol. Check HasValue before using these ids and dates.
        /// </summary>
        public long?                Id_Potwierdzenia_Stanu      { get; set; }
        public DateTime?            Data_Potwierdzenia          { get; set; }
        public string               Potwierdzenie_Zeskanowane   { get; set; }
        public Guid?                Id_Protokolu                { get; set; }
        public DateTime?            Data_Protokolu              { get; set; }
        public DateTime?            Data_Akceptacji_Protokolu   { get; set; }
        public string               Numer_Protokolu             { get; set; }
        public string               Protokol_Zeskanowany        { get; set; }
    } // class
} // namespace
