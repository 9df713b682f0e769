// Stand-in for IdeaBlade DevForce: entity lists (bindable, sortable).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IdeaBlade.Persistence
{
    public class EntityList<T> : BindingList<T> where T : Entity
    {
        PropertyDescriptor sortProp;
        ListSortDirection sortDir;

        public EntityList() { }
        public EntityList(IEnumerable<T> items) { AddRange(items); }

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null) return;
            var old = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try { foreach (var i in items.ToList()) Add(i); }
            finally { RaiseListChangedEvents = old; }
            ResetBindings();
        }

        public void ReplaceRange(IEnumerable<T> items)
        {
            var list = items == null ? new List<T>() : items.ToList();
            var old = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try { ClearItems(); foreach (var i in list) Add(i); }
            finally { RaiseListChangedEvents = old; }
            ResetBindings();
        }

        public T Find(Predicate<T> match) { return this.FirstOrDefault(x => match(x)); }
        public List<T> FindAll(Predicate<T> match) { return this.Where(x => match(x)).ToList(); }

        /// <summary>
        /// The keepSorted argument is ignored here, so the list is sorted once and items added or
        /// edited later are not put back in order, unlike DevForce, which keeps the list sorted
        /// when keepSorted is true.
        /// </summary>
        public void ApplySort(string propertyName, ListSortDirection direction, bool keepSorted)
        {
            var prop = TypeDescriptor.GetProperties(typeof(T)).Find(propertyName, true);
            if (prop != null) ApplySortCore(prop, direction);
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return sortProp != null; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProp; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDir; } }
        protected override void RemoveSortCore() { sortProp = null; }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            sortProp = prop; sortDir = direction;
            var sorted = this.OrderBy(x => prop.GetValue(x), Comparer<object>.Create(Meta.Compare)).ToList();
            if (direction == ListSortDirection.Descending) sorted.Reverse();
            var old = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try { ClearItems(); foreach (var i in sorted) Add(i); }
            finally { RaiseListChangedEvents = old; }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }

    public class ReadOnlyEntityList<T> : EntityList<T> where T : Entity
    {
        public ReadOnlyEntityList() { }
        public ReadOnlyEntityList(IEnumerable<T> items) : base(items) { }
    }
}
