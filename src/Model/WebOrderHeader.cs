/*
 * Maps web order header rows onto an IdeaBlade Entity and adds two child collections. Column
 * values flow through static EntityColumn descriptors and the virtual properties built on them.
 * WebOrderDetails and WebOrderShippings fetch related rows through relations named in
 * EntityRelations. The concrete WebOrderHeader subclass is constructed from a DataRowBuilder, and
 * WebOrderHeaderDT.GetMapping returns its type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WebOrderHeaderDataRow : Entity
    {
        protected WebOrderHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here with the flags false, true, true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "InvGroupId", typeof(long), true, false, false);
        /// <summary>
        /// IsAssigned and IsShipped are nullable booleans with three states, so a test such as
        /// IsShipped == true is false for a header that holds no value.
        /// </summary>
        public static readonly EntityColumn IsAssignedEntityColumn = new EntityColumn(typeof(WebOrderHeader), "IsAssigned", typeof(bool), true, false, false);
        public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(WebOrderHeader), "IsShipped", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// OrderGUID is stored as a string column, not a Guid, so comparing it with a Guid value
        /// needs a conversion first.
        /// </summary>
        public static readonly EntityColumn OrderGUIDEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderGUID", typeof(string), true, false, false);
        public static readonly EntityColumn ShippedViaEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippedVia", typeof(string), true, false, false);
        public static readonly EntityColumn OrderNumberEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderNumber", typeof(string), true, false, false);
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(WebOrderHeader), "StartDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A missing Id value reads as 0 through the ?? fallback.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool? IsAssigned { get { return (bool?)GetColumnValue(IsAssignedEntityColumn); } set { SetColumnValue(IsAssignedEntityColumn, value); } }
        public virtual bool? IsShipped { get { return (bool?)GetColumnValue(IsShippedEntityColumn); } set { SetColumnValue(IsShippedEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// OrderDate and StartDate are separate nullable DateTime columns, and nothing in this
        /// class fills either.
        /// </summary>
        public virtual DateTime? OrderDate { get { return (DateTime?)GetColumnValue(OrderDateEntityColumn); } set { SetColumnValue(OrderDateEntityColumn, value); } }
        public virtual string OrderGUID { get { return (string)GetColumnValue(OrderGUIDEntityColumn); } set { SetColumnValue(OrderGUIDEntityColumn, value); } }
        public virtual string ShippedVia { get { return (string)GetColumnValue(ShippedViaEntityColumn); } set { SetColumnValue(ShippedViaEntityColumn, value); } }
        public virtual string OrderNumber { get { return (string)GetColumnValue(OrderNumberEntityColumn); } set { SetColumnValue(OrderNumberEntityColumn, value); } }
        public virtual DateTime? StartDate { get { return (DateTime?)GetColumnValue(StartDateEntityColumn); } set { SetColumnValue(StartDateEntityColumn, value); } }
        /// <summary>
        /// Children come from GetChildren with the named relation rather than from a query here.
        /// The read-only list type gives callers no way to add or remove details through this
        /// property.
        /// </summary>
        public virtual ReadOnlyEntityList<WebOrderDetail> WebOrderDetails { get { return GetChildren<WebOrderDetail>(EntityRelations.WebOrderHeader_WebOrderDetail); } }
        /// <summary>
        /// Shipping rows are fetched the same way, through the WebOrderHeader_WebOrderShipping
        /// relation.
        /// </summary>
        public virtual ReadOnlyEntityList<WebOrderShipping> WebOrderShippings { get { return GetChildren<WebOrderShipping>(EntityRelations.WebOrderHeader_WebOrderShipping); } }
    }

    public partial class WebOrderHeader : WebOrderHeaderDataRow
    {
        public WebOrderHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class WebOrderHeaderDT
    {
        /// <summary>
        /// Returns WebOrderHeader as the mapped entity type.
        /// </summary>
        public static Type GetMapping() { return typeof(WebOrderHeader); }
    }
}
