-- Shapes of the table-valued parameter types (SQL Server user-defined table types).
-- MariaDB has no table types: the SQL Server replacement (stubs/SqlServer) creates, before the CALL,
-- a temporary table named after the parameter (without @) with these columns and fills it with the rows
-- (an empty list, sent as NULL, gives an empty table). The procedure reads the rows from that table
-- and does not declare the parameter.
-- The listener makes it with CREATE TEMPORARY TABLE <parameter> LIKE <type>, so each type is an
-- ordinary empty table here, its columns in the order of the code's SqlMetaData.
CREATE TABLE UID_UDT (ID UUID NOT NULL);
CREATE TABLE KODY_LISTA_UDT (NUMER VARCHAR(40));
CREATE TABLE SRODKI_TRWALE_LISTA_UDT (ID_SRODKA UUID NOT NULL);
CREATE TABLE ZAKUPY_TRWALE_LISTA_UDT (ID_ZAKUPU UUID NOT NULL);
CREATE TABLE WM_PROTOKOLY_LISTA_UDT (ID_PROTOKOLU UUID NOT NULL);
CREATE TABLE ORGANIZACJE_LISTA_UDT (ID_ORGANIZACJI UUID NOT NULL);
CREATE TABLE POTWIERDZENIA_STANU_PSD_LISTA_UDT (ID_POTWIERDZENIA_STANU_PSD BIGINT NOT NULL);
CREATE TABLE S_KODOW_UDT (ID_KODU UUID NOT NULL, SYMBOL VARCHAR(10), NAZWA VARCHAR(256));
