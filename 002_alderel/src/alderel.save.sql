-- Tables of 002 alderel (save database): the history of frmOhybRozvDelka, the panel records of
-- FilteredGridForm and the cards of ModuleRowsForm.
CREATE TABLE OhybRozvDl (Id INTEGER PRIMARY KEY, S_pl REAL, R_pl REAL, Uhel_SS REAL, a_pl REAL, b_pl REAL, Pridavek REAL, Vysledek REAL, DatumVypoctu DATETIME, NazevPC TEXT, UzivatelPC TEXT, PrihlUzivatel TEXT);
CREATE TABLE Palety (Id INTEGER PRIMARY KEY, IDKOD TEXT, CisloZakazky TEXT, Cislodilu TEXT, ZkraceneNazMat TEXT, Mnozstvi REAL, Th REAL, Sirka REAL, SirkaVypalku REAL, VyskaVypalku REAL, Hmot REAL, HmotnVP REAL, PocetKusu INTEGER, DatumZmeny DATETIME, Formname TEXT, Storno BOOLEAN DEFAULT 0);
CREATE TABLE tbCards (crId INTEGER PRIMARY KEY, crSnr TEXT, crDat TEXT, crId_Jidlo TEXT, psNazev TEXT, crZprac TEXT, crLHUT TEXT, crPoznamka TEXT);
