-- Table of 020 VypoctyHmotnosti (save database): every calculation of the weights.
CREATE TABLE SaveCalc (Id INTEGER PRIMARY KEY, TabVypCis INTEGER, Vysledek TEXT, Hmotnost REAL, NatPlocha REAL, CPalKt REAL, CTryskKt REAL, CBrouKt REAL, DatPoc DATETIME, PCName TEXT, UserName TEXT, UserIn TEXT);
