using System.Data;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.Helper_Classes
{
    public static class cEntity
    {
        // Every added, modified or deleted entity in a manager's cache (what a save would send).
        public static EntityList<Entity> GetChangedEntities(PersistenceManager pPersMgr)
        {
            return pPersMgr.GetEntities(DataRowState.Added | DataRowState.Modified | DataRowState.Deleted);
        }

        // Puts an entity back to its last saved values (an added one leaves the cache).
        public static void Entity_RejectChanges(Entity pEntity)
        {
            if (pEntity == null || pEntity.RowState == DataRowState.Detached || pEntity.RowState == DataRowState.Unchanged) return;
            pEntity.RejectChanges();
        }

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
