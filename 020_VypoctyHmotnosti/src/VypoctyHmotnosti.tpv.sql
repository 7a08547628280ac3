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
-- Rows with which frmVypoctyHmotnosti opens and computes each tab. Densities of steel and of stainless
-- steel 1.4301 (EN 10088-1), in g/cm3, for each tab's table; the number formats of the results (Load
-- selects the third); the shapes of Config_Profily in the order of the switch over cboProfilOst (plate,
-- tube, round, hexagon, square), a round bar of 20 mm (EN 10060: 2.47 kg/m, 0.0628 m2/m); the rest are
-- example rows of the user's own data (methods, saws, machinability) with coefficients 1.
INSERT INTO Config_HustotyOceli VALUES (1, 'Ocel', '1'), (2, 'Ocel nerezová 1.4301', '2');
INSERT INTO CenyHustoty VALUES (1, 1, 7.85), (2, 2, 7.9);
INSERT INTO hustotaMaterialu VALUES (1, 7.85), (2, 7.9);
INSERT INTO Parametry VALUES (1, NULL, 7.85), (2, NULL, 7.9);
INSERT INTO Config_FormatPlechu VALUES (1, '0 desetinných míst'), (2, '1 desetinné místo'), (3, '2 desetinná místa');
INSERT INTO VymeryFormaty VALUES (1, 0), (2, 1), (3, 2);
INSERT INTO FormatProAtributy VALUES (1, '0'), (2, '0.0'), (3, '0.00');
INSERT INTO Config_PocetHoraku VALUES (1, '1');
INSERT INTO PocetHoraku VALUES (1, 1);
INSERT INTO Config_ZpusobyPalVH VALUES ('1|Způsob 1', 'Způsob 1', 1);
INSERT INTO CasZS VALUES (1, '1', 1, 1, 1, 0);
INSERT INTO CasOperaciPrip VALUES (1, 0, 100, 1, 1, 1, 0);
INSERT INTO CasTryskaniPrip VALUES ('1|Způsob 1', 1);
INSERT INTO tryskani VALUES ('1|Způsob 1', 1);
INSERT INTO PovrchTryskani VALUES ('1|Způsob 1', 1);
INSERT INTO Config_Profily (id_Profil, Nazev_Profilu) VALUES (1, '1 Plech'), (2, '2 Trubka'), (3, '3 Kulatina'), (4, '4 Šestihran'), (5, '5 Čtverec');
INSERT INTO Config_ProfilyRozmery VALUES (1, '20', 3);
INSERT INTO profilRozmer VALUES (1, 2.47, 0.0628, 2, 1);
INSERT INTO Config_ZpusobyRezaniVH VALUES (1, 'Pila 1', 4, 1);
INSERT INTO pila VALUES (1, 1, 1, 1, NULL, 0, 0);
INSERT INTO Pily2 (id, cena, kOsetreni, ladeni, korekce) VALUES (1, 1, 1, 1, 1);
INSERT INTO Config_Obrobky VALUES (1, 'Obrobitelnost 1');
INSERT INTO obrabenyMaterial VALUES (1, 1);
INSERT INTO Obrabeni VALUES (1, 1);
INSERT INTO MezeraMzi VALUES (1, 0, 1);
INSERT INTO Dratove VALUES (1, 7, 1, 1, 1);
