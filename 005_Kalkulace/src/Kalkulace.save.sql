-- Save database (tpv_save.db) of part 005: the saved costing workbooks and the variants of the
-- production module. frmKalkulace_Ulozit writes a workbook in one transaction: the header
-- (Tab_Mod_Kalk, deleted and written again under its id when saved again), the totals grid cell by
-- cell, a row per sheet (_Pol), the sheets' grid rows (Tab_Mod_Kalk_Raw, "column;value" cells) and
-- the attachments (_Files); the triggers give each row the id of the header written last. A
-- workbook saved again writes its rows under the _Temp names, which are the same tables. The
-- views give a workbook back as Otevri and frmLoadFiltered read it.
CREATE TABLE Tab_Mod_Kalk (id INTEGER PRIMARY KEY, id_module TEXT, id_typ INTEGER, Cislo_Zakazky TEXT, Cislo_Vykresu TEXT, Cislo_Operace TEXT, Nazev TEXT, Poznamka TEXT, PC_Jmeno TEXT, PC_Login TEXT, Login TEXT, Datum DATETIME, Mena TEXT, Zobrazit_TPZ BOOLEAN, Zobrazit_Sazbu BOOLEAN, Povolit_Polozky_Do_Radku BOOLEAN, Zobrazit_Poznamky BOOLEAN, Pocitat_TPZ BOOLEAN, Zobrazit_Sazby BOOLEAN, Aktualizovat_Sazby BOOLEAN, Hutni_Zpracovat_Vse BOOLEAN, Hutni_Zpracovat_Podrobne BOOLEAN, Zobrazit_Vse BOOLEAN, Zobrazit_Pozice BOOLEAN, Zakaznik TEXT, Materia TEXT, RozmerA REAL, RozmerB REAL, RozmerC REAL, RozmerD REAL, Nahled BLOB, polcount INTEGER);
CREATE TABLE Tab_Mod_Kalk_Posledni (k INTEGER PRIMARY KEY, id INTEGER);
CREATE TABLE Tab_Mod_Kalk_Celkem (rid INTEGER PRIMARY KEY, id INTEGER, row INTEGER, cols INTEGER, value TEXT);
CREATE TABLE Tab_Mod_Kalk_Celkem_Pol (rid INTEGER PRIMARY KEY, Id_Kalk INTEGER, id INTEGER, id_module TEXT, id_Typ INTEGER, stab TEXT, ValStab TEXT, Nazev TEXT, NazevUziv TEXT, OpStr TEXT, TPZ TEXT, prirZabr TEXT, operator INTEGER, VstCena REAL, efekt TEXT, datum DATETIME, Nahled BLOB);
CREATE TABLE Tab_Mod_Kalk_Raw (rid INTEGER PRIMARY KEY, id INTEGER, Tab INTEGER, value1 TEXT, value2 TEXT, value3 TEXT, value4 TEXT, value5 TEXT, value6 TEXT, value7 TEXT, value8 TEXT, value9 TEXT, value10 TEXT, value11 TEXT, value12 TEXT, value13 TEXT, value14 TEXT, value15 TEXT, value16 TEXT, value17 TEXT, value18 TEXT, value19 TEXT, value20 TEXT);
CREATE TABLE Tab_Mod_Kalk_Celkem_Files (id INTEGER PRIMARY KEY, Id_Kalk INTEGER, File BLOB, name TEXT, path TEXT, ext TEXT, velikost TEXT, upraven1 TEXT, upraven2 DATETIME, Poznamka TEXT, PC_Jmeno TEXT, PC_Login TEXT, Login TEXT, datum DATETIME, List_ID INTEGER);
CREATE TRIGGER Tab_Mod_Kalk_Zapis AFTER INSERT ON Tab_Mod_Kalk BEGIN INSERT OR REPLACE INTO Tab_Mod_Kalk_Posledni (k, id) VALUES (1, NEW.id); END;
CREATE TRIGGER Tab_Mod_Kalk_Smazani AFTER DELETE ON Tab_Mod_Kalk BEGIN
    DELETE FROM Tab_Mod_Kalk_Celkem WHERE id = OLD.id;
    DELETE FROM Tab_Mod_Kalk_Celkem_Pol WHERE Id_Kalk = OLD.id;
    DELETE FROM Tab_Mod_Kalk_Raw WHERE id = OLD.id;
END;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Zapis AFTER INSERT ON Tab_Mod_Kalk_Celkem BEGIN UPDATE Tab_Mod_Kalk_Celkem SET id = (SELECT id FROM Tab_Mod_Kalk_Posledni) WHERE rid = NEW.rid; END;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Pol_Zapis AFTER INSERT ON Tab_Mod_Kalk_Celkem_Pol BEGIN UPDATE Tab_Mod_Kalk_Celkem_Pol SET Id_Kalk = (SELECT id FROM Tab_Mod_Kalk_Posledni) WHERE rid = NEW.rid; END;
CREATE TRIGGER Tab_Mod_Kalk_Raw_Zapis AFTER INSERT ON Tab_Mod_Kalk_Raw BEGIN UPDATE Tab_Mod_Kalk_Raw SET id = (SELECT id FROM Tab_Mod_Kalk_Posledni) WHERE rid = NEW.rid; END;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Files_Zapis AFTER INSERT ON Tab_Mod_Kalk_Celkem_Files BEGIN UPDATE Tab_Mod_Kalk_Celkem_Files SET Id_Kalk = (SELECT id FROM Tab_Mod_Kalk_Posledni) WHERE id = NEW.id; END;
CREATE VIEW Tab_Mod_Kalk_Celkem_Temp AS SELECT * FROM Tab_Mod_Kalk_Celkem;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Temp_Zapis INSTEAD OF INSERT ON Tab_Mod_Kalk_Celkem_Temp BEGIN INSERT INTO Tab_Mod_Kalk_Celkem (row, cols, value) VALUES (NEW.row, NEW.cols, NEW.value); END;
CREATE VIEW Tab_Mod_Kalk_Celkem_Temp_Pol AS SELECT * FROM Tab_Mod_Kalk_Celkem_Pol;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Temp_Pol_Zapis INSTEAD OF INSERT ON Tab_Mod_Kalk_Celkem_Temp_Pol BEGIN
    INSERT INTO Tab_Mod_Kalk_Celkem_Pol (id, id_module, id_Typ, stab, ValStab, Nazev, NazevUziv, OpStr, TPZ, prirZabr, operator, VstCena, efekt, datum, Nahled)
    VALUES (NEW.id, NEW.id_module, NEW.id_Typ, NEW.stab, NEW.ValStab, NEW.Nazev, NEW.NazevUziv, NEW.OpStr, NEW.TPZ, NEW.prirZabr, NEW.operator, NEW.VstCena, NEW.efekt, NEW.datum, NEW.Nahled);
END;
CREATE VIEW Tab_Mod_Kalk_Celkem_Temp_Files AS SELECT * FROM Tab_Mod_Kalk_Celkem_Files;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Temp_Files_Zapis INSTEAD OF INSERT ON Tab_Mod_Kalk_Celkem_Temp_Files BEGIN
    INSERT INTO Tab_Mod_Kalk_Celkem_Files (File, name, path, ext, velikost, upraven1, upraven2, Poznamka, PC_Jmeno, PC_Login, Login, datum)
    VALUES (NEW.File, NEW.name, NEW.path, NEW.ext, NEW.velikost, NEW.upraven1, NEW.upraven2, NEW.Poznamka, NEW.PC_Jmeno, NEW.PC_Login, NEW.Login, NEW.datum);
END;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Temp_Files_Uprava INSTEAD OF UPDATE ON Tab_Mod_Kalk_Celkem_Temp_Files BEGIN UPDATE Tab_Mod_Kalk_Celkem_Files SET Poznamka = NEW.Poznamka WHERE id = OLD.id; END;
CREATE TRIGGER Tab_Mod_Kalk_Celkem_Temp_Files_Smazani INSTEAD OF DELETE ON Tab_Mod_Kalk_Celkem_Temp_Files BEGIN DELETE FROM Tab_Mod_Kalk_Celkem_Files WHERE id = OLD.id; END;
-- A stored attachment that a workbook saved as new links to (List_ID), instead of a copy.
CREATE VIEW module_doc AS SELECT id AS ID FROM Tab_Mod_Kalk_Celkem_Files;
CREATE VIEW Dokumenty AS SELECT f.id AS Id_Dok, f.Id_Kalk AS Id_F, 10 AS AgendaId, COALESCE(o.name, f.name) AS Nazev_Dok, COALESCE(o.ext, f.ext) AS Pripona_Dok, COALESCE(o.velikost, f.velikost) AS VelikostT_Dok, COALESCE(o.path, f.path) AS Cesta_Dok, f.Poznamka AS Poznamka
    FROM Tab_Mod_Kalk_Celkem_Files f LEFT JOIN Tab_Mod_Kalk_Celkem_Files o ON o.id = f.List_ID;
CREATE VIEW Kalkulace AS SELECT id AS Id_Kalk, Nazev, Zakaznik, Cislo_Zakazky AS Cis_Zak, Cislo_Vykresu AS Cis_Vykr, Cislo_Operace AS Cis_Op, Poznamka, Materia AS Material, RozmerA, RozmerB, RozmerC, RozmerD, Nahled AS Vykres, Mena,
    Zobrazit_TPZ AS ShowTBC, Zobrazit_Sazbu AS ShowSazba, Povolit_Polozky_Do_Radku AS VysledekDoRadku, Zobrazit_Poznamky AS ShowPoznamka, Pocitat_TPZ AS CountTBC, Zobrazit_Sazby AS ShowSazby, Aktualizovat_Sazby AS AktualizovatSazby,
    Hutni_Zpracovat_Vse AS HutniCelkem, Hutni_Zpracovat_Podrobne AS HutniPodrobne, Zobrazit_Vse AS ShowCelkem, Zobrazit_Pozice AS ShowPozice FROM Tab_Mod_Kalk;
CREATE VIEW Kalkulace_Celkem AS SELECT id AS Id_Kalk, row AS Poradi_Text, cols AS Poradi_Sloupe, value AS Vysledek_Celkem FROM Tab_Mod_Kalk_Celkem;
-- A row per grid row of a sheet (a sheet without rows gives one row, Cena_Jednotkova empty); the
-- cells of the grid row follow from the 14th column on.
CREATE VIEW Kalkulace_Postup AS SELECT p.Id_Kalk, p.id AS idPage, p.Nazev, p.TPZ AS Polotovar, p.prirZabr AS Vyrobce, p.OpStr AS Poznamka, p.operator AS Masina, p.VstCena AS Pocet_necinny_v_hodinach, p.efekt AS Dalsi, p.datum AS Platnost,
    r.value8 AS Cena_Jednotkova, p.NazevUziv, r.rid AS Id_Raw, r.value1, r.value2, r.value3, r.value4, r.value5, r.value6, r.value7, r.value8, r.value9, r.value10, r.value11, r.value12, r.value13, r.value14, r.value15, r.value16, r.value17, r.value18, r.value19, r.value20
    FROM Tab_Mod_Kalk_Celkem_Pol p LEFT JOIN Tab_Mod_Kalk_Raw r ON r.id = p.Id_Kalk AND r.Tab = p.id;
CREATE VIEW Kalkulace_Nakres AS SELECT Id_Kalk, id AS idPage, Nahled AS Nakres FROM Tab_Mod_Kalk_Celkem_Pol;
-- The variants of the production module whose work is loaded into a workbook.
CREATE TABLE valsano_Varianty (Id_Variant INTEGER PRIMARY KEY);
CREATE TABLE valsano_VarKalkul (Id_VarKalkul INTEGER PRIMARY KEY, Valsano_Varianty_I INTEGER, Ident TEXT, Nazev TEXT, Id_TypPrvku INTEGER);
CREATE TABLE valsano_Variant_id_Varkalkulace (Id_Variant INTEGER, Id_VarKalkul INTEGER);
CREATE TABLE valsano_VarKalk_prvky (Id_VarKalkPrv INTEGER PRIMARY KEY, Id_VarKalkul INTEGER);
