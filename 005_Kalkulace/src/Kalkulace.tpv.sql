-- Main database (tpv.db) of part 005: what the operation sheets read when rows are dragged in
-- from the calculators' grids.
CREATE TABLE Ukony (ID INTEGER PRIMARY KEY, idMEC INTEGER, Ukon BOOLEAN, ID_Mer INTEGER, idModuly INTEGER, Poradi INTEGER, Jednotka TEXT, Sazba REAL);
CREATE TABLE Stehovani_UD_stroje (idstroj INTEGER PRIMARY KEY, cena REAL, cislo TEXT, popis TEXT, prescat REAL, poradi INTEGER, kod TEXT, cislokalkulace TEXT, idTezkeKov TEXT);
