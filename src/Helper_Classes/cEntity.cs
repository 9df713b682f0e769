using System.Data;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.Helper_Classes
{
    public static partial class cEntity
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
    }
}
