namespace FrontEndV1_4.Helper_Classes
{
    public static partial class cEntity
    {
        // Before a save (queue paused): with the SqlEntityUpdate test setting, the modified entities of
        // the types that have a SQL form go to the SQL queue as change statements instead of the save.
        public static void SqlUpdating()
        {
            if (!Settings.TestSettings.Default.SqlEntityUpdate) return;
            ModelHelpers.cInvWebField.SqlSave();
            cPODetail.SqlSave();
            cTransferHeader.SqlSave();
        }
    }
}
