-- Tables of 014 Tolerance (main database): the tolerance tables of the measuring protocol (frmMerProtokol).
CREATE TABLE ISO_Zaokrouhlovani_hodnot_tolerance_na_1µm (Id INTEGER PRIMARY KEY, Nastaveni TEXT, Funkce TEXT, TolerancniStupen INTEGER, RozmerMin REAL, RozmerMax REAL, RozmerStr TEXT, Hodnota_µm REAL, Horni_µm REAL, Dolní_µm REAL);
CREATE TABLE BSEN_ISO2768_linear (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE JIS_B_405_1991_linear (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE JIS_B_405_1991_MtR_only_tisk (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE JIS_B_405_1991_nonlinear (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE DIN_ISO_Odchylky_pro_normalni_prumery_ctvrte_kapitoly (Id INTEGER PRIMARY KEY, Grp TEXT);
CREATE TABLE DIN_ISO_Tolerance_normalnich_prumeru_kapitoly_ctyri (Id INTEGER PRIMARY KEY, Grd TEXT);
-- A few rows of the standards: ISO 286-2 fits H7 and h7 (IT7, deviations in µm) and ISO 2768-1 linear
-- general tolerances (deviations in mm) of classes f, m, c, v; sizes over RozmerMin up to RozmerMax.
INSERT INTO ISO_Zaokrouhlovani_hodnot_tolerance_na_1µm (Nastaveni, Funkce, TolerancniStupen, RozmerMin, RozmerMax, RozmerStr, Hodnota_µm, Horni_µm, Dolní_µm) VALUES
  ('iso286', 'H', 7, 18, 30, '18-30', 21, 21, 0), ('iso286', 'H', 7, 30, 50, '30-50', 25, 25, 0), ('iso286', 'H', 7, 50, 80, '50-80', 30, 30, 0),
  ('iso286', 'h', 7, 18, 30, '18-30', 21, 0, -21), ('iso286', 'h', 7, 30, 50, '30-50', 25, 0, -25), ('iso286', 'h', 7, 50, 80, '50-80', 30, 0, -30);
INSERT INTO BSEN_ISO2768_linear (Kvalita, RozmerMin, RozmerMax, Hodnota) VALUES
  ('m', 6, 30, 0.2), ('f', 30, 120, 0.15), ('m', 30, 120, 0.3), ('c', 30, 120, 0.8), ('v', 30, 120, 1.5), ('m', 120, 400, 0.5);
