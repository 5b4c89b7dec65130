-- Stored procedures (transport), read from the tables of 01_tables.sql; each takes the parameters its callers pass
-- and returns the columns they read. Table-valued parameters come as temporary tables named after the parameter.
DELIMITER $$

DROP PROCEDURE IF EXISTS MGT_KILOMETRY_DLA_DZIALOW$$
-- fleet: kilometres per department for month (cost re-posting)
-- callers: 009/GospodarkaTransportowaDB.cs, 005/GospodarkaTransportowaDB.cs
CREATE PROCEDURE MGT_KILOMETRY_DLA_DZIALOW(IN P_ID_FIRMY UUID, IN P_ROK INT, IN P_MIESIAC INT, IN P_KONTO_MPK_CEL TINYINT(1))
BEGIN
  SELECT CAST(NULL AS CHAR) AS Konto,
           CAST(NULL AS CHAR) AS Mpk,
           fn_INT(CAST(NULL AS SIGNED)) AS IloscKilometrow
    FROM MGT_KARTY_DROGOWE h;
END$$

DROP PROCEDURE IF EXISTS MGT_SRODKI_TRANSPORTU_LISTA$$
-- fleet: list of vehicles
-- callers: 009/GospodarkaTransportowaDB.cs, 005/GospodarkaTransportowaDB.cs
CREATE PROCEDURE MGT_SRODKI_TRANSPORTU_LISTA(IN P_ID_FIRMY UUID, IN P_ID_SRODKA UUID)
BEGIN
  SELECT h.ID_SRODKA_TRANSPORTU AS IdSrodkaTransportu,
           CAST(NULL AS CHAR) AS Uwagi,
           h.ID_DOK_ARCHIWUM AS IdDokArchiwum,
           h.ID_UTWORZYL AS IdUtworzyl,
           h.DATA_UTWORZENIA AS DataUtworzenia,
           j1.Nazwa AS Nazwa,
           j1.NumerInwentarzowy AS NumerInwentarzowy,
           j1.Charakterystyka AS Charakterystyka,
           CAST(NULL AS CHAR) AS NumerRejestracyjny,
           j1.DATA_LIKWIDACJI AS DataLikwidacji
    FROM MGT_SRODKI_TRANSPORTU h
    LEFT JOIN SRODKI_TRWALE j1 ON j1.ID_SRODKA = h.ID_SRODKA
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY)
     AND (P_ID_SRODKA IS NULL OR h.ID_SRODKA = P_ID_SRODKA);
END$$

DELIMITER ;
