namespace Tpv_Delivery.Properties
{
    /// <summary>Queries and texts of the templates list (frmSablony), over table Sablony of the main database.</summary>
    internal static class Resources
    {
        private const string Modified = "ModifiedBy = @ModifiedBy, ModifiedDesktop = @ModifiedDesktop, ModifiedLogonName = @ModifiedLogonName, Modified_EntryPoint_ApLogonName = @Modified_EntryPoint_ApLogonName";
        internal const string qReadSablony = "SELECT id AS colID, name AS colName, Storno AS colx FROM Sablony WHERE id_Typ = @id_Typ AND Storno = 0 ORDER BY poradi, id";
        internal const string qReadSablony_Deleted = "SELECT id AS colID, name AS colName, Storno AS colx FROM Sablony WHERE id_Typ = @id_Typ AND (Storno = 0 OR ModifiedLogonName = @ModifiedLogonName) ORDER BY poradi, id";
        internal const string qReadSablony_Name = "SELECT COUNT(*) FROM Sablony WHERE id_Typ = @id_Typ AND name = @name AND id <> @id AND Storno = 0";
        internal const string qSablony_SaveHistory = "Sablony";
        internal const string qSablony_Delete_Ultimate = "Sablony";
        internal const string qSablony_Update = "UPDATE Sablony SET name = @name, " + Modified + " WHERE id = @id";
        internal const string qSaveHistory_Generic = "INSERT INTO Historie (Tabulka, Klic, Datum) VALUES ('Sablony', 'id_Typ', datetime('now', 'localtime')); ";
        internal const string qSablony_Update_3 = "UPDATE Sablony SET poradi = poradi + 1, " + Modified + " ";
        internal const string qSablony_Update_3setWhere = "WHERE id_Typ = @id_Typ AND id <> @id; ";
        internal const string qSablony_Update_3finish = "UPDATE Sablony SET poradi = 0 WHERE id = @id;";
        internal const string qSablony_Update_X_Order = "UPDATE Sablony SET poradi = CASE WHEN x.id = @id THEN x.r + 1 WHEN x.prev = @id THEN x.r - 1 ELSE x.r END, " + Modified + " FROM (SELECT id, ROW_NUMBER() OVER w - 1 AS r, LAG(id) OVER w AS prev FROM Sablony WHERE id_Typ = @id_Typ AND Storno = 0 WINDOW w AS (ORDER BY poradi, id)) x WHERE Sablony.id = x.id";
        internal const string txtSablonZadejNadpis = "Zadejte název šablony:";
        internal const string txtSablonZadejNadpis_Message = "Název šablony byl změněn.";
        internal const string txtNazevIsBusyMessage = "Šablona tohoto názvu již existuje.";
        internal const string txtSablonDelMessage = "Opravdu chcete zrušit šablonu ";
        internal const string txtSablonDelMessage_3 = "?";
        internal const string globMsgInformation = "Informace";
        internal const string globTxtSaveSuccess = "Uloženo.";
    }
}
