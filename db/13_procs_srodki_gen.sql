-- Stored procedures (srodki), read from the tables of 01_tables.sql; each takes the parameters its callers pass
-- and returns the columns they read. Table-valued parameters come as temporary tables named after the parameter.
DELIMITER $$

DROP PROCEDURE IF EXISTS BRAMKA_KODY_ST_LISTA$$
-- gateway: asset (ST) codes as XML/text for an external system (scalar string)
-- callers: 005/KodySrodkaDB.cs
CREATE PROCEDURE BRAMKA_KODY_ST_LISTA(IN P_ID_FIRMY UUID, IN P_ID_KTH_ALT UUID, IN P_FORMAT VARCHAR(5))
BEGIN
  SELECT CONCAT('<KODY_ST>', IFNULL(GROUP_CONCAT(CONCAT('<WIERSZ ', 'ID_KODU_ST="', IFNULL(h.ID_KODU_ST, ''), '"', ' ', 'ID_KODU="', IFNULL(h.ID_KODU, ''), '"', ' ', 'ID_SRODKA="', IFNULL(h.ID_SRODKA, ''), '"', ' ', 'Numer="', IFNULL(h.Numer, ''), '"', ' ', 'Status="', IFNULL(h.Status, ''), '"', ' ', 'ID_UTWORZYL="', IFNULL(h.ID_UTWORZYL, ''), '"', '/>') SEPARATOR ''), ''), '</KODY_ST>') AS WYNIK
    FROM KODY_ST h;
END$$

DROP PROCEDURE IF EXISTS BRAMKA_KODY_ZT_LISTA$$
-- gateway: component (ZT) codes as XML/text for a contractor (scalar string)
-- callers: 006/KodyZakupuDB.cs
CREATE PROCEDURE BRAMKA_KODY_ZT_LISTA(IN P_ID_FIRMY UUID, IN P_ID_KTH_ALT UUID, IN P_FORMAT VARCHAR(5))
BEGIN
  SELECT CONCAT('<KODY_ZT>', IFNULL(GROUP_CONCAT(CONCAT('<WIERSZ ', 'Symbol="', IFNULL(h.Symbol, ''), '"', ' ', 'Nazwa="', IFNULL(h.Nazwa, ''), '"', ' ', 'Numer="', IFNULL(h.Numer, ''), '"', ' ', 'Status="', IFNULL(h.Status, ''), '"', ' ', 'NumerOld="', IFNULL(h.NumerOld, ''), '"', ' ', 'Wymagany="', IFNULL(h.Wymagany, ''), '"', ' ', 'ID_KODU_ZT="', IFNULL(h.ID_KODU_ZT, ''), '"', ' ', 'ID_ZAKUPU="', IFNULL(h.ID_ZAKUPU, ''), '"', ' ', 'ID_KODU="', IFNULL(h.ID_KODU, ''), '"', ' ', 'ID_ELEMENTU_DOK_ALT="', IFNULL(h.ID_ELEMENTU_DOK_ALT, ''), '"', ' ', 'ID_UTWORZYL="', IFNULL(h.ID_UTWORZYL, ''), '"', ' ', 'DATA_UTWORZENIA="', IFNULL(h.DATA_UTWORZENIA, ''), '"', '/>') SEPARATOR ''), ''), '</KODY_ZT>') AS WYNIK
    FROM KODY_ZT h;
END$$

DROP PROCEDURE IF EXISTS BRAMKA_SRODKI_TRWALE_LISTA$$
-- gateway: fixed assets of a contractor serialised as XML/text in @P_FORMAT (scalar string)
-- callers: 006/SrodkiTrwaleDB.cs, 005/SrodkiTrwaleDB.cs, 005/SrodkiTrwaleDB.2.cs
CREATE PROCEDURE BRAMKA_SRODKI_TRWALE_LISTA(IN P_ID_FIRMY UUID, IN P_ID_KTH_ALT UUID, IN P_FORMAT VARCHAR(5))
BEGIN
  SELECT CONCAT('<SRODKI_TRWALE>', IFNULL(GROUP_CONCAT(CONCAT('<WIERSZ ', 'ID_SRODKA="', IFNULL(h.ID_SRODKA, ''), '"', ' ', 'ID_FIRMY="', IFNULL(h.ID_FIRMY, ''), '"', ' ', 'ID_ELEMENTU_DOK_ALT="', IFNULL(h.ID_ELEMENTU_DOK_ALT, ''), '"', ' ', 'TYP_ST="', IFNULL(h.TYP_ST, ''), '"', ' ', 'STATUS_KARTOTEKI="', IFNULL(h.STATUS_KARTOTEKI, ''), '"', ' ', 'DATA_PRZYJECIA_NA_STAN="', IFNULL(h.DATA_PRZYJECIA_NA_STAN, ''), '"', ' ', 'DATA_LIKWIDACJI="', IFNULL(h.DATA_LIKWIDACJI, ''), '"', ' ', 'ST_PRZYCZYNA_LIKWIDACJI="', IFNULL(h.ST_PRZYCZYNA_LIKWIDACJI, ''), '"', ' ', 'ST_DATA_NABYCIA="', IFNULL(h.ST_DATA_NABYCIA, ''), '"', ' ', 'ST_RODZAJ_DOK_NABYCIA="', IFNULL(h.ST_RODZAJ_DOK_NABYCIA, ''), '"', ' ', 'IdGrupySr="', IFNULL(h.IdGrupySr, ''), '"', ' ', 'NumerInwentarzowy="', IFNULL(h.NumerInwentarzowy, ''), '"', ' ', 'Symbol="', IFNULL(h.Symbol, ''), '"', ' ', 'Nazwa="', IFNULL(h.Nazwa, ''), '"', ' ', 'Lokalizacja="', IFNULL(h.Lokalizacja, ''), '"', ' ', 'LokalizacjaPelna="', IFNULL(h.LokalizacjaPelna, ''), '"', ' ', 'ImieUzytkownikaST="', IFNULL(h.ImieUzytkownikaST, ''), '"', ' ', 'NazwiskoUzytkownikaST="', IFNULL(h.NazwiskoUzytkownikaST, ''), '"', ' ', 'Charakterystyka="', IFNULL(h.Charakterystyka, ''), '"', ' ', 'WartoscPoczatkowa="', IFNULL(h.WartoscPoczatkowa, ''), '"', ' ', 'WybranyKod="', IFNULL(h.WybranyKod, ''), '"', ' ', 'PrzyczynaLikwidacji="', IFNULL(h.PrzyczynaLikwidacji, ''), '"', ' ', 'DataNabycia="', IFNULL(h.DataNabycia, ''), '"', ' ', 'RodzajDokNabycia="', IFNULL(h.RodzajDokNabycia, ''), '"', ' ', 'ID_ORGANIZACJI_MPZ="', IFNULL(h.ID_ORGANIZACJI_MPZ, ''), '"', ' ', 'ID_ORGANIZACJI="', IFNULL(h.ID_ORGANIZACJI, ''), '"', ' ', 'ID_UZYTKOWNIKA_ST="', IFNULL(h.ID_UZYTKOWNIKA_ST, ''), '"', ' ', 'ID_TYPU_WLASNOSCI="', IFNULL(h.ID_TYPU_WLASNOSCI, ''), '"', ' ', 'ID_INWESTYCJI="', IFNULL(h.ID_INWESTYCJI, ''), '"', ' ', 'ID_KONTRAHENTA="', IFNULL(h.ID_KONTRAHENTA, ''), '"', '/>') SEPARATOR ''), ''), '</SRODKI_TRWALE>') AS WYNIK
    FROM SRODKI_TRWALE h
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY);
END$$

DROP PROCEDURE IF EXISTS BRAMKA_ZAKUPY_TRWALE_LISTA$$
-- gateway: asset components (purchases) of a contractor as XML/text (scalar string)
-- callers: 006/ElementySTDB.cs
CREATE PROCEDURE BRAMKA_ZAKUPY_TRWALE_LISTA(IN P_ID_FIRMY UUID, IN P_ID_KTH_ALT UUID, IN P_FORMAT VARCHAR(5))
BEGIN
  SELECT CONCAT('<ZAKUPY_TRWALE>', IFNULL(GROUP_CONCAT(CONCAT('<WIERSZ ', 'Symbol="', IFNULL(h.Symbol, ''), '"', ' ', 'Nazwa="', IFNULL(h.Nazwa, ''), '"', ' ', 'Lokalizacja="', IFNULL(h.Lokalizacja, ''), '"', ' ', 'LokalizacjaPelna="', IFNULL(h.LokalizacjaPelna, ''), '"', ' ', 'ImieUzytkownikaElementuST="', IFNULL(h.ImieUzytkownikaElementuST, ''), '"', ' ', 'NazwiskoUzytkownikaElementuST="', IFNULL(h.NazwiskoUzytkownikaElementuST, ''), '"', ' ', 'IdUzytkownikaStPrzek="', IFNULL(h.IdUzytkownikaStPrzek, ''), '"', ' ', 'IdUzytkownikaStPrzyj="', IFNULL(h.IdUzytkownikaStPrzyj, ''), '"', ' ', 'IdOrganizacjiLokPrzyj="', IFNULL(h.IdOrganizacjiLokPrzyj, ''), '"', ' ', 'DataProtokolu="', IFNULL(h.DataProtokolu, ''), '"', ' ', 'NumerProtokolu="', IFNULL(h.NumerProtokolu, ''), '"', ' ', 'DataProtokoluBufor="', IFNULL(h.DataProtokoluBufor, ''), '"', ' ', 'NumerProtokoluBufor="', IFNULL(h.NumerProtokoluBufor, ''), '"', ' ', 'ID_ZAKUPU="', IFNULL(h.ID_ZAKUPU, ''), '"', ' ', 'ID_FIRMY="', IFNULL(h.ID_FIRMY, ''), '"', ' ', 'ID_SRODKA="', IFNULL(h.ID_SRODKA, ''), '"', ' ', 'ID_S_ELEMENTU="', IFNULL(h.ID_S_ELEMENTU, ''), '"', ' ', 'ID_ELEMENTU_DOK_ALT="', IFNULL(h.ID_ELEMENTU_DOK_ALT, ''), '"', ' ', 'ID_ORGANIZACJI="', IFNULL(h.ID_ORGANIZACJI, ''), '"', ' ', 'ID_UZYTKOWNIKA_ST="', IFNULL(h.ID_UZYTKOWNIKA_ST, ''), '"', ' ', 'ID_WIRTUALNEGO_MAGAZYNU="', IFNULL(h.ID_WIRTUALNEGO_MAGAZYNU, ''), '"', ' ', 'ZT_WYPOSAZENIE="', IFNULL(h.ZT_WYPOSAZENIE, ''), '"', ' ', 'ZT_CHARAKTERYSTYKA="', IFNULL(h.ZT_CHARAKTERYSTYKA, ''), '"', ' ', 'ZT_NAZWA="', IFNULL(h.ZT_NAZWA, ''), '"', ' ', 'ZTW_WARTOSC_POCZATKOWA="', IFNULL(h.ZTW_WARTOSC_POCZATKOWA, ''), '"', ' ', 'ZT_DATA_LIKWIDACJI="', IFNULL(h.ZT_DATA_LIKWIDACJI, ''), '"', ' ', 'ZT_DATA_PRZYJECIA="', IFNULL(h.ZT_DATA_PRZYJECIA, ''), '"', ' ', 'KE_WERSJA_WIERSZA="', IFNULL(h.KE_WERSJA_WIERSZA, ''), '"', ' ', 'ID_PROTOKOLU="', IFNULL(h.ID_PROTOKOLU, ''), '"', ' ', 'ID_PROTOKOLU_BUFOR="', IFNULL(h.ID_PROTOKOLU_BUFOR, ''), '"', '/>') SEPARATOR ''), ''), '</ZAKUPY_TRWALE>') AS WYNIK
    FROM ZAKUPY_TRWALE h
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY);
END$$

DROP PROCEDURE IF EXISTS SRODKI_TRWALE_OPIS_LISTA$$
-- list of fixed assets, descriptions
-- callers: 005/SrodkiTrwaleOpisyDB.cs
CREATE PROCEDURE SRODKI_TRWALE_OPIS_LISTA(IN P_AKCJA CHAR(6), IN P_DOK_ID_GRUPY UUID, IN P_ID_SRODKA UUID)
BEGIN
  SELECT h.ID_OPISU AS ID_OPISU,
           h.DATA_OPISU AS DATA_OPISU,
           IFNULL(h.TYP_OPISU, '') AS TYP_OPISU,
           IFNULL(h.SST_TYP_OPISU, '') AS SST_TYP_OPISU,
           IFNULL(h.OPIS, '') AS OPIS
    FROM SRODKI_TRWALE_OPISY h
   WHERE (P_DOK_ID_GRUPY IS NULL OR h.DOK_ID_GRUPY = P_DOK_ID_GRUPY)
     AND (P_ID_SRODKA IS NULL OR h.ID_SRODKA = P_ID_SRODKA);
END$$

DROP PROCEDURE IF EXISTS ws_ZGLOSZENIE_ZMIAN_SRODKI_TRWALE_INSERT$$
-- register asset change request from external system (location change/new/disposal)
-- callers: 006/SrodkiTrwaleDB.cs, 005/SrodkiTrwaleDB.cs, 005/SrodkiTrwaleDB.2.cs
CREATE PROCEDURE ws_ZGLOSZENIE_ZMIAN_SRODKI_TRWALE_INSERT(IN P_ID_FIRMY UUID, IN P_ID_KONTRAHENTA_FIRMY VARCHAR(4000), IN P_ID_SPRZETU INT, IN P_ID_KONTRAHENTA VARCHAR(4000), IN P_ZZST_SYMBOL_LOKALIZACJI VARCHAR(4000), IN P_ZZST_SYMBOL_LOKALIZACJI_POP VARCHAR(4000), IN P_ZZST_NOWY CHAR(1), IN P_ZZST_DATA_LIKWIDACJI VARCHAR(4000), IN P_KODY_XML LONGTEXT)
BEGIN
  INSERT INTO ZGLOSZENIE_ZMIAN_SRODKI_TRWALE (ID_FIRMY, ID_KONTRAHENTA_FIRMY, ID_SPRZETU, ID_KONTRAHENTA, ZZST_SYMBOL_LOKALIZACJI, ZZST_SYMBOL_LOKALIZACJI_POP, ZZST_NOWY, ZZST_DATA_LIKWIDACJI, KODY_XML)
      VALUES (P_ID_FIRMY, P_ID_KONTRAHENTA_FIRMY, P_ID_SPRZETU, P_ID_KONTRAHENTA, P_ZZST_SYMBOL_LOKALIZACJI, P_ZZST_SYMBOL_LOKALIZACJI_POP, P_ZZST_NOWY, P_ZZST_DATA_LIKWIDACJI, P_KODY_XML)
      ON DUPLICATE KEY UPDATE ID_FIRMY = VALUES(ID_FIRMY), ID_KONTRAHENTA_FIRMY = VALUES(ID_KONTRAHENTA_FIRMY), ID_SPRZETU = VALUES(ID_SPRZETU), ID_KONTRAHENTA = VALUES(ID_KONTRAHENTA), ZZST_SYMBOL_LOKALIZACJI = VALUES(ZZST_SYMBOL_LOKALIZACJI), ZZST_SYMBOL_LOKALIZACJI_POP = VALUES(ZZST_SYMBOL_LOKALIZACJI_POP), ZZST_NOWY = VALUES(ZZST_NOWY), ZZST_DATA_LIKWIDACJI = VALUES(ZZST_DATA_LIKWIDACJI), KODY_XML = VALUES(KODY_XML);
END$$

DROP PROCEDURE IF EXISTS www_ELEMENTY_ST_NA_STANIE_MAGAZYNU_LISTA$$
-- asset components on stock of a warehouse (filter by symbols XML)
-- callers: 006/ElementyStNaStanieMagazynuDB.cs, 005/ElementyStNaStanieMagazynuDB.cs
CREATE PROCEDURE www_ELEMENTY_ST_NA_STANIE_MAGAZYNU_LISTA(IN P_ID_FIRMY UUID, IN P_ID_ORGANIZACJI UUID, IN P_ID_ORGANIZACJI_ODDZIALU UUID, IN P_KOD_MPZ VARCHAR(4000), IN P_SYMBOLE_XML LONGTEXT)
BEGIN
  SELECT h.ID_ZAKUPU AS IdZakupu,
           h.Symbol AS Symbol,
           h.Nazwa AS Nazwa,
           j1.Charakterystyka AS Charakterystyka,
           CAST(NULL AS UUID) AS IdOrganizacjiLok,
           h.LokalizacjaPelna AS LokalizacjaPelna,
           CAST(NULL AS CHAR) AS MPZ
    FROM ZAKUPY_TRWALE h
    LEFT JOIN SRODKI_TRWALE j1 ON j1.ID_SRODKA = h.ID_SRODKA
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY)
     AND (P_ID_ORGANIZACJI IS NULL OR h.ID_ORGANIZACJI = P_ID_ORGANIZACJI);
END$$

DROP PROCEDURE IF EXISTS www_ELEMENTY_ST_REKORD$$
-- single record of asset components
-- callers: 006/ElementySTDB.cs
CREATE PROCEDURE www_ELEMENTY_ST_REKORD(IN P_ID_ZAKUPU UUID)
BEGIN
  SELECT j1.DATA_PRZYJECIA_NA_STAN AS DataPrzyjeciaNaStan,
           CAST(NULL AS CHAR) AS DataPrzyjeciaNaStanStr,
           CAST(NULL AS CHAR) AS DokPrzyjeciaSymbolGrupy,
           CAST(NULL AS CHAR) AS DokPrzyjeciaSymbolRodzaju,
           CAST(NULL AS CHAR) AS DokPrzyjeciaSymbolPodrodzaju,
           CAST(NULL AS CHAR) AS DokPrzyjeciaNumer,
           fn_INT(CAST(NULL AS SIGNED)) AS DokPrzyjeciaRok,
           fn_INT(CAST(NULL AS SIGNED)) AS DokPrzyjeciaMiesiac,
           j1.WartoscPoczatkowa AS WartoscPoczatkowa,
           j2.ID_KONTRAHENTA AS IdKontrahenta
    FROM ZAKUPY_TRWALE h
    LEFT JOIN SRODKI_TRWALE j1 ON j1.ID_SRODKA = h.ID_SRODKA
    LEFT JOIN ORGANIZACJE j2 ON j2.ID_ORGANIZACJI = h.ID_ORGANIZACJI
   WHERE (P_ID_ZAKUPU IS NULL OR h.ID_ZAKUPU = P_ID_ZAKUPU);
END$$

DROP PROCEDURE IF EXISTS WWW_SRODKI_TRWALE_OPIS_LISTA$$
-- list of fixed assets, descriptions
-- callers: 006/SrodkiTrwaleOpisyDB.cs
CREATE PROCEDURE WWW_SRODKI_TRWALE_OPIS_LISTA(IN P_ID_SRODKA UUID)
BEGIN
  SELECT h.ID_OPISU AS ID_OPISU,
           h.DATA_OPISU AS DATA_OPISU,
           IFNULL(h.TYP_OPISU, '') AS TYP_OPISU,
           IFNULL(h.SST_TYP_OPISU, '') AS SST_TYP_OPISU,
           IFNULL(h.OPIS, '') AS OPIS
    FROM SRODKI_TRWALE_OPISY h
   WHERE (P_ID_SRODKA IS NULL OR h.ID_SRODKA = P_ID_SRODKA);
END$$

DELIMITER ;
