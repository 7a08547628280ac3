-- Schema of the save database (tpv_save.db): the stored documents (003_Dokumenty). Folder holds the
-- document's category (ADO_KategoriaDokumentu.Kategoria).
CREATE TABLE ADO_Dokumenty (ID INTEGER PRIMARY KEY, Subor BLOB, Nazov TEXT, SuborCesta TEXT, SuborTyp TEXT, SuborVelkost INTEGER, SuborSize INTEGER, SuborLastWriteTime DATETIME, Poznamka TEXT, DenVystavenia TEXT, DenVyhotovenia TEXT, Query_Wizard TEXT, Query_WizardLastWriteTime DATETIME, Folder TEXT, TypDownUploadPlugin INTEGER);
CREATE TABLE ADO_Dokumenty_Rel (ID INTEGER PRIMARY KEY, IDDokumentu INTEGER, IDTypuDokumentu INTEGER, SubornyPriecinok TEXT);
CREATE TABLE ADO_KategoriaDokumentu (KategoriaNazov TEXT, Kategoria TEXT);
