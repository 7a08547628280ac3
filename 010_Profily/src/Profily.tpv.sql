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
-- frmRezani4: machines with their formula, the times of plain cuts, details and auxiliary cuts,
-- the lists a pasted profile is checked against; EntryEditForm lists the profiles.
CREATE TABLE Stroj (ID INTEGER PRIMARY KEY, Nazev TEXT, TBC REAL, KoefPily REAL, Cena_hod REAL, Kv REAL, id_Dv INTEGER, vzorec1tA11 TEXT, KoefPolstar REAL, KoefPolstarPRUM REAL);
CREATE TABLE ProstyRez (id INTEGER PRIMARY KEY, hhRez TEXT, id_Stroj INTEGER, id_Obrob INTEGER, d REAL, hm REAL, Magg REAL);
CREATE TABLE ZadaniDetailu (id INTEGER PRIMARY KEY, hd TEXT, id_Stroj INTEGER, id_Obrob INTEGER, d REAL, hm REAL, Magg REAL);
CREATE TABLE PomocneOperace (id INTEGER, d REAL, Cas REAL);
CREATE TABLE sys_ChemSloz (NazevChemSlozeni TEXT);
CREATE TABLE sys_Struktura (Structure TEXT);
CREATE TABLE sys_PrimSkupin (PrimarniSkupinaOceleKod TEXT);
CREATE TABLE Aluprofi (Typ TEXT, Poznamka TEXT, Foto BLOB);
CREATE TABLE AluSklo (Nazev TEXT);
CREATE TABLE Aluprofit (_rowId_value INTEGER, komp TEXT, tlouska TEXT, sklo TEXT, scriptor TEXT, ext TEXT);
