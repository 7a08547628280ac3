-- Schema of the save database (tpv_save.db), which holds the user's saved records: the tables
-- of the core. Each part adds its own file <part>.save.sql.
CREATE TABLE Historie (Id INTEGER PRIMARY KEY, Tabulka TEXT, Klic TEXT, Datum DATETIME);
CREATE TABLE Zakaznici (Id INTEGER PRIMARY KEY, Nazev TEXT);
