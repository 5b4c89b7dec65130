-- Stands in for SQL Server's own procedures that the program calls, on the MariaDB of .ci/start-sql.sh (loaded there
-- into the program's database after db/*.sql; the TDS listener looks every procedure up in that database, msdb.dbo. too):
-- sp_getapplock / sp_releaseapplock (application locks) and msdb.dbo.sp_send_dbmail (Database Mail, its queue in MAIL_KOLEJKA).

CREATE TABLE MAIL_KOLEJKA (
  ID_MAILA BIGINT NOT NULL AUTO_INCREMENT,
  PROFIL VARCHAR(128),
  ODBIORCY VARCHAR(4000),
  TEMAT VARCHAR(256),
  TRESC LONGTEXT,
  ZALACZNIKI VARCHAR(4000),
  STATUS CHAR(1) NOT NULL DEFAULT 'N',
  DATA_UTWORZENIA DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  DATA_WYSLANIA DATETIME,
  PRIMARY KEY (ID_MAILA)
);

DELIMITER $$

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

-- msdb.dbo.sp_send_dbmail (SendMailDB): the mail waits in MAIL_KOLEJKA for the sender
CREATE PROCEDURE sp_send_dbmail(IN recipients VARCHAR(4000), IN profile_name VARCHAR(128), IN subject VARCHAR(256),
                                IN body LONGTEXT, IN file_attachments VARCHAR(4000))
BEGIN
  IF IFNULL(recipients, '') = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'At least one of the following parameters must be specified. "@recipients, @copy_recipients, @blind_copy_recipients".';
  END IF;
  INSERT INTO MAIL_KOLEJKA (PROFIL, ODBIORCY, TEMAT, TRESC, ZALACZNIKI)
    VALUES (profile_name, recipients, subject, body, file_attachments);
END$$

DELIMITER ;
