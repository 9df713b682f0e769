// Stand-in for IdeaBlade DevForce: entity lists.
using System.Collections.Generic;
using System.ComponentModel;

namespace IdeaBlade.Persistence
{
    public class EntityList<T> : BindingList<T> where T : Entity
    {
        public EntityList() { }
        public EntityList(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }

    public class ReadOnlyEntityList<T> : EntityList<T> where T : Entity
    {
        public ReadOnlyEntityList() { }
        public ReadOnlyEntityList(IEnumerable<T> items) : base(items) { }
    }
}
