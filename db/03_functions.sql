-- Functions that the code names.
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

DELIMITER ;
