-- Tables of 007_SyroTro. frmSyroTro: machines, stroke counts, the times of a bend cycle and the
-- difficulty coefficients.
CREATE TABLE PocetZdviluStroje (id_Par INTEGER PRIMARY KEY, PocetZdvihu INTEGER, id_Typ INTEGER);
CREATE TABLE CasyZkolaOhybu_Ohybacky (id_Par INTEGER, tac REAL, CasOhybu REAL, CasOhybPopr REAL);
CREATE TABLE CasyZkolaOhybu_Lemovacky (h REAL, d REAL, CasLemovani REAL);
CREATE TABLE CasyZkolaOhybu_Pretaceni (h REAL, l REAL, CasPretaceni REAL);
CREATE TABLE KoeficientyObtiznosti (Id_Ko INTEGER PRIMARY KEY, Kj REAL);
-- frmOhybacky2 and frmKlempDily: the press brakes of the work centres (DV), their materials, the
-- times by sheet length, the corrections by thickness and the coefficients by weight; ItemEditForm2
-- reads a machine's limits as Zostatky.
CREATE TABLE TypyDV (Id_TypDV INTEGER PRIMARY KEY, Typ TEXT);
CREATE TABLE Materialy (Id_Material INTEGER PRIMARY KEY, hustota REAL);
CREATE TABLE OL_StrojeNastroje (Id_DV INTEGER PRIMARY KEY, Typ TEXT, TB REAL, Kc REAL, Kv REAL, tMo REAL, Max_otacky REAL, Nastroj_TB REAL, Poznamka TEXT, Id_Mat_OL INTEGER, MaxPS REAL, MaxSirka REAL, MaxDelka REAL);
CREATE VIEW Zostatky AS SELECT Id_DV AS ID, MaxPS AS ZostatokP, MaxDelka AS ZostatokZ, MaxSirka AS ZostatokL FROM OL_StrojeNastroje;
CREATE TABLE ohybacky_korekce (TloustkaOd REAL, Koef REAL, Korekce BOOLEAN);
CREATE TABLE ohybacky_mnozstvi (HmotnostOd REAL, Koef REAL);
-- frmKlempDily: the catalogue of times by category, thickness and length; EntryEditorForm lists the
-- categories.
CREATE TABLE v_DV_Operace_TC (Id_Kat INTEGER, Tl REAL, Delka REAL, Sirka REAL, TMIN REAL, CenaPrace REAL, Koef REAL);
CREATE TABLE KtgOdeslani (KtgOdeslaniId INTEGER PRIMARY KEY, Nazev TEXT, Popis TEXT, KategorieID INTEGER);
CREATE TABLE KategorieZbozi (KategorieID INTEGER PRIMARY KEY, Nazev TEXT);
-- Shipped rows, one example of the user's own data each: frmSyroTro's stroke count and its bend times
-- (its press brake is stroje 100 in alderel.tpv.sql, work centre DV 10); the press brake of
-- frmOhybacky2 (DV 11) and the work centre of frmKlempDily (DV 12, its type and catalogue category);
-- the density of steel.
INSERT INTO PocetZdviluStroje VALUES (1, 10, 14);
INSERT INTO CasyZkolaOhybu_Ohybacky VALUES (1, 0.1, 1, 0.5);
INSERT INTO TypyDV VALUES (1, 'Pracoviště 1');
INSERT INTO Materialy VALUES (1, 7.85);
INSERT INTO OL_StrojeNastroje VALUES (11, 'Lis 1', 10, 1, 1, 0, 0, 0, '', 1, 10, 3000, 3000), (12, 'Pracoviště 1', 10, 1, 1, 0, 0, 0, '', 1, 0, 0, 0);
INSERT INTO v_DV_Operace_TC VALUES (1, 2, 1000, 1, 1, 1, 1);
INSERT INTO KtgOdeslani VALUES (1, 'Kategorie 1', '', NULL);
