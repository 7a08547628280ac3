-- Tables of 019 VypocetSvarovani (main database). The v_* tables hold the rows that the welding time form reads
-- (in their plainest form: tables, not views). Uzivatel also serves 020 VypoctyHmotnosti (id_Uzivatel, simpleFormat).
CREATE TABLE v_CenaSvarovani1 (id INTEGER PRIMARY KEY, id_ZS INTEGER, ZusobSvarovani TEXT, id_Modul INTEGER, polohovadlo REAL, predehrev REAL, plochy REAL, svarkratky REAL, svisly REAL, strihac REAL, id_TypDokonceni REAL, id_Dv INTEGER, typ TEXT);
CREATE TABLE v_CenaSvarovaniPolohaAPoziceSinhro (id INTEGER PRIMARY KEY, id_svar INTEGER, svar TEXT, id_PolohaSvar INTEGER, svarpoloha TEXT, id_zs INTEGER, id_modul INTEGER, SvarovaciDobaNaCM REAL, Kplochy REAL);
CREATE TABLE v_CenaSvarovaniDrat (id INTEGER PRIMARY KEY, id_d INTEGER, Kd REAL, id_Svar INTEGER, id_Drat INTEGER, drat TEXT, svarovaci_proces TEXT);
CREATE TABLE ZPUsobyVypoctu (Id INTEGER PRIMARY KEY, Nazev TEXT, Id_Typ INTEGER, KcPlochy REAL, KcPredeh REAL, KcKratky REAL, Svisly REAL, Polohovadlo REAL, TB REAL, Kc REAL, Kv REAL, Typ TEXT, Id_Dv INTEGER);
CREATE TABLE ZPUsobyUpinani (Id INTEGER PRIMARY KEY, Id_Typ INTEGER, Nazev TEXT);
CREATE TABLE Uzivatel (Id INTEGER PRIMARY KEY, Nazev TEXT, Id_DV INTEGER, TBCSvarK REAL, TB REAL, Prumer REAL, TDDistance REAL, tloustka REAL, TDIsActive REAL, Cas REAL, id_Uzivatel INTEGER, simpleFormat TEXT);
CREATE TABLE DavkovacSvaru (Id INTEGER PRIMARY KEY, NazevSAteplotou TEXT, Cas REAL);
