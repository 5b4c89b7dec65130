-- Shapes of the table-valued parameter types (SQL Server user-defined table types).
-- MariaDB has no table types: the SQL Server replacement (stubs/SqlServer) creates, before the CALL,
-- a temporary table named after the parameter (without @) with these columns and fills it with the rows
-- (an empty list, sent as NULL, gives an empty table). The procedure reads the rows from that table.
-- TVP_TYPY holds the shapes so that the replacement can read them from the database.
CREATE TABLE TVP_TYPY (
  NAZWA_TYPU VARCHAR(128) NOT NULL,
  LP INT NOT NULL,
  KOLUMNA VARCHAR(128) NOT NULL,
  TYP_SQL VARCHAR(64) NOT NULL,
  PRIMARY KEY (NAZWA_TYPU, LP)
);

INSERT INTO TVP_TYPY (NAZWA_TYPU, LP, KOLUMNA, TYP_SQL) VALUES
  ('UID_UDT', 1, 'ID', 'UUID'),
  ('KODY_LISTA_UDT', 1, 'NUMER', 'VARCHAR(40)'),
  ('SRODKI_TRWALE_LISTA_UDT', 1, 'ID_SRODKA', 'UUID'),
  ('ZAKUPY_TRWALE_LISTA_UDT', 1, 'ID_ZAKUPU', 'UUID'),
  ('WM_PROTOKOLY_LISTA_UDT', 1, 'ID_PROTOKOLU', 'UUID'),
  ('ORGANIZACJE_LISTA_UDT', 1, 'ID_ORGANIZACJI', 'UUID'),
  ('POTWIERDZENIA_STANU_PSD_LISTA_UDT', 1, 'ID_POTWIERDZENIA_STANU_PSD', 'BIGINT'),
  ('S_KODOW_UDT', 1, 'ID_KODU', 'UUID'),
  ('S_KODOW_UDT', 2, 'SYMBOL', 'VARCHAR(10)'),
  ('S_KODOW_UDT', 3, 'NAZWA', 'VARCHAR(256)');
