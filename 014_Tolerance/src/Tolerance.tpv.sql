-- Tables of 014 Tolerance (main database): the tolerance tables of the measuring protocol (frmMerProtokol).
CREATE TABLE ISO_Zaokrouhlovani_hodnot_tolerance_na_1µm (Id INTEGER PRIMARY KEY, Nastaveni TEXT, Funkce TEXT, TolerancniStupen INTEGER, RozmerMin REAL, RozmerMax REAL, RozmerStr TEXT, Hodnota_µm REAL, Horni_µm REAL, Dolní_µm REAL);
CREATE TABLE BSEN_ISO2768_linear (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE JIS_B_405_1991_linear (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE JIS_B_405_1991_MtR_only_tisk (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE JIS_B_405_1991_nonlinear (Id INTEGER PRIMARY KEY, Kvalita TEXT, RozmerMin REAL, RozmerMax REAL, Hodnota REAL, Grd TEXT);
CREATE TABLE DIN_ISO_Odchylky_pro_normalni_prumery_ctvrte_kapitoly (Id INTEGER PRIMARY KEY, Grp TEXT);
CREATE TABLE DIN_ISO_Tolerance_normalnich_prumeru_kapitoly_ctyri (Id INTEGER PRIMARY KEY, Grd TEXT);
