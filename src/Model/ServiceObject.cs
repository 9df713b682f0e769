/*
 * Defines the service object entity. Each row describes an item by five free-text descriptor
 * columns and carries a company code, a customer code, a customer name, comments and a
 * modification time. Properties map onto EntityColumn descriptors in the base Entity's storage,
 * and Customer and CompanyInfo resolve parents through named relations. ServiceObject.Create asks
 * the PersistenceManager for a new entity, generates its key, fills the codes and descriptors,
 * stamps ModifyDate, and only then registers it with the manager. ServiceIntake exposes
 * descriptors with the same names but reads them from a ServiceHeader, not from this entity.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceObjectDataRow : Entity
    {
        protected ServiceObjectDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceObject), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceObject), "Comments", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceObject), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ServiceObject), "CustomerCode", typeof(long), true, false, false);
        /// <summary>
        /// The customer name is kept as text on this row, separate from CustomerCode. Create does
        /// not fill it, so a new object holds null here until it is set.
        /// </summary>
        public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = new EntityColumn(typeof(ServiceObject), "CustomerLast_FirstName", typeof(string), true, false, false);
        public static readonly EntityColumn ItemDescriptor1EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor1", typeof(string), true, false, false);
        public static readonly EntityColumn ItemDescriptor2EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor2", typeof(string), true, false, false);
        public static readonly EntityColumn ItemDescriptor3EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor3", typeof(string), true, false, false);
        public static readonly EntityColumn ItemDescriptor4EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor4", typeof(string), true, false, false);
        public static readonly EntityColumn ItemDescriptor5EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor5", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceObject), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null Id reads as 0. Every other getter here returns null for an empty column.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Comments { get { return (string)GetColumnValue(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerLast_FirstName { get { return (string)GetColumnValue(CustomerLast_FirstNameEntityColumn); } set { SetColumnValue(CustomerLast_FirstNameEntityColumn, value); } }
        public virtual string ItemDescriptor1 { get { return (string)GetColumnValue(ItemDescriptor1EntityColumn); } set { SetColumnValue(ItemDescriptor1EntityColumn, value); } }
        public virtual string ItemDescriptor2 { get { return (string)GetColumnValue(ItemDescriptor2EntityColumn); } set { SetColumnValue(ItemDescriptor2EntityColumn, value); } }
        public virtual string ItemDescriptor3 { get { return (string)GetColumnValue(ItemDescriptor3EntityColumn); } set { SetColumnValue(ItemDescriptor3EntityColumn, value); } }
        public virtual string ItemDescriptor4 { get { return (string)GetColumnValue(ItemDescriptor4EntityColumn); } set { SetColumnValue(ItemDescriptor4EntityColumn, value); } }
        public virtual string ItemDescriptor5 { get { return (string)GetColumnValue(ItemDescriptor5EntityColumn); } set { SetColumnValue(ItemDescriptor5EntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceObject); } }
        /// <summary>
        /// Customer and CompanyInfo are looked up through their relations on each read rather than
        /// stored on this row.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_ServiceObject); } }
    }

    public partial class ServiceObject : ServiceObjectDataRow
    {
        public ServiceObject(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// companyCode and customerCode are nullable and passed through unchanged, so an object can
        /// be created with no company or customer. Comments and CustomerLast_FirstName are left
        /// unset. For example, Create(pm, 3, null, "a", "b", null, null, null) yields CompanyCode
        /// 3, CustomerCode null, two descriptors filled and three left null.
        /// </summary>
        public static ServiceObject Create(PersistenceManager pm, long? companyCode, long? customerCode, string itemDescriptor1, string itemDescriptor2, string itemDescriptor3, string itemDescriptor4, string itemDescriptor5)
        {
            var e = pm.CreateEntity<ServiceObject>();
            // The key is generated before any field is set or the row is added, so the entity is
            // keyed when AddToManager runs.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.CustomerCode = customerCode;
            e.ItemDescriptor1 = itemDescriptor1;
            e.ItemDescriptor2 = itemDescriptor2;
            e.ItemDescriptor3 = itemDescriptor3;
            e.ItemDescriptor4 = itemDescriptor4;
            e.ItemDescriptor5 = itemDescriptor5;
            // ModifyDate takes local time from DateTime.Now at creation, not UTC and not a value
            // from the caller.
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }

    public static class ServiceObjectDT
    {
        /// <summary>
        /// Returns the ServiceObject type for callers that need the entity type at run time.
        /// </summary>
        public static Type GetMapping() { return typeof(ServiceObject); }
    }
}
