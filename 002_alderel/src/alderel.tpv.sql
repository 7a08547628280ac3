-- Tables of 002 alderel (main database): machinability, chip weights and machines of the machining-time
-- calculator frmTrObro4 and its entry dialog, the time tables of VypoctiCas, the roughness comparison
-- table, materials, and the drilling operations of RecordPickerForm. The ids of obrobitelnost and stroje are
-- INT: the forms compare them as Int32 (SelectedValue = 3, NactiId()), and SQLite gives INTEGER as Int64.
CREATE TABLE obrobitelnost (ido INT PRIMARY KEY, kod TEXT, popis TEXT, id_modul INTEGER);
-- One example class per module that frmTrObro4 is opened with (1, 2, 3, 4, 15, 17, 41 ObrCentra); modules 13,
-- 39 and 40 list their own classes with the shared module 11, and preselect ido 3.
INSERT INTO obrobitelnost (ido, kod, popis, id_modul) VALUES (1, '1', 'Obrobitelnost 1', 1), (2, '2', 'Obrobitelnost 2', 2),
  (3, '3', 'Obrobitelnost 3', 11), (4, '4', 'Obrobitelnost 4', 3), (5, '5', 'Obrobitelnost 5', 4), (6, '6', 'Obrobitelnost 6', 15),
  (7, '7', 'Obrobitelnost 7', 17), (8, '8', 'Obrobitelnost 8', 41);
CREATE TABLE hmotnost_dle_axbd (ido INTEGER PRIMARY KEY, mrp REAL, axbdgrode TEXT, kod TEXT);
INSERT INTO hmotnost_dle_axbd (ido, mrp, axbdgrode, kod) VALUES (1, 1, 'M1', '1');
CREATE TABLE axbdmaterialbezpo_ (axbdkod TEXT PRIMARY KEY, nazev TEXT);
INSERT INTO axbdmaterialbezpo_ (axbdkod, nazev) VALUES ('M1', 'Materiál 1');
-- stroje also holds the columns that 007 SyroTro reads (Id_Dv, TypStroje, id_Par, Prez, Id_Typ).
CREATE TABLE stroje (id_stroje INT PRIMARY KEY, nazev TEXT, id_typ_stroje INTEGER, platnost BOOLEAN DEFAULT 1, poradi INTEGER DEFAULT 0,
  Id_Dv INTEGER, typ TEXT, TB REAL DEFAULT 0, TB2 REAL DEFAULT 0, TB3 REAL DEFAULT 0, TB4 REAL DEFAULT 0, TB5 REAL DEFAULT 0,
  Kc REAL DEFAULT 1, Kv REAL DEFAULT 1, Tj REAL DEFAULT 0, tMo REAL DEFAULT 0, tNa REAL DEFAULT 0, tPre REAL DEFAULT 0, tA101 REAL DEFAULT 0,
  Ofuk REAL DEFAULT 0, Rysovani REAL DEFAULT 0, ZavityRR REAL DEFAULT 0, ZavityVnitrniRR REAL DEFAULT 0, VyhrRR REAL DEFAULT 0, VyhrPosuv REAL DEFAULT 0,
  VystrRR REAL DEFAULT 0, VystrPosuv REAL DEFAULT 0, UpichRR REAL DEFAULT 0, UpichPosuv REAL DEFAULT 0, Ks REAL DEFAULT 1, NeprZavit REAL DEFAULT 0,
  VroubkRR REAL DEFAULT 0, VroubkPosuv REAL DEFAULT 0, tA101VrtaniDleTab BOOLEAN DEFAULT 0, tA101RezZavDleTab BOOLEAN DEFAULT 0, tA101TrObroDleTab BOOLEAN DEFAULT 0,
  kCetn REAL DEFAULT 0, tA101Vrtani REAL DEFAULT 0, tA101Vyhrub REAL DEFAULT 0, tA101Vystruz REAL DEFAULT 0, tA101ZavityVnejsi REAL DEFAULT 0,
  tA101ZavityVnitrni REAL DEFAULT 0, Kprepnuti REAL DEFAULT 0, VykonM REAL DEFAULT 0, ZatizeniMotoru REAL DEFAULT 1, vzorecVrttA11 TEXT, vzorecVyhrubtA11 TEXT,
  vzorecVystruztA11 TEXT, vzorecRezZavtA11 TEXT, VzorecVrtPosuv TEXT, MaxOtacky REAL DEFAULT 0, NastrojTB REAL DEFAULT 0, KoefUpTB REAL DEFAULT 0,
  Poznamka TEXT, PoznamkaA11 TEXT, Zdroj TEXT, FMax REAL DEFAULT 0, TypStroje TEXT, id_Par INTEGER, Prez BOOLEAN, Id_Typ INTEGER);
-- One example machine per module of frmTrObro4 (id_typ_stroje), at work centre DV 1; module 3 (018's start) also
-- has a CNC machine, whose programming variant chooses TB2-TB5.
INSERT INTO stroje (id_stroje, nazev, id_typ_stroje, poradi, Id_Dv, typ, TB, TB2, TB3, TB4, TB5, Tj, Kprepnuti, KoefUpTB) VALUES
  (1, 'Stroj 1', 1, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1), (2, 'Stroj 2', 2, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1),
  (3, 'Stroj 3', 3, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1), (4, 'Stroj 4', 3, 2, 1, 'CNC', 10, 20, 30, 40, 50, 1, 1, 1),
  (5, 'Stroj 5', 4, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1), (6, 'Stroj 6', 13, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1),
  (7, 'Stroj 7', 15, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1), (8, 'Stroj 8', 17, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1),
  (9, 'Stroj 9', 39, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1), (10, 'Stroj 10', 40, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1),
  (11, 'Stroj 11', 41, 1, 1, NULL, 10, 0, 0, 0, 0, 1, 1, 1);
CREATE TABLE TrObro (Id INTEGER PRIMARY KEY, Operace TEXT, Provedeni TEXT, v1 REAL, v2 REAL, v3 REAL, vc REAL, tr REAL, Tr1 REAL, Tr2 REAL, delka REAL, N INTEGER, id_Typ INTEGER);
-- The notch (operations 6000/4700), clamping 1: unit time v2 and set-up time v3.
INSERT INTO TrObro (Id, Operace, Provedeni, v2, v3) VALUES (1, 'Vrub', '1', 2, 5);
CREATE TABLE drsnostPor (Id INTEGER PRIMARY KEY, raum TEXT, Rz TEXT, N TEXT, Ry TEXT, Din TEXT, Rauin TEXT, RMS TEXT, Surface TEXT, Rt TEXT);
-- A few rows of the comparison: Ra (µm) with its roughness grade N (ISO 1302), the usual Rz (µm) and Ra in µin (CLA).
INSERT INTO drsnostPor (Id, raum, Rz, N, Surface) VALUES (1, '0,8', '6,3', 'N6', '32'), (2, '1,6', '10', 'N7', '63'),
  (3, '3,2', '25', 'N8', '125'), (4, '6,3', '40', 'N9', '250');
CREATE TABLE material (CODE_Material TEXT PRIMARY KEY, Material TEXT, Material_EN TEXT, Spec_file TEXT);
CREATE TABLE mat_doc (CODE_Material TEXT PRIMARY KEY, Material TEXT, Material_EN TEXT);
CREATE TABLE OB_Vyrobek (IDOB_Vyrobek INTEGER PRIMARY KEY, DelkaVrtaveho INTEGER);
CREATE TABLE OH_OperaceVrtani (ID INTEGER PRIMARY KEY, IDOH_OperaceVrtani INTEGER, IDOB_Vyrobek INTEGER, Typ_Vrtaku_id INTEGER, TypOperace INTEGER, Nazev TEXT);
CREATE TABLE OH_NVrtaniTab (IDOH_NVrtaniTab INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE OH_OperaceVrtaniTab (IDOH_OperaceVrtaniTab INTEGER PRIMARY KEY, IDOH_OperaceVrtani INTEGER, Poradi INTEGER, IDOH_NVrtaniTab INTEGER, D1_Nast REAL, D1_Vc REAL, D2_Nast REAL, D2_Vc REAL);
CREATE TABLE OH_OperaceVrtaniV (ID INTEGER PRIMARY KEY, Tp_HOBob_Mat REAL, Tp_HOBob_Top REAL, Tp_HVrtani_Mat REAL, Cena_HV_bez_OH REAL, Operace_ID INTEGER);
-- 007 SyroTro: one example press brake of frmSyroTro (Prez, Id_Typ 14, stroke-count type H), work centre DV 10.
INSERT INTO stroje (id_stroje, nazev, Id_Dv, TB, Kc, Kv, TypStroje, Prez, Id_Typ) VALUES (100, 'Stroj 1', 10, 10, 1, 1, 'H', 1, 14);
