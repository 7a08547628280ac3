-- 009_Paleni: tables of the flame cutting (frmPlechy4) and of the plate yield (frmVyteznostPlechu).
-- Torch counts (Koef scales the cutting rates), densities of the materials (kg/dm3), blasting kinds.
CREATE TABLE PaleniHoraky (id_PocHor INTEGER PRIMARY KEY, PocHor TEXT, Koef REAL);
CREATE TABLE PaleniHustoty (id_Mat INTEGER PRIMARY KEY, P_Material TEXT, P_Hustota REAL);
CREATE TABLE PaleniTryskani (id_Tryskani INTEGER PRIMARY KEY, Nazev TEXT);
-- Metallurgical materials and their prices per kg in a currency.
CREATE TABLE HutMaterialy (id_HutMat INTEGER PRIMARY KEY, HutMat TEXT);
CREATE TABLE i_Ceny (Id INTEGER PRIMARY KEY, id_HutMat INTEGER, Mena TEXT, P_Cena REAL);
-- Cutting methods, and the coefficients of each method per torch count (P_ZpPa), material and blasting.
CREATE TABLE _PaleniDS (id_Pal INTEGER PRIMARY KEY, Nazev TEXT, id_Mat INTEGER, VicHor BOOLEAN, Pl_Vahovy_Koef REAL, Valc_Vahovy_Koef REAL, id_HutMat INTEGER, PomerTLD REAL, P_Propal BOOLEAN, Prumer REAL, CasVybr REAL);
CREATE TABLE PaleniDS (id_Pal INTEGER PRIMARY KEY, Margine REAL);
CREATE TABLE PaleniDS1 (Id INTEGER PRIMARY KEY, id_Pal INTEGER, P_ZpPa TEXT, ID_Material INTEGER, id_Tryskani INTEGER, Marg REAL, Marg_Propal REAL, Marg_Otvor REAL, P_Cost_GBP REAL, P_PrumPocHorak REAL, POM_K REAL, VRTacek TEXT, ValcovaPlocha REAL, P_NatPlochaBB REAL, P_NatPlochaNND REAL, OhrBrouseni REAL, P_Propal BOOLEAN, PomerTLD REAL, PomerDT3M REAL, P_HmotBB REAL, P_HmotNND REAL, BruseniBezSrazeni REAL);
-- Machines of the plate yield, and their cutting prices per metre and per pierce up to a thickness.
CREATE TABLE paleni_vyteznost (Id_Stroje INTEGER PRIMARY KEY, nazev TEXT, celnisesit TEXT, Tl TEXT, TL_do REAL, TB REAL, useKc BOOLEAN, platnost BOOLEAN, String_PK BOOLEAN, cb REAL, kc REAL, kv REAL, ShearLimit REAL);
CREATE TABLE Paleni_Vyteznost_Informace (Id INTEGER PRIMARY KEY, Id_Paleni_Vyteznost INTEGER, Id_MatZakalHistory INTEGER, Id_PlynyHistory INTEGER, Id_ZrizovaciHistoryLimit INTEGER, HistoryLiquidSteel REAL, HistoryCurFuel REAL);
CREATE TABLE TabuleVypalku (Id INTEGER PRIMARY KEY, Id_Stroje INTEGER, TL_do REAL, Cena REAL, CenaZapich REAL);
-- Shipped rows: the torch counts 1 and 2, the density of steel, and one example of each of the user's own
-- data (cutting method with its coefficients for each torch count, blasting, material with its price, yield machine).
INSERT INTO PaleniHoraky VALUES (1, '1', 1);
INSERT INTO PaleniHoraky VALUES (2, '2', 1);
INSERT INTO PaleniHustoty VALUES (1, 'Ocel', 7.85);
INSERT INTO PaleniTryskani VALUES (1, 'Tryskání 1');
INSERT INTO HutMaterialy VALUES (1, 'Materiál 1');
INSERT INTO i_Ceny VALUES (1, 1, 'Kč', 10);
INSERT INTO _PaleniDS VALUES (1, 'Způsob pálení 1', 1, 1, 1, 1, 1, 0, 1, 0, 0);
INSERT INTO PaleniDS VALUES (1, 1);
INSERT INTO PaleniDS1 (Id, id_Pal, P_ZpPa, ID_Material, id_Tryskani, Marg, Marg_Propal) VALUES (1, 1, '1', 1, 1, 1, 1);
INSERT INTO PaleniDS1 (Id, id_Pal, P_ZpPa, ID_Material, id_Tryskani, Marg, Marg_Propal) VALUES (2, 1, '2', 1, 1, 1, 1);
INSERT INTO paleni_vyteznost (Id_Stroje, nazev, Tl, TL_do, TB, useKc, platnost, String_PK, cb, kc, kv) VALUES (1, 'Stroj 1', '1', 50, 0, 1, 1, 1, 0, 1, 1);
INSERT INTO TabuleVypalku VALUES (1, 1, 50, 10, 1);
