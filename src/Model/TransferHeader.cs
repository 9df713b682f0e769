/*
 * Defines the transfer header entity for the IdeaBlade persistence layer in two tiers. The
 * abstract data-row class declares one static EntityColumn per database column. It exposes each
 * column as a virtual property that reads through GetColumnValue and writes through
 * SetColumnValue, and its navigation properties resolve detail and parent rows through named
 * EntityRelations. The concrete TransferHeader adds factory methods. The short Create makes a row,
 * generates its id, stamps it and attaches it to a PersistenceManager, and the long Create reuses
 * it before filling in the transfer's own fields. TransferHeaderDT reports the concrete type as
 * the mapped one.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferHeaderDataRow : Entity
    {
        /// <summary>
        /// Rows are built by the data table through this builder; the class is abstract, so
        /// instances come from a subclass such as TransferHeader, whose constructor forwards the
        /// same builder.
        /// </summary>
        protected TransferHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Each descriptor gives the entity type, the column name and its CLR type, then three
        /// flags. TransferId is the only column declared with false, true, true, and every other
        /// column uses true, false, false. The properties below read and write only through these
        /// descriptors, so the name string is what ties a property to its column.
        /// </summary>
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferId", typeof(long), false, true, true);
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(TransferHeader), "Comment", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(TransferHeader), "CreateDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(TransferHeader), "CreatedBy", typeof(string), true, false, false);
        public static readonly EntityColumn CurrentStatusEntityColumn = new EntityColumn(typeof(TransferHeader), "CurrentStatus", typeof(string), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(TransferHeader), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(TransferHeader), "Freight", typeof(decimal), true, false, false);
        public static readonly EntityColumn InvGroupIdDestEntityColumn = new EntityColumn(typeof(TransferHeader), "InvGroupIdDest", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdSourceEntityColumn = new EntityColumn(typeof(TransferHeader), "InvGroupIdSource", typeof(long), true, false, false);
        public static readonly EntityColumn IsCanceledEntityColumn = new EntityColumn(typeof(TransferHeader), "IsCanceled", typeof(bool), true, false, false);
        public static readonly EntityColumn IsDefectiveShipmentEntityColumn = new EntityColumn(typeof(TransferHeader), "IsDefectiveShipment", typeof(bool), true, false, false);
        public static readonly EntityColumn IsPOHoldEntityColumn = new EntityColumn(typeof(TransferHeader), "IsPOHold", typeof(bool), true, false, false);
        public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(TransferHeader), "IsReceived", typeof(bool), true, false, false);
        public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(TransferHeader), "IsShipped", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(TransferHeader), "Notes", typeof(string), true, false, false);
        public static readonly EntityColumn PoHeaderIdEntityColumn = new EntityColumn(typeof(TransferHeader), "PoHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiveTimeStampEntityColumn = new EntityColumn(typeof(TransferHeader), "ReceiveTimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ReceiveUserEntityColumn = new EntityColumn(typeof(TransferHeader), "ReceiveUser", typeof(long), true, false, false);
        public static readonly EntityColumn ShipStationRefIdEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipStationRefId", typeof(string), true, false, false);
        public static readonly EntityColumn ShipStationTrackingNumEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipStationTrackingNum", typeof(string), true, false, false);
        public static readonly EntityColumn ShipStationUrlEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipStationUrl", typeof(string), true, false, false);
        public static readonly EntityColumn ShipTimeStampEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipTimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ShipUserEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipUser", typeof(long), true, false, false);
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(TransferHeader), "SOId", typeof(long), true, false, false);
        public static readonly EntityColumn StoreNameDestEntityColumn = new EntityColumn(typeof(TransferHeader), "StoreNameDest", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNameSourceEntityColumn = new EntityColumn(typeof(TransferHeader), "StoreNameSource", typeof(string), true, false, false);
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(TransferHeader), "TotalCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferDateTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferNum", typeof(string), true, false, false);
        public static readonly EntityColumn WebOrderIdEntityColumn = new EntityColumn(typeof(TransferHeader), "WebOrderId", typeof(long), true, false, false);
        /// <summary>
        /// Unlike the other value columns, the key is read as a plain long: a row whose key is
        /// still null reads as 0 instead of null, which Create avoids by generating an id first.
        /// </summary>
        public virtual long TransferId { get { return (long)(GetColumnValue(TransferIdEntityColumn) ?? 0L); } set { SetColumnValue(TransferIdEntityColumn, value); } }
        /// <summary>
        /// The remaining properties are nullable, so a column with no value reads as null; flags
        /// such as IsShipped are bool? and have to be compared with true or false rather than used
        /// as a bare condition.
        /// </summary>
        public virtual string Comment { get { return (string)GetColumnValue(CommentEntityColumn); } set { SetColumnValue(CommentEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? CreateDate { get { return (DateTime?)GetColumnValue(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual string CreatedBy { get { return (string)GetColumnValue(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        public virtual string CurrentStatus { get { return (string)GetColumnValue(CurrentStatusEntityColumn); } set { SetColumnValue(CurrentStatusEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal? Freight { get { return (decimal?)GetColumnValue(FreightEntityColumn); } set { SetColumnValue(FreightEntityColumn, value); } }
        public virtual long? InvGroupIdDest { get { return (long?)GetColumnValue(InvGroupIdDestEntityColumn); } set { SetColumnValue(InvGroupIdDestEntityColumn, value); } }
        public virtual long? InvGroupIdSource { get { return (long?)GetColumnValue(InvGroupIdSourceEntityColumn); } set { SetColumnValue(InvGroupIdSourceEntityColumn, value); } }
        public virtual bool? IsCanceled { get { return (bool?)GetColumnValue(IsCanceledEntityColumn); } set { SetColumnValue(IsCanceledEntityColumn, value); } }
        public virtual bool? IsDefectiveShipment { get { return (bool?)GetColumnValue(IsDefectiveShipmentEntityColumn); } set { SetColumnValue(IsDefectiveShipmentEntityColumn, value); } }
        public virtual bool? IsPOHold { get { return (bool?)GetColumnValue(IsPOHoldEntityColumn); } set { SetColumnValue(IsPOHoldEntityColumn, value); } }
        public virtual bool? IsReceived { get { return (bool?)GetColumnValue(IsReceivedEntityColumn); } set { SetColumnValue(IsReceivedEntityColumn, value); } }
        public virtual bool? IsShipped { get { return (bool?)GetColumnValue(IsShippedEntityColumn); } set { SetColumnValue(IsShippedEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual long? PoHeaderId { get { return (long?)GetColumnValue(PoHeaderIdEntityColumn); } set { SetColumnValue(PoHeaderIdEntityColumn, value); } }
        public virtual DateTime? ReceiveTimeStamp { get { return (DateTime?)GetColumnValue(ReceiveTimeStampEntityColumn); } set { SetColumnValue(ReceiveTimeStampEntityColumn, value); } }
        public virtual long? ReceiveUser { get { return (long?)GetColumnValue(ReceiveUserEntityColumn); } set { SetColumnValue(ReceiveUserEntityColumn, value); } }
        public virtual string ShipStationRefId { get { return (string)GetColumnValue(ShipStationRefIdEntityColumn); } set { SetColumnValue(ShipStationRefIdEntityColumn, value); } }
        public virtual string ShipStationTrackingNum { get { return (string)GetColumnValue(ShipStationTrackingNumEntityColumn); } set { SetColumnValue(ShipStationTrackingNumEntityColumn, value); } }
        public virtual string ShipStationUrl { get { return (string)GetColumnValue(ShipStationUrlEntityColumn); } set { SetColumnValue(ShipStationUrlEntityColumn, value); } }
        public virtual DateTime? ShipTimeStamp { get { return (DateTime?)GetColumnValue(ShipTimeStampEntityColumn); } set { SetColumnValue(ShipTimeStampEntityColumn, value); } }
        public virtual long? ShipUser { get { return (long?)GetColumnValue(ShipUserEntityColumn); } set { SetColumnValue(ShipUserEntityColumn, value); } }
        public virtual long? SOId { get { return (long?)GetColumnValue(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual string StoreNameDest { get { return (string)GetColumnValue(StoreNameDestEntityColumn); } set { SetColumnValue(StoreNameDestEntityColumn, value); } }
        public virtual string StoreNameSource { get { return (string)GetColumnValue(StoreNameSourceEntityColumn); } set { SetColumnValue(StoreNameSourceEntityColumn, value); } }
        public virtual decimal? TotalCost { get { return (decimal?)GetColumnValue(TotalCostEntityColumn); } set { SetColumnValue(TotalCostEntityColumn, value); } }
        public virtual DateTime? TransferDateTime { get { return (DateTime?)GetColumnValue(TransferDateTimeEntityColumn); } set { SetColumnValue(TransferDateTimeEntityColumn, value); } }
        public virtual string TransferNum { get { return (string)GetColumnValue(TransferNumEntityColumn); } set { SetColumnValue(TransferNumEntityColumn, value); } }
        public virtual long? WebOrderId { get { return (long?)GetColumnValue(WebOrderIdEntityColumn); } set { SetColumnValue(WebOrderIdEntityColumn, value); } }
        /// <summary>
        /// Children are looked up through the TransferHeader_TransferDetail relation and come back
        /// as a read-only list, so details cannot be added or removed through this property.
        /// </summary>
        public virtual ReadOnlyEntityList<TransferDetail> TransferDetails { get { return GetChildren<TransferDetail>(EntityRelations.TransferHeader_TransferDetail); } }
        /// <summary>
        /// The getter resolves the parent through the SOHeader_TransferHeader relation; the setter
        /// only rewrites SOId, taking value.Id, or null when the value is null, so assigning null
        /// clears the stored sales order id.
        /// </summary>
        public virtual SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_TransferHeader); } set { SOId = value == null ? null : (long?)value.Id; } }
        /// <summary>
        /// There is no setter, so unlike SOHeader this parent cannot be assigned through the
        /// property.
        /// </summary>
        public virtual POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_TransferHeader); } }
        /// <summary>
        /// Getter-only as well, resolved through the InvGroup_TransferHeader_1 relation.
        /// </summary>
        public virtual InvGroup InvGroup_1 { get { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader_1); } }
    }

    public partial class TransferHeader : TransferHeaderDataRow
    {
        /// <summary>
        /// Public constructor used when the data table materializes a row; Create is the shown path
        /// that also generates the id and attaches the row to a manager.
        /// </summary>
        public TransferHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a new header in a fixed order: the entity is created, its TransferId is generated
        /// through pm, then company, both dates and the three status flags are set, and only then
        /// is it added to the manager. Generating the id before attaching means the row enters the
        /// manager already keyed. Because the flags are set to false rather than left null, a fresh
        /// transfer reads false for shipped, received and canceled. Both dates take local time from
        /// DateTime.Now.
        /// </summary>
        public static TransferHeader Create(PersistenceManager pm, long? companyCode)
        {
            var e = pm.CreateEntity<TransferHeader>();
            pm.GenerateId(e, TransferIdEntityColumn);
            e.CompanyCode = companyCode;
            e.CreateDate = DateTime.Now;
            e.ModifyDate = DateTime.Now;
            e.IsShipped = false; e.IsReceived = false; e.IsCanceled = false; // a new transfer is active
            // Attaching last hands the caller an entity already held by pm; the longer overload
            // relies on this and sets its fields afterwards.
            e.AddToManager();
            return e;
        }

        /// <summary>
        /// Wraps the short Create, so the row is already keyed, stamped and in the manager when
        /// employee, source and destination inventory groups, transfer number and date are set. The
        /// numeric and date arguments are non-nullable, so those columns are always filled; e.g.
        /// Create(pm, 7, 12, 3, 4, num, when) gives CompanyCode 7, EmployeeId 12, InvGroupIdSource
        /// 3 and InvGroupIdDest 4.
        /// </summary>
        public static TransferHeader Create(PersistenceManager pm, long? companyCode, long employeeId, long invGroupIdSource, long invGroupIdDest, string transferNum, DateTime transferDateTime)
        {
            var e = Create(pm, companyCode);
            e.EmployeeId = employeeId;
            e.InvGroupIdSource = invGroupIdSource;
            e.InvGroupIdDest = invGroupIdDest;
            e.TransferNum = transferNum;
            e.TransferDateTime = transferDateTime;
            return e;
        }
    }

    public static class TransferHeaderDT
    {
        /// <summary>
        /// Returns the concrete TransferHeader type, not the abstract data-row base.
        /// </summary>
        public static Type GetMapping() { return typeof(TransferHeader); }
    }
}
