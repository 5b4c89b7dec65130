-- Stored procedures (potwierdzenia), read from the tables of 01_tables.sql; each takes the parameters its callers pass
-- and returns the columns they read. Table-valued parameters come as temporary tables named after the parameter.
DELIMITER $$

DROP PROCEDURE IF EXISTS POTWIERDZENIA_STANU_PSD_KONFIGURACJA_LISTA$$
-- list of stock confirmations, external points (PSD), configuration
-- callers: 005/StanKartotekiPsdDB.cs
CREATE PROCEDURE POTWIERDZENIA_STANU_PSD_KONFIGURACJA_LISTA(IN P_ID_FIRMY UUID)
BEGIN
  SELECT fn_INT(h.Id_Konfiguracji_Potwierdzenia_Stanu_PSD) AS Id_Konfiguracji_Potwierdzenia_Stanu_PSD,
           h.Id_Firmy AS Id_Firmy,
           h.Pspk_Stan_Na_Dzien AS Pspk_Stan_Na_Dzien,
           h.Id_Utworzyl AS Id_Utworzyl
    FROM POTWIERDZENIA_STANU_PSD_KONFIGURACJA h
   WHERE (P_ID_FIRMY IS NULL OR h.Id_Firmy = P_ID_FIRMY);
END$$

DROP PROCEDURE IF EXISTS POTWIERDZENIA_STANU_SW_USUN$$
-- delete SW stock confirmation
-- callers: 006/StanKartotekiSWDB.cs, 005/StanKartotekiSWDB.cs
CREATE PROCEDURE POTWIERDZENIA_STANU_SW_USUN(IN P_ID_POTWIERDZENIA_STANU_SW INT)
BEGIN
  DELETE FROM POTWIERDZENIA_STANU_SW WHERE ID_POTWIERDZENIA_STANU_SW = P_ID_POTWIERDZENIA_STANU_SW;
END$$

DROP PROCEDURE IF EXISTS POTWIERDZENIA_STANU_SW_ZESTAWIENIE$$
-- summary of an SW stock confirmation
-- callers: 009/ZestawienieStanKartotekiSalonikuDB.cs, 005/ZestawienieStanKartotekiSalonikuDB.cs
CREATE PROCEDURE POTWIERDZENIA_STANU_SW_ZESTAWIENIE(IN P_ID_FIRMY UUID, IN P_ID_POTWIERDZENIA_STANU_SW INT)
BEGIN
  SELECT CAST(NULL AS UUID) AS IdOrganizacji,
           CAST(NULL AS CHAR) AS Lokalizacja,
           fn_BIT(CAST(NULL AS SIGNED)) AS Aktywne,
           CAST(NULL AS CHAR) AS AktywneOpis,
           CAST(NULL AS DATETIME) AS DataPotwierdzenia,
           CAST(NULL AS DATETIME) AS DataZatwierdzenia
    FROM POTWIERDZENIA_STANU_SW h
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY)
     AND (P_ID_POTWIERDZENIA_STANU_SW IS NULL OR h.ID_POTWIERDZENIA_STANU_SW = P_ID_POTWIERDZENIA_STANU_SW);
END$$

DROP PROCEDURE IF EXISTS www_POTWIERDZENIA_STANU_PSD_LISTA$$
-- list of stock confirmations, external points (PSD), stock state
-- callers: 005/StanKartotekiPsdDB.cs
CREATE PROCEDURE www_POTWIERDZENIA_STANU_PSD_LISTA(IN P_ID_FIRMY UUID, IN P_ID_ORGANIZACJI UUID, IN P_ID_KTH_ALT_UZYTKOWNIKA UUID, IN P_ID_KTH_ALT_OPIEKUNA_PSD UUID, IN P_STATUS INT, IN P_ID_KONTRAHENTA VARCHAR(100), IN P_KTH_NAZWA_SKR VARCHAR(30), IN P_NR_TRASY INT, IN P_ZESPOL_OPIEKUNOW_PSD TINYINT(1), IN P_PUSTY_PSD TINYINT(1), IN P_ZAMKNIETY_PSD TINYINT(1))
BEGIN
  DECLARE v_ile_P_TAB_ORGANIZACJE INT DEFAULT 0;
  SELECT COUNT(*) INTO v_ile_P_TAB_ORGANIZACJE FROM P_TAB_ORGANIZACJE;
  SELECT h.ID_ORGANIZACJI AS IdOrganizacji,
           h.Lokalizacja AS Lokalizacja,
           h.NazwaPSD AS NazwaPSD,
           fn_INT(h.NrTrasy) AS NrTrasy,
           fn_INT(h.NrPolki) AS NrPolki,
           fn_INT(h.TrasaPakowacz) AS TrasaPakowacz,
           fn_INT(h.PolkaPakowacz) AS PolkaPakowacz,
           h.IdKontrahenta AS IdKontrahenta,
           h.Adres AS Adres,
           h.ImieOpiekunaPSD AS ImieOpiekunaPSD,
           h.NazwiskoOpiekunaPSD AS NazwiskoOpiekunaPSD,
           h.ID_POTWIERDZENIA_STANU_PSD AS IdPotwierdzeniaStanuPSD,
           CAST(NULL AS CHAR) AS NumerPotwierdzenia,
           CAST(NULL AS DATETIME) AS DataUtworzenia,
           CAST(NULL AS DATETIME) AS DataPotwierdzenia,
           fn_BIT(CAST(NULL AS SIGNED)) AS Zeskanowany,
           fn_BIT(h.PustyPSD) AS PustyPSD
    FROM POTWIERDZENIA_STANU_PSD h
   WHERE (P_ID_ORGANIZACJI IS NULL OR h.ID_ORGANIZACJI = P_ID_ORGANIZACJI)
     AND (v_ile_P_TAB_ORGANIZACJE = 0 OR h.ID_ORGANIZACJI IN (SELECT ID_ORGANIZACJI FROM P_TAB_ORGANIZACJE));
END$$

DROP PROCEDURE IF EXISTS www_POTWIERDZENIA_STANU_PSD_UTWORZ$$
-- create stock confirmations for PSD points (TVP of organisations)
-- callers: 005/StanKartotekiPsdDB.cs
CREATE PROCEDURE www_POTWIERDZENIA_STANU_PSD_UTWORZ(IN P_ID_KTH_ALT_UZYTKOWNIKA UUID)
BEGIN
  DECLARE v_ile_P_TAB_ORGANIZACJE INT DEFAULT 0;
  SELECT COUNT(*) INTO v_ile_P_TAB_ORGANIZACJE FROM P_TAB_ORGANIZACJE;
END$$

DROP PROCEDURE IF EXISTS www_POTWIERDZENIA_STANU_PSD_WYBRANE_ELEM_LISTA$$
-- list of stock confirmations, external points (PSD), stock state
-- callers: 005/StanKartotekiPsdElemDB.cs
CREATE PROCEDURE www_POTWIERDZENIA_STANU_PSD_WYBRANE_ELEM_LISTA(IN P_ID_FIRMY UUID)
BEGIN
  DECLARE v_ile_P_TAB_POTWIERDZENIA_STANU_PSD INT DEFAULT 0;
  SELECT COUNT(*) INTO v_ile_P_TAB_POTWIERDZENIA_STANU_PSD FROM P_TAB_POTWIERDZENIA_STANU_PSD;
  SELECT h.ID_POTWIERDZENIA_STANU_PSD AS IdPotwierdzeniaStanuPSD,
           CAST(NULL AS UUID) AS IdZakupu,
           CAST(NULL AS CHAR) AS NumerInwentarzowy,
           j1.Nazwa AS Nazwa,
           CAST(NULL AS CHAR) AS Charakterystyka,
           CAST(NULL AS CHAR) AS NumerKoduGlownego,
           CAST(NULL AS CHAR) AS NumeryKodow,
           CAST(NULL AS CHAR) AS UzytkImie,
           CAST(NULL AS CHAR) AS UzytkNazwisko
    FROM POTWIERDZENIA_STANU_PSD h
    LEFT JOIN ORGANIZACJE j1 ON j1.ID_ORGANIZACJI = h.ID_ORGANIZACJI
   WHERE (v_ile_P_TAB_POTWIERDZENIA_STANU_PSD = 0 OR h.ID_POTWIERDZENIA_STANU_PSD IN (SELECT ID_POTWIERDZENIA_STANU_PSD FROM P_TAB_POTWIERDZENIA_STANU_PSD));
END$$

DROP PROCEDURE IF EXISTS www_POTWIERDZENIA_STANU_PSD_WYBRANE_LISTA$$
-- list of stock confirmations, external points (PSD), stock state
-- callers: 005/StanKartotekiPsdDB.cs
CREATE PROCEDURE www_POTWIERDZENIA_STANU_PSD_WYBRANE_LISTA()
BEGIN
  DECLARE v_ile_P_TAB_POTWIERDZENIA_STANU_PSD INT DEFAULT 0;
  SELECT COUNT(*) INTO v_ile_P_TAB_POTWIERDZENIA_STANU_PSD FROM P_TAB_POTWIERDZENIA_STANU_PSD;
  SELECT h.ID_ORGANIZACJI AS IdOrganizacji,
           h.Lokalizacja AS Lokalizacja,
           h.NazwaPSD AS NazwaPSD,
           fn_INT(h.NrTrasy) AS NrTrasy,
           fn_INT(h.NrPolki) AS NrPolki,
           fn_INT(h.TrasaPakowacz) AS TrasaPakowacz,
           fn_INT(h.PolkaPakowacz) AS PolkaPakowacz,
           h.IdKontrahenta AS IdKontrahenta,
           h.Adres AS Adres,
           h.ImieOpiekunaPSD AS ImieOpiekunaPSD,
           h.NazwiskoOpiekunaPSD AS NazwiskoOpiekunaPSD,
           h.ID_POTWIERDZENIA_STANU_PSD AS IdPotwierdzeniaStanuPSD,
           CAST(NULL AS CHAR) AS NumerPotwierdzenia,
           CAST(NULL AS DATETIME) AS DataUtworzenia,
           CAST(NULL AS DATETIME) AS DataPotwierdzenia,
           fn_BIT(CAST(NULL AS SIGNED)) AS Zeskanowany,
           fn_BIT(h.PustyPSD) AS PustyPSD
    FROM POTWIERDZENIA_STANU_PSD h
   WHERE (v_ile_P_TAB_POTWIERDZENIA_STANU_PSD = 0 OR h.ID_POTWIERDZENIA_STANU_PSD IN (SELECT ID_POTWIERDZENIA_STANU_PSD FROM P_TAB_POTWIERDZENIA_STANU_PSD));
END$$

DELIMITER ;
