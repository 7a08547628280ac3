-- Tables of 020 VypoctyHmotnosti (main database): the lists of the form (Config_*), the plates (.2), the
-- profiles (.3; uzivatel is the table Uzivatel of 019) and the other profiles (.4).
CREATE TABLE Config_HustotyOceli (Id INTEGER PRIMARY KEY, Nazev_prvku TEXT, Tloustka_prvku TEXT);
CREATE TABLE Config_FormatPlechu (Id INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE Config_PocetHoraku (Id INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE Config_ZpusobyPalVH (Hodnota TEXT, Nazev TEXT, Z_ord INTEGER);
CREATE TABLE Config_Profily (id_Profil INTEGER PRIMARY KEY, Nazev_Profilu TEXT, Obrazek BLOB);
CREATE TABLE Config_ProfilyRozmery (Id INTEGER PRIMARY KEY, ValProfil TEXT, fk_NazevProfilu INTEGER);
CREATE TABLE Config_ZpusobyRezaniVH (Id INTEGER PRIMARY KEY, Nazev TEXT, Fk_Typ INTEGER, P_Ord INTEGER);
CREATE TABLE Config_Obrobky (Id INTEGER PRIMARY KEY, O_Nazev TEXT);
CREATE TABLE CasOperaciPrip (Id INTEGER PRIMARY KEY, OdSloupce REAL, DoSloupce REAL, Hodnota_rychlostOdmerovaniSundavani REAL, Hodnota_rychlostSDJ REAL, Hodnota_rychlostSDJPripHr REAL, Hodnota_zmetsenisf REAL);
CREATE TABLE CenyHustoty (Id INTEGER PRIMARY KEY, Cislo_Mat REAL, Hodnota_Hustota REAL);
CREATE TABLE CasTryskaniPrip (IDTryskani TEXT, Hodnota_rychlostTrysked REAL);
CREATE TABLE PocetHoraku (id INTEGER PRIMARY KEY, Velikost REAL);
CREATE TABLE VymeryFormaty (IDVymeryFormaty INTEGER PRIMARY KEY, Hodnota_hodSazbaEUR REAL);
CREATE TABLE CasZS (Id INTEGER PRIMARY KEY, olozka TEXT, Hodnota_pocetKSmin REAL, Hodnota_casPrip REAL, Povoleno_Papirenske BOOLEAN, Hodnota_cenaDoOd REAL);
CREATE TABLE pila (id_pila INTEGER PRIMARY KEY, m1 REAL, m2 REAL, m3 REAL, formatHmotnosti TEXT, vysavitOstamene REAL, pripustnyPodMaterial REAL);
CREATE TABLE obrabenyMaterial (idObrabenyMaterial INTEGER PRIMARY KEY, n REAL);
CREATE TABLE hustotaMaterialu (idObrabenyMaterial REAL, hustota REAL);
CREATE TABLE tryskani (idTryskani TEXT, koeficient REAL);
CREATE TABLE profilRozmer (idProfilRozmer INTEGER PRIMARY KEY, KmCas REAL, material REAL, prorez REAL, casRezani REAL);
CREATE TABLE Pily2 (id INTEGER PRIMARY KEY, cena REAL, kOsetreni REAL, ladeni REAL, korekce REAL, format TEXT, hustota REAL, soucinitelPohonu REAL, soucinitelPoctuZMat REAL);
CREATE TABLE Obrabeni (id INTEGER PRIMARY KEY, cenaHod REAL);
CREATE TABLE Parametry (id INTEGER PRIMARY KEY, id_Par INTEGER, hustota REAL);
CREATE TABLE PovrchTryskani (id TEXT, cenaM2 REAL);
CREATE TABLE MezeraMzi (Id INTEGER PRIMARY KEY, R1 REAL, mezera REAL);
CREATE TABLE FormatProAtributy (id INTEGER PRIMARY KEY, format TEXT);
CREATE TABLE Dratove (Id INTEGER PRIMARY KEY, index2 INTEGER, D1mm REAL, D2mm REAL, D3mm REAL);
