-- Tables of 019 VypocetSvarovani (main database). The v_* tables hold the rows that the welding time form reads
-- (in their plainest form: tables, not views). Uzivatel also serves 020 VypoctyHmotnosti (id_Uzivatel, simpleFormat):
-- its rows without Nazev are the number formats of Config_FormatPlechu, as FormatProAtributy has them.
CREATE TABLE v_CenaSvarovani1 (id INTEGER PRIMARY KEY, id_ZS INTEGER, ZusobSvarovani TEXT, id_Modul INTEGER, polohovadlo REAL, predehrev REAL, plochy REAL, svarkratky REAL, svisly REAL, strihac REAL, id_TypDokonceni REAL, id_Dv INTEGER, typ TEXT);
CREATE TABLE v_CenaSvarovaniPolohaAPoziceSinhro (id INTEGER PRIMARY KEY, id_svar INTEGER, svar TEXT, id_PolohaSvar INTEGER, svarpoloha TEXT, id_zs INTEGER, id_modul INTEGER, SvarovaciDobaNaCM REAL, Kplochy REAL);
CREATE TABLE v_CenaSvarovaniDrat (id INTEGER PRIMARY KEY, id_d INTEGER, Kd REAL, id_Svar INTEGER, id_Drat INTEGER, drat TEXT, svarovaci_proces TEXT);
INSERT INTO v_CenaSvarovaniDrat VALUES (1, 1, 1, 1, 1, 'Drát 1', 'Svařování 1');
CREATE TABLE ZPUsobyVypoctu (Id INTEGER PRIMARY KEY, Nazev TEXT, Id_Typ INTEGER, KcPlochy REAL, KcPredeh REAL, KcKratky REAL, Svisly REAL, Polohovadlo REAL, TB REAL, Kc REAL, Kv REAL, Typ TEXT, Id_Dv INTEGER);
CREATE TABLE ZPUsobyUpinani (Id INTEGER PRIMARY KEY, Id_Typ INTEGER, Nazev TEXT);
INSERT INTO ZPUsobyUpinani VALUES (1, 6, 'Upínání 1');
CREATE TABLE Uzivatel (Id INTEGER PRIMARY KEY, Nazev TEXT, Id_DV INTEGER, TBCSvarK REAL, TB REAL, Prumer REAL, TDDistance REAL, tloustka REAL, TDIsActive REAL, Cas REAL, id_Uzivatel INTEGER, simpleFormat TEXT);
INSERT INTO Uzivatel (Id, Nazev, Id_DV, TBCSvarK, TB, TDDistance, Cas) VALUES (1, 'Parametr 1', 1, 0.1, 0.1, 0.1, 0.1);
INSERT INTO Uzivatel (id_Uzivatel, simpleFormat) VALUES (1, '0'), (2, '0.0'), (3, '0.00');
CREATE TABLE DavkovacSvaru (Id INTEGER PRIMARY KEY, NazevSAteplotou TEXT, Cas REAL);
INSERT INTO DavkovacSvaru VALUES (1, 'Dávkovač 1', 0.1);
-- Example rows (the user's own data, neutral values) with which each welding form opens and computes: one welding
-- method with one weld, position and wire of its process (frmVypocetSvarovani4, module 6) and one machine with one
-- clamping, parameter and dispenser (frmSvarovani4, Id_Typ 6), both on work centre 30 (DV, in tpv.tpv.sql).
INSERT INTO v_CenaSvarovani1 (id, id_ZS, ZusobSvarovani, id_Modul, polohovadlo, predehrev, plochy, svarkratky, svisly, strihac, id_TypDokonceni, id_Dv, typ) VALUES (1, 1, 'Svařování 1', 6, 1, 1, 1, 1, 1, 10, 1, 30, 'Svařování 1');
INSERT INTO v_CenaSvarovaniPolohaAPoziceSinhro VALUES (1, 1, 'Svar 1', 1, 'Poloha 1', 1, 6, 0.1, 0.001);
INSERT INTO ZPUsobyVypoctu (Id, Nazev, Id_Typ, KcPlochy, KcPredeh, KcKratky, Svisly, Polohovadlo, TB, Kc, Kv, Id_Dv) VALUES (1, 'Stroj 1', 6, 1, 1, 1, 1, 1, 10, 1, 1, 30);
