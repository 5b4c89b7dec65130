-- Stored procedures (slowniki), read from the tables of 01_tables.sql; each takes the parameters its callers pass
-- and returns the columns they read. Table-valued parameters come as temporary tables named after the parameter.
DELIMITER $$

DROP PROCEDURE IF EXISTS www_PARTNERZY_LISTA$$
-- list of partners
-- callers: 006/PartnerzyDB.cs, 005/PartnerzyDB.cs
CREATE PROCEDURE www_PARTNERZY_LISTA(IN P_ID_FIRMY UUID, IN P_ID_ORGANIZACJI UUID)
BEGIN
  SELECT h.ID_PARTNERA_ALT AS ID_PARTNERA_ALT,
           h.ID_KTH_ALT AS ID_KTH_ALT,
           IFNULL(h.ID_KONTRAHENTA, '') AS ID_KONTRAHENTA,
           h.PAR_DATA_ROZ AS PAR_DATA_ROZ,
           h.PAR_DATA_ZAK AS PAR_DATA_ZAK,
           h.PAR_IMIE AS PAR_IMIE,
           h.PAR_NAZWISKO AS PAR_NAZWISKO,
           h.PAR_NAZWA_SKR AS PAR_NAZWA_SKR
    FROM PARTNERZY h
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY)
     AND (P_ID_ORGANIZACJI IS NULL OR h.ID_ORGANIZACJI = P_ID_ORGANIZACJI);
END$$

DROP PROCEDURE IF EXISTS www_SPIS_S_GRUP_ELEMENTOW_LISTA$$
-- list of stocktaking, item groups
-- callers: 006/GrupyElementowDB.cs, 005/GrupyElementowDB.cs
CREATE PROCEDURE www_SPIS_S_GRUP_ELEMENTOW_LISTA(IN P_ID_FIRMY UUID, IN P_ID_S_TYPU_ELEMENTU_FILTR UUID)
BEGIN
  SELECT h.ID_S_GRUPY_ELEMENTOW AS ID_S_GRUPY_ELEMENTOW,
           IFNULL(h.OPIS_GRUPY, '') AS OPIS_GRUPY,
           IFNULL(h.SYMBOL, '') AS SYMBOL,
           IFNULL(h.NAZWA, '') AS NAZWA
    FROM S_GRUP_ELEMENTOW h
   WHERE (P_ID_FIRMY IS NULL OR h.ID_FIRMY = P_ID_FIRMY);
END$$

DELIMITER ;
