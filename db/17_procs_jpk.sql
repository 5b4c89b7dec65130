-- JPK_ST (standard audit file of fixed assets): the header kept in JPK_ST, the taxpayer as the XML the host
-- hands over, the asset rows read from SRODKI_TRWALE; JPK_XML holds the whole file written on save.
-- Columns of JPK_ST_LISTA, in file order, with their descriptions (JPK_ST_OPISY gives a caption to each).
CREATE TABLE JPK_ST_POLA (
  LP INT NOT NULL PRIMARY KEY,
  POLE VARCHAR(30) NOT NULL UNIQUE,
  OPIS VARCHAR(256) NOT NULL
);

INSERT INTO JPK_ST_POLA (LP, POLE, OPIS) VALUES
  (1, 'LP', 'Liczba porządkowa'),
  (2, 'NUMER_INWENTARZOWY', 'Numer inwentarzowy środka trwałego'),
  (3, 'NAZWA', 'Nazwa środka trwałego'),
  (4, 'DATA_NABYCIA', 'Data nabycia'),
  (5, 'RODZAJ_DOK_NABYCIA', 'Rodzaj dokumentu nabycia'),
  (6, 'DATA_PRZYJECIA', 'Data przyjęcia do używania'),
  (7, 'WARTOSC_POCZATKOWA', 'Wartość początkowa'),
  (8, 'DATA_LIKWIDACJI', 'Data zbycia lub likwidacji'),
  (9, 'PRZYCZYNA_LIKWIDACJI', 'Przyczyna zbycia lub likwidacji'),
  (10, 'GRUPA', 'Symbol grupy środków trwałych');

DELIMITER $$

-- the asset rows of a file: assets of the company in use within the tax year of the file
CREATE PROCEDURE JPK_ST_LISTA(IN P_ID_JPK_ST INT)
BEGIN
  SELECT CAST(ROW_NUMBER() OVER (ORDER BY s.NumerInwentarzowy) AS INT) AS LP, s.NumerInwentarzowy AS NUMER_INWENTARZOWY,
         s.Nazwa AS NAZWA, s.ST_DATA_NABYCIA AS DATA_NABYCIA, s.ST_RODZAJ_DOK_NABYCIA AS RODZAJ_DOK_NABYCIA,
         s.DATA_PRZYJECIA_NA_STAN AS DATA_PRZYJECIA, s.WartoscPoczatkowa AS WARTOSC_POCZATKOWA, s.DATA_LIKWIDACJI,
         s.ST_PRZYCZYNA_LIKWIDACJI AS PRZYCZYNA_LIKWIDACJI, g.NUMER AS GRUPA
    FROM JPK_ST j
    JOIN SRODKI_TRWALE s ON s.ID_FIRMY = j.ID_FIRMY
    LEFT JOIN GRUPY_SRODKOW g ON g.ID_GRUPY_SR = s.IdGrupySr
   WHERE j.ID_JPK_ST = P_ID_JPK_ST
     AND s.DATA_PRZYJECIA_NA_STAN <= j.JPK_ROK_OBROTOWY_DATA_DO
     AND (s.DATA_LIKWIDACJI IS NULL OR s.DATA_LIKWIDACJI >= j.JPK_ROK_OBROTOWY_DATA_OD)
   ORDER BY s.NumerInwentarzowy;
END$$

CREATE PROCEDURE JPK_ST_OPISY()
BEGIN
  SELECT POLE, OPIS FROM JPK_ST_POLA ORDER BY LP;
END$$

CREATE PROCEDURE JPK_ST_NAGLOWEK(IN P_ID_JPK_ST INT)
BEGIN
  SELECT j.JPK_KOD_FORMULARZA AS KodFormularza, j.JPK_WERSJA_FORMULARZA AS WersjaSchemy, j.JPK_WARIANT_FORMULARZA AS WariantFormularza,
         j.JPK_CEL_ZLOZENIA AS CelZlozenia, j.JPK_DATA_WYTWORZENIA AS DataWytworzeniaJPK,
         j.JPK_ROK_OBROTOWY_DATA_OD AS DataOd, j.JPK_ROK_OBROTOWY_DATA_DO AS DataDo,
         j.JPK_ROK_PODATKOWY_DATA_OD AS RokPodatkowyDataOd, j.JPK_ROK_PODATKOWY_DATA_DO AS RokPodatkowyDataDo,
         j.JPK_KOD_WALUTY AS DomyslnyKodWaluty, j.JPK_KOD_URZEDU AS KodUrzedu
    FROM JPK_ST j WHERE j.ID_JPK_ST = P_ID_JPK_ST;
END$$

-- the taxpayer: every leaf element of the stored taxpayer XML as a field and its value
CREATE PROCEDURE JPK_ST_PODMIOT(IN P_ID_JPK_ST INT)
BEGIN
  DECLARE v_xml LONGTEXT;
  DECLARE v_pos INT DEFAULT 1;
  DECLARE v_el LONGTEXT;
  DECLARE v_lp INT DEFAULT 0;
  SELECT PODMIOT_XML INTO v_xml FROM JPK_ST WHERE ID_JPK_ST = P_ID_JPK_ST;
  CREATE OR REPLACE TEMPORARY TABLE TMP_JPK_PODMIOT (LP INT NOT NULL, POLE VARCHAR(128), WARTOSC VARCHAR(4000));
  petla: WHILE v_xml IS NOT NULL DO
    SET v_el = REGEXP_SUBSTR(SUBSTRING(v_xml, v_pos), '<([A-Za-z_][\\w.:-]*)[^>/]*>[^<]*</\\1>');
    IF v_el IS NULL OR v_el = '' THEN LEAVE petla; END IF;
    SET v_lp = v_lp + 1;
    INSERT INTO TMP_JPK_PODMIOT (LP, POLE, WARTOSC)
      VALUES (v_lp, REGEXP_REPLACE(REGEXP_SUBSTR(v_el, '^<[^ >]+'), '^<([^:]*:)?', ''), REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REGEXP_REPLACE(v_el, '^<[^>]*>|</[^>]*>$', ''),
              '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&'));
    SET v_pos = v_pos + LOCATE(v_el, SUBSTRING(v_xml, v_pos)) - 1 + LENGTH(v_el);
  END WHILE;
  SELECT POLE, WARTOSC FROM TMP_JPK_PODMIOT ORDER BY LP;
  DROP TEMPORARY TABLE TMP_JPK_PODMIOT;
END$$

-- insert or update the header (P_AKCJA INSERT/UPDATE) and write the file's XML
CREATE PROCEDURE JPK_ST_UTWORZ(IN P_AKCJA CHAR(6), INOUT P_ID_JPK_ST INT, IN P_ID_FIRMY UUID, IN P_JPK_KOD_FORMULARZA VARCHAR(20),
  IN P_JPK_WERSJA_FORMULARZA VARCHAR(10), IN P_JPK_WARIANT_FORMULARZA TINYINT, IN P_JPK_CEL_ZLOZENIA TINYINT,
  INOUT P_JPK_DATA_WYTWORZENIA DATETIME(6), IN P_JPK_ROK_OBROTOWY_DATA_OD DATE, IN P_JPK_ROK_OBROTOWY_DATA_DO DATE,
  IN P_JPK_ROK_PODATKOWY_DATA_OD DATE, IN P_JPK_ROK_PODATKOWY_DATA_DO DATE, IN P_JPK_KOD_WALUTY CHAR(3), IN P_JPK_KOD_URZEDU CHAR(4),
  IN P_JPK_SYMBOL_KLASYFIKACJI TINYINT(1), IN P_JPK_TEST TINYINT(1), IN P_PODMIOT_XML LONGTEXT, IN P_ID_UTWORZYL UUID,
  INOUT P_DATA_UTWORZENIA DATETIME(6))
BEGIN
  DECLARE v_wiersze LONGTEXT;
  SET P_JPK_DATA_WYTWORZENIA = NOW(6);
  IF LEFT(P_AKCJA, 1) = 'I' THEN
    SET P_DATA_UTWORZENIA = NOW(6);
    INSERT INTO JPK_ST (ID_FIRMY, JPK_KOD_FORMULARZA, JPK_WERSJA_FORMULARZA, JPK_WARIANT_FORMULARZA, JPK_CEL_ZLOZENIA,
                        JPK_ROK_OBROTOWY_DATA_OD, JPK_ROK_OBROTOWY_DATA_DO, JPK_ROK_PODATKOWY_DATA_OD, JPK_ROK_PODATKOWY_DATA_DO,
                        JPK_KOD_WALUTY, JPK_KOD_URZEDU, JPK_SYMBOL_KLASYFIKACJI, JPK_TEST, ID_UTWORZYL, DATA_UTWORZENIA,
                        JPK_DATA_WYTWORZENIA, PODMIOT_XML)
      VALUES (P_ID_FIRMY, P_JPK_KOD_FORMULARZA, P_JPK_WERSJA_FORMULARZA, IFNULL(P_JPK_WARIANT_FORMULARZA, 1), IFNULL(P_JPK_CEL_ZLOZENIA, 1),
              P_JPK_ROK_OBROTOWY_DATA_OD, P_JPK_ROK_OBROTOWY_DATA_DO, P_JPK_ROK_PODATKOWY_DATA_OD, P_JPK_ROK_PODATKOWY_DATA_DO,
              P_JPK_KOD_WALUTY, P_JPK_KOD_URZEDU, IFNULL(P_JPK_SYMBOL_KLASYFIKACJI, 0), IFNULL(P_JPK_TEST, 0), P_ID_UTWORZYL,
              P_DATA_UTWORZENIA, P_JPK_DATA_WYTWORZENIA, P_PODMIOT_XML);
    SET P_ID_JPK_ST = LAST_INSERT_ID();
  ELSE
    UPDATE JPK_ST
       SET JPK_KOD_FORMULARZA = P_JPK_KOD_FORMULARZA, JPK_WERSJA_FORMULARZA = P_JPK_WERSJA_FORMULARZA,
           JPK_WARIANT_FORMULARZA = IFNULL(P_JPK_WARIANT_FORMULARZA, JPK_WARIANT_FORMULARZA), JPK_CEL_ZLOZENIA = IFNULL(P_JPK_CEL_ZLOZENIA, JPK_CEL_ZLOZENIA),
           JPK_ROK_OBROTOWY_DATA_OD = P_JPK_ROK_OBROTOWY_DATA_OD, JPK_ROK_OBROTOWY_DATA_DO = P_JPK_ROK_OBROTOWY_DATA_DO,
           JPK_ROK_PODATKOWY_DATA_OD = P_JPK_ROK_PODATKOWY_DATA_OD, JPK_ROK_PODATKOWY_DATA_DO = P_JPK_ROK_PODATKOWY_DATA_DO,
           JPK_KOD_WALUTY = P_JPK_KOD_WALUTY, JPK_KOD_URZEDU = P_JPK_KOD_URZEDU,
           JPK_SYMBOL_KLASYFIKACJI = IFNULL(P_JPK_SYMBOL_KLASYFIKACJI, JPK_SYMBOL_KLASYFIKACJI), JPK_TEST = IFNULL(P_JPK_TEST, JPK_TEST),
           JPK_DATA_WYTWORZENIA = P_JPK_DATA_WYTWORZENIA, PODMIOT_XML = IFNULL(P_PODMIOT_XML, PODMIOT_XML)
     WHERE ID_JPK_ST = P_ID_JPK_ST;
    SELECT DATA_UTWORZENIA INTO P_DATA_UTWORZENIA FROM JPK_ST WHERE ID_JPK_ST = P_ID_JPK_ST;
  END IF;
  -- the file: header, taxpayer as handed over, one ST element per asset row
  SELECT GROUP_CONCAT(CONCAT('<ST><NumerInwentarzowy>', IFNULL(s.NumerInwentarzowy, ''), '</NumerInwentarzowy>',
                             '<Nazwa>', REPLACE(REPLACE(REPLACE(IFNULL(s.Nazwa, ''), '&', '&amp;'), '<', '&lt;'), '>', '&gt;'), '</Nazwa>',
                             '<DataPrzyjecia>', IFNULL(DATE_FORMAT(s.DATA_PRZYJECIA_NA_STAN, '%Y-%m-%d'), ''), '</DataPrzyjecia>',
                             '<WartoscPoczatkowa>', IFNULL(s.WartoscPoczatkowa, 0), '</WartoscPoczatkowa>',
                             IFNULL(CONCAT('<DataLikwidacji>', DATE_FORMAT(s.DATA_LIKWIDACJI, '%Y-%m-%d'), '</DataLikwidacji>'), ''), '</ST>')
                      ORDER BY s.NumerInwentarzowy SEPARATOR '')
    INTO v_wiersze
    FROM JPK_ST j JOIN SRODKI_TRWALE s ON s.ID_FIRMY = j.ID_FIRMY
   WHERE j.ID_JPK_ST = P_ID_JPK_ST
     AND s.DATA_PRZYJECIA_NA_STAN <= j.JPK_ROK_OBROTOWY_DATA_DO
     AND (s.DATA_LIKWIDACJI IS NULL OR s.DATA_LIKWIDACJI >= j.JPK_ROK_OBROTOWY_DATA_OD);
  UPDATE JPK_ST j
     SET j.JPK_XML = CONCAT('<JPK><Naglowek>',
                            '<KodFormularza>', IFNULL(j.JPK_KOD_FORMULARZA, ''), '</KodFormularza>',
                            '<WariantFormularza>', j.JPK_WARIANT_FORMULARZA, '</WariantFormularza>',
                            '<CelZlozenia>', j.JPK_CEL_ZLOZENIA, '</CelZlozenia>',
                            '<DataWytworzeniaJPK>', DATE_FORMAT(j.JPK_DATA_WYTWORZENIA, '%Y-%m-%dT%H:%i:%s'), '</DataWytworzeniaJPK>',
                            '<DataOd>', DATE_FORMAT(j.JPK_ROK_OBROTOWY_DATA_OD, '%Y-%m-%d'), '</DataOd>',
                            '<DataDo>', DATE_FORMAT(j.JPK_ROK_OBROTOWY_DATA_DO, '%Y-%m-%d'), '</DataDo>',
                            '<DomyslnyKodWaluty>', IFNULL(j.JPK_KOD_WALUTY, ''), '</DomyslnyKodWaluty>',
                            '<KodUrzedu>', IFNULL(j.JPK_KOD_URZEDU, ''), '</KodUrzedu></Naglowek>',
                            IFNULL(REGEXP_REPLACE(j.PODMIOT_XML, '^<\\?xml[^>]*>', ''), ''), IFNULL(v_wiersze, ''), '</JPK>')
   WHERE j.ID_JPK_ST = P_ID_JPK_ST;
END$$

DELIMITER ;
