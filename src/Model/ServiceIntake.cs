/*
 * Defines the intake entity. Each row holds its own generated Id and the Id of a ServiceHeader,
 * stored through EntityColumn descriptors on the base Entity's column storage.
 * ServiceIntake.Create builds, keys, links and registers a new row in one call. The ItemDescriptor
 * properties read through to the parent header, so an intake keeps no item text of its own.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceIntakeDataRow : Entity
    {
        protected ServiceIntakeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceIntake), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceIntake), "ServiceHeaderId", typeof(long), true, false, false);
        /// <summary>
        /// A null in the Id column reads as 0 through the ?? fallback, rather than failing the
        /// unboxing cast.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return (long?)GetColumnValue(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceIntake); } }
    }

    public partial class ServiceIntake : ServiceIntakeDataRow
    {
        public ServiceIntake(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }

        /// <summary>
        /// The key is generated before AddToManager, so the row is already keyed and linked to its
        /// header when the manager first holds it. serviceHeaderId is non-nullable here even though
        /// the column allows null.
        /// </summary>
        public static ServiceIntake Create(PersistenceManager pm, long serviceHeaderId)
        {
            var e = pm.CreateEntity<ServiceIntake>();
            pm.GenerateId(e, IdEntityColumn);
            e.ServiceHeaderId = serviceHeaderId;
            e.AddToManager();
            return e;
        }

        // the item taken in: its order's service object, as the intake ticket shows it
        public string ItemDescriptor1 { get { return ServiceHeader.ItemDescriptor1; } }
        /// <summary>
        /// Each descriptor is read from the parent header at the time of the read and has no
        /// setter, so a change on the header shows up here.
        /// </summary>
        public string ItemDescriptor2 { get { return ServiceHeader.ItemDescriptor2; } }
        public string ItemDescriptor3 { get { return ServiceHeader.ItemDescriptor3; } }
        public string ItemDescriptor4 { get { return ServiceHeader.ItemDescriptor4; } }
        public string ItemDescriptor5 { get { return ServiceHeader.ItemDescriptor5; } }
    }
}
