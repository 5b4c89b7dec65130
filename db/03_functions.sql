-- Functions and system objects that the code names.
DELIMITER $$

-- dbo.fn_FIND_TABLE(@tableName) -> bit: does the table exist in this database (BaseDAL.FindTable)
CREATE FUNCTION fn_FIND_TABLE(P_NAZWA_TABELI VARCHAR(128)) RETURNS TINYINT(1)
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM information_schema.TABLES
                  WHERE TABLE_SCHEMA = DATABASE()
                    AND TABLE_NAME = REPLACE(REPLACE(REPLACE(P_NAZWA_TABELI, 'dbo.', ''), '[', ''), ']', ''));
END$$

-- typed results: a comparison or COUNT gives a BIGINT, which the client would not read as bit or int;
-- a function's declared type travels with the result column
CREATE FUNCTION fn_BIT(P_WARTOSC INT) RETURNS BOOLEAN
DETERMINISTIC NO SQL
BEGIN
  RETURN P_WARTOSC <> 0;
END$$

CREATE FUNCTION fn_INT(P_WARTOSC BIGINT) RETURNS INT
DETERMINISTIC NO SQL
BEGIN
  RETURN P_WARTOSC;
END$$

-- value of a field of the i-th row of a list in XML (<LISTA><WIERSZ POLE="..."/>... or <WIERSZ><POLE>...</POLE></WIERSZ>):
-- the attribute or the child element of that name; NULL when missing or empty
CREATE FUNCTION fn_XML_POLE(P_XML LONGTEXT, P_WIERSZ INT, P_POLE VARCHAR(64)) RETURNS VARCHAR(4000)
DETERMINISTIC NO SQL
BEGIN
  RETURN COALESCE(NULLIF(ExtractValue(P_XML, CONCAT('/*/*[', P_WIERSZ, ']/@', P_POLE)), ''),
                  NULLIF(ExtractValue(P_XML, CONCAT('/*/*[', P_WIERSZ, ']/', P_POLE)), ''));
END$$

CREATE FUNCTION fn_XML_WIERSZE(P_XML LONGTEXT) RETURNS INT
DETERMINISTIC NO SQL
BEGIN
  RETURN IFNULL(ExtractValue(P_XML, 'count(/*/*)'), 0);
END$$

-- sp_getapplock / sp_releaseapplock (application locks, ObslugaBlokadAplikacji): result 0 = granted,
-- 1 = granted after waiting, -1 = timeout; in RETURN_VALUE
CREATE PROCEDURE sp_getapplock(IN Resource VARCHAR(255), IN LockMode VARCHAR(32), IN LockOwner VARCHAR(32),
                               IN LockTimeout INT, IN DbPrincipal VARCHAR(128), OUT RETURN_VALUE INT)
BEGIN
  DECLARE v_wynik INT;
  SET v_wynik = GET_LOCK(CONCAT(DATABASE(), '.', Resource),
                         CASE WHEN LockTimeout IS NULL OR LockTimeout < 0 THEN 31536000 ELSE LockTimeout / 1000 END);
  SET RETURN_VALUE = CASE WHEN v_wynik = 1 THEN 0 ELSE -1 END;
END$$

CREATE PROCEDURE sp_releaseapplock(IN Resource VARCHAR(255), IN LockOwner VARCHAR(32), IN DbPrincipal VARCHAR(128),
                                   OUT RETURN_VALUE INT)
BEGIN
  SET RETURN_VALUE = CASE WHEN RELEASE_LOCK(CONCAT(DATABASE(), '.', Resource)) = 1 THEN 0 ELSE -999 END;
END$$

DELIMITER ;
