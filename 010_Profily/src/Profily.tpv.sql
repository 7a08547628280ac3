-- Tables of 010_Profily. frmProfily4: saws, machinability, densities, blasting, metallurgical
-- materials with their prices, the sawing data of the profiles and the bar shapes, and the lists
-- that a pasted profile is checked against.
CREATE TABLE tab_TypPily (id_Pila INTEGER PRIMARY KEY, KratkyNazev TEXT, prirachazpoctu INTEGER);
CREATE TABLE tab_Obrobitelnost (id_Obrobitelnost INTEGER PRIMARY KEY, Obrobitelnost TEXT, Koef REAL);
CREATE TABLE tab_Hustota (id_Hustota INTEGER PRIMARY KEY, Hustota REAL);
CREATE TABLE tab_Tryskani (id_Tryskani INTEGER PRIMARY KEY, Nazev TEXT, Cas REAL);
CREATE TABLE tab_Hut (id_Hut INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE tab_KoefHut (id_Hut INTEGER, Mena TEXT, Hodnota REAL);
CREATE TABLE afb_Calc_Profily (Rozmer TEXT, nahrada TEXT, id_Pila INTEGER, id_Obrobitelnost INTEGER, id_Hustota INTEGER, id_Tryskani INTEGER, iRychlosti_Echa REAL, iPrumeru_Echa REAL, iUhlu_Echa REAL, iDelkaRezu REAL, vzorecTP TEXT, rezna_sila REAL, Minrez REAL, Min REAL, plocha REAL, plat_rad_c REAL, RAL REAL);
CREATE TABLE CALC_KapaleMale10 (Prumer10 REAL, Minrezkudruznaplochou REAL);
CREATE TABLE CALC_KapaleSpojene (CIPPD_KRPR REAL, CIPPD_TRPR REAL);
CREATE TABLE TableStocks (profil TEXT, oznaceni TEXT, Druh TEXT);
CREATE TABLE Pils (noDescription TEXT);
CREATE TABLE tab_DruhMatStroj (iDruhMat_Echa TEXT);
-- Example rows with which frmProfily4 opens (Load selects the first material) and computes a bar cut:
-- a saw, machinability, the density of steel, blasting, a material with its price, and the sawing
-- data of a 40 x 20 rectangle bar (looked up by its first side and by the mean of its sides).
INSERT INTO tab_TypPily VALUES (1, 'Pila 1', 0);
INSERT INTO tab_Obrobitelnost VALUES (1, 'Obrobitelnost 1', 1);
INSERT INTO tab_Hustota VALUES (1, 7.85);
INSERT INTO tab_Tryskani VALUES (1, 'Tryskání 1', 1);
INSERT INTO tab_Hut VALUES (1, 'Materiál 1');
INSERT INTO tab_KoefHut VALUES (1, 'CZK', 10);
INSERT INTO afb_Calc_Profily (nahrada, id_Pila, id_Obrobitelnost, id_Hustota, id_Tryskani, iRychlosti_Echa, iPrumeru_Echa, iUhlu_Echa, iDelkaRezu, rezna_sila)
  VALUES ('40', 1, 1, 1, 1, 1, 1, 1, 1, 2);
INSERT INTO CALC_KapaleMale10 VALUES (30, 1);
-- frmRezani4: machines with their formula, the times of plain cuts, details and auxiliary cuts,
-- the lists a pasted profile is checked against; EntryEditForm lists the profiles.
CREATE TABLE Stroj (ID INTEGER PRIMARY KEY, Nazev TEXT, TBC REAL, KoefPily REAL, Cena_hod REAL, Kv REAL, id_Dv INTEGER, vzorec1tA11 TEXT, KoefPolstar REAL, KoefPolstarPRUM REAL);
CREATE TABLE ProstyRez (id INTEGER PRIMARY KEY, hhRez TEXT, id_Stroj INTEGER, id_Obrob INTEGER, d REAL, hm REAL, Magg REAL);
CREATE TABLE ZadaniDetailu (id INTEGER PRIMARY KEY, hd TEXT, id_Stroj INTEGER, id_Obrob INTEGER, d REAL, hm REAL, Magg REAL);
CREATE TABLE PomocneOperace (id INTEGER, d REAL, Cas REAL);
CREATE TABLE sys_ChemSloz (NazevChemSlozeni TEXT);
CREATE TABLE sys_Struktura (Structure TEXT);
CREATE TABLE sys_PrimSkupin (PrimarniSkupinaOceleKod TEXT);
CREATE TABLE Aluprofi (Typ TEXT, Poznamka TEXT, Foto BLOB, Obrazek BLOB);
CREATE TABLE AluSklo (Nazev TEXT);
CREATE TABLE Aluprofit (_rowId_value INTEGER, komp TEXT, tlouska TEXT, sklo TEXT, scriptor TEXT, ext TEXT);
-- Example rows with which frmRezani4 opens (Load reads the first machine) and computes a plain cut
-- entered in EntryEditForm: a profile with one size, and the cutting time of that size.
INSERT INTO Stroj VALUES (1, 'Stroj 1', 10, 1, 1, 1, 20, NULL, 1, 1);
INSERT INTO ProstyRez (hhRez, id_Stroj, id_Obrob, d, hm, Magg) VALUES ('1', 1, 1, 0, 1, 1);
INSERT INTO Aluprofi (Typ) VALUES ('Profil 1');
INSERT INTO Aluprofit (_rowId_value, komp) VALUES (1, 'Rozměr 1');
