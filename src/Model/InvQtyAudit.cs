/*
 * Records one quantity change against an InvStoreQuantity row as an IdeaBlade Entity. The data row
 * base declares the columns and accessors, and the concrete InvQtyAudit adds Create, which builds
 * a row whose old, change and new quantities already agree. Create asks the PersistenceManager for
 * a new entity, gives it a generated Id, fills its fields from the arguments and the clock, and
 * adds it to the manager, in that order. The Employee and InvStoreQuantity parents are resolved
 * through named relations. InvQtyAuditDT returns the concrete type from GetMapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvQtyAuditDataRow : Entity
    {
        protected InvQtyAuditDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvQtyAudit), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreationPointIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "CreationPointId", typeof(string), true, false, false);
        public static readonly EntityColumn DocumentNumFullEntityColumn = new EntityColumn(typeof(InvQtyAudit), "DocumentNumFull", typeof(string), true, false, false);
        /// <summary>
        /// EmployeeId and ModifiedBy are separate long columns, and Create fills only EmployeeId.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "InvStoreQtyId", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ModifiedBy", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// QtyChange, QtyNew and QtyOld are long, so quantities here are whole numbers, whereas
        /// InvAvgCost.CurQty is decimal.
        /// </summary>
        public static readonly EntityColumn QtyChangeEntityColumn = new EntityColumn(typeof(InvQtyAudit), "QtyChange", typeof(long), true, false, false);
        public static readonly EntityColumn QtyNewEntityColumn = new EntityColumn(typeof(InvQtyAudit), "QtyNew", typeof(long), true, false, false);
        public static readonly EntityColumn QtyOldEntityColumn = new EntityColumn(typeof(InvQtyAudit), "QtyOld", typeof(long), true, false, false);
        public static readonly EntityColumn SourceEntityColumn = new EntityColumn(typeof(InvQtyAudit), "Source", typeof(string), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(InvQtyAudit), "TimeStamp", typeof(DateTime), true, false, false);
        /// <summary>
        /// Create leaves UniqueKey, Source, LocationId, CreationPointId, DocumentNumFull,
        /// ModifiedBy and ModifyDate unset.
        /// </summary>
        public static readonly EntityColumn UniqueKeyEntityColumn = new EntityColumn(typeof(InvQtyAudit), "UniqueKey", typeof(string), true, false, false);
        /// <summary>
        /// A null Id reads as 0, and Create replaces that value through GenerateId.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CreationPointId { get { return (string)GetColumnValue(CreationPointIdEntityColumn); } set { SetColumnValue(CreationPointIdEntityColumn, value); } }
        public virtual string DocumentNumFull { get { return (string)GetColumnValue(DocumentNumFullEntityColumn); } set { SetColumnValue(DocumentNumFullEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? InvStoreQtyId { get { return (long?)GetColumnValue(InvStoreQtyIdEntityColumn); } set { SetColumnValue(InvStoreQtyIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? ModifiedBy { get { return (long?)GetColumnValue(ModifiedByEntityColumn); } set { SetColumnValue(ModifiedByEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? QtyChange { get { return (long?)GetColumnValue(QtyChangeEntityColumn); } set { SetColumnValue(QtyChangeEntityColumn, value); } }
        public virtual long? QtyNew { get { return (long?)GetColumnValue(QtyNewEntityColumn); } set { SetColumnValue(QtyNewEntityColumn, value); } }
        public virtual long? QtyOld { get { return (long?)GetColumnValue(QtyOldEntityColumn); } set { SetColumnValue(QtyOldEntityColumn, value); } }
        public virtual string Source { get { return (string)GetColumnValue(SourceEntityColumn); } set { SetColumnValue(SourceEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string UniqueKey { get { return (string)GetColumnValue(UniqueKeyEntityColumn); } set { SetColumnValue(UniqueKeyEntityColumn, value); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_InvQtyAudit); } }
        public virtual InvStoreQuantity InvStoreQuantity { get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvQtyAudit); } }
    }

    public partial class InvQtyAudit : InvQtyAuditDataRow
    {
        public InvQtyAudit(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// companyCode is the only nullable argument and is stored as given. invStoreQtyId and
        /// employeeId are non-nullable parameters, so Create writes a value into those columns and
        /// never null.
        /// </summary>
        public static InvQtyAudit Create(PersistenceManager pm, long invStoreQtyId, long qtyOld, long qtyChange, long? companyCode, long employeeId)
        {
            var e = pm.CreateEntity<InvQtyAudit>();
            // The key comes from the manager's id generation on IdEntityColumn, before any other
            // field is written and before the row is added.
            pm.GenerateId(e, IdEntityColumn);
            e.InvStoreQtyId = invStoreQtyId;
            e.QtyOld = qtyOld;
            e.QtyChange = qtyChange;
            // QtyNew is derived rather than passed in, so the three quantities stay consistent.
            // For example, qtyOld 10 with qtyChange -3 stores QtyNew 7, and qtyChange 0 stores
            // QtyNew equal to QtyOld.
            e.QtyNew = qtyOld + qtyChange;
            e.CompanyCode = companyCode;
            e.EmployeeId = employeeId;
            // DateTime.Now is the local machine time, not UTC, and it is read once per call.
            e.TimeStamp = DateTime.Now;
            // AddToManager runs only after every field above is set, so the row is fully populated
            // when it joins the manager.
            e.AddToManager();
            // The row is returned so the caller can set the columns this method leaves empty, such
            // as Source or DocumentNumFull.
            return e;
        }
    }

    public static class InvQtyAuditDT
    {
        public static Type GetMapping() { return typeof(InvQtyAudit); }
    }
}
