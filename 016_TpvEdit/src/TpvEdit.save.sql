-- Schema of the save database (tpv_save.db): the tables that the data editors (016_TpvEdit) check
-- before a storno, for the records that use a row.
CREATE TABLE SKLADKAHORAKY (HORAKY INTEGER, CISLOKLADU INTEGER, KATEGORIE INTEGER, ZBOZINUMBERCARD TEXT);
CREATE TABLE Terminy (FurnaceID INTEGER, Items INTEGER, Result INTEGER);
CREATE TABLE StrojKoeficientHodnota (id_StrojKoeficientHodnota INTEGER, id_StrojTrObr INTEGER, id_StrojTrObr_Typ INTEGER);
