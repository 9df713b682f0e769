// Stand-in for IdeaBlade DevForce: PersistenceManager, the entity cache and its link to the database.
using System;

namespace IdeaBlade.Persistence
{
    public class PersistenceManager
    {
        public T CreateEntity<T>() where T : Entity { throw new NotImplementedException(); }
        public void GenerateId(Entity entity, EntityColumn column) { throw new NotImplementedException(); }
    }
}
