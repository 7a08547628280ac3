-- Schema of the main database (tpv.db): the tables of the core. Each part adds its own file
-- <part>.tpv.sql; the program runs them all, in name order, when it creates the database.
CREATE TABLE tpv_user (id INTEGER PRIMARY KEY, name TEXT, password TEXT, wrongLogon BOOLEAN, temporaryBanned BOOLEAN, lastLogon DATETIME, pc TEXT, login_pc TEXT, last_app_user TEXT, is_publisher BOOLEAN);
CREATE TABLE log_access (Id INTEGER PRIMARY KEY, Datum DATETIME, Text TEXT, Id_Typ INTEGER, Akce INTEGER, Id_Zaznamu INTEGER, Cesta TEXT, PC TEXT, UzivatelPC TEXT, Login TEXT);
CREATE TABLE SpusteneInstance (Id INTEGER PRIMARY KEY, UzivatelPC TEXT, PC TEXT, Start DATETIME, Posledni DATETIME);
CREATE TABLE Historie (Id INTEGER PRIMARY KEY, Tabulka TEXT, Klic TEXT, Datum DATETIME);
CREATE TABLE Sablony (id INTEGER PRIMARY KEY, id_Typ INTEGER, name TEXT, poradi INTEGER DEFAULT 0, Storno BOOLEAN DEFAULT 0, Data TEXT, ModifiedBy DATETIME, ModifiedDesktop TEXT, ModifiedLogonName TEXT, Modified_EntryPoint_ApLogonName TEXT);
CREATE TABLE DV (Id_DV INTEGER PRIMARY KEY, Id_TypDV INTEGER, Nazev TEXT, Aktivni BOOLEAN DEFAULT 1, id_Typ INTEGER, Sazba REAL);
-- 002 alderel: the work centre of the example machines of frmTrObro4 (stroje.Id_Dv), with its hourly rate.
INSERT INTO DV (Id_DV, Nazev, Sazba) VALUES (1, 'Pracoviště 1', 600);
-- 007 SyroTro: the work centres of frmSyroTro (14), frmOhybacky2 (43) and frmKlempDily (45), one example each.
INSERT INTO DV (Id_DV, Id_TypDV, Nazev, Aktivni, id_Typ, Sazba) VALUES (10, NULL, 'Stroj 1', 1, 14, 600), (11, NULL, 'Lis 1', 1, 43, 600), (12, 1, 'Pracoviště 1', 1, 45, 600);
-- 010 Profily: the work centre of the example machine of frmRezani4 (its hourly rate prices the cut).
INSERT INTO DV (Id_DV, Nazev, id_Typ, Sazba) VALUES (20, 'Pracoviště 1', 11, 60);
-- 019 VypocetSvarovani: the work centre of the example welding method and machine.
INSERT INTO DV (Id_DV, Nazev, Sazba) VALUES (30, 'Svařovna 1', 600);
