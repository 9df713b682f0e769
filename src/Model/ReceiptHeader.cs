/*
 * Maps one receipt header row to typed properties: its store and cashier text, customer and
 * company codes, totals, tax, notes and void fields. It also exposes read-only links to parent
 * rows and to child detail, tender and staff rows. Every property goes through GetColumnValue and
 * SetColumnValue, keyed by the static EntityColumn descriptors. New headers are made with Create
 * once a receipt number has been chosen, and getNextReceiptNum is the server method that derives
 * that number from the highest one already stored for a company and location. RecNumFull and
 * HeldAge are derived read-only values, and ReceiptHeaderDT reports the mapped entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptHeaderDataRow : Entity
    {
        /// <summary>
        /// This constructor takes the row builder from the data table machinery. New headers are
        /// created through pm.CreateEntity in Create, not with new.
        /// </summary>
        protected ReceiptHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Each descriptor gives the entity type, the column name and its CLR type, followed by
        /// three flags. Id is the only column that sets the second and third flags to true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn CashierUserNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CashierUserName", typeof(string), true, false, false);
        public static readonly EntityColumn ChangeDueEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ChangeDue", typeof(decimal), true, false, false);
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CityStateZip", typeof(string), true, false, false);
        /// <summary>
        /// CompanyCode and LocationId together form the pair that getNextReceiptNum filters on when
        /// it looks for the highest existing number.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CreatedBy", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CustomerName", typeof(string), true, false, false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "EstimateHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn EstimateNum_WkstEntityColumn = new EntityColumn(typeof(ReceiptHeader), "EstimateNum_Wkst", typeof(string), true, false, false);
        public static readonly EntityColumn HasBeenHeldEntityColumn = new EntityColumn(typeof(ReceiptHeader), "HasBeenHeld", typeof(bool), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = new EntityColumn(typeof(ReceiptHeader), "IsTaxInclusive", typeof(bool), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn LoyaltyIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "LoyaltyId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes1", typeof(string), true, false, false);
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes2", typeof(string), true, false, false);
        public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes3", typeof(string), true, false, false);
        public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes4", typeof(string), true, false, false);
        public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(ReceiptHeader), "NotesLong", typeof(string), true, false, false);
        public static readonly EntityColumn OrigRecIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "OrigRecId", typeof(long), true, false, false);
        public static readonly EntityColumn OrigSoIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "OrigSoId", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptDateTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptDiscAmt", typeof(decimal), true, false, false);
        /// <summary>
        /// ReceiptDiscLine is the only int column, and its property casts to int?. Unboxing needs
        /// the exact stored type, so the descriptor type and the property cast must change
        /// together.
        /// </summary>
        public static readonly EntityColumn ReceiptDiscLineEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptDiscLine", typeof(int), true, false, false);
        /// <summary>
        /// ReceiptNum, SubTotalAdj, Total and TotalDiscounts share Id's false first flag. These
        /// five columns are exactly the ones whose properties below are non-nullable.
        /// </summary>
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptNum", typeof(long), false, false, false);
        public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptNumFull", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptType", typeof(long), true, false, false);
        public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SaleCouponId", typeof(long), true, false, false);
        public static readonly EntityColumn SaleCouponNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SaleCouponName", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SubTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn SubTotalAdjEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SubTotalAdj", typeof(decimal), false, false, false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Tax", typeof(decimal), true, false, false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TaxGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn TenderAmountEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TenderAmount", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Total", typeof(decimal), false, false, false);
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalDiscounts", typeof(decimal), false, false, false);
        public static readonly EntityColumn TotalItemCountEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalItemCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalRecQtyEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalRecQty", typeof(decimal), true, false, false);
        /// <summary>
        /// VoidBy, VoidReason and VoidTime are plain nullable columns, and nothing in this file
        /// assigns them.
        /// </summary>
        public static readonly EntityColumn VoidByEntityColumn = new EntityColumn(typeof(ReceiptHeader), "VoidBy", typeof(long), true, false, false);
        public static readonly EntityColumn VoidReasonEntityColumn = new EntityColumn(typeof(ReceiptHeader), "VoidReason", typeof(string), true, false, false);
        public static readonly EntityColumn VoidTimeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "VoidTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "WkstName", typeof(string), true, false, false);
        /// <summary>
        /// Nullable columns are cast straight to their nullable type, so an unset value reads as
        /// null. The five non-nullable properties instead turn null into 0L or 0m before casting,
        /// because unboxing null to a value type would throw.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string CashierUserName { get { return (string)GetColumnValue(CashierUserNameEntityColumn); } set { SetColumnValue(CashierUserNameEntityColumn, value); } }
        public virtual decimal? ChangeDue { get { return (decimal?)GetColumnValue(ChangeDueEntityColumn); } set { SetColumnValue(ChangeDueEntityColumn, value); } }
        public virtual string CityStateZip { get { return (string)GetColumnValue(CityStateZipEntityColumn); } set { SetColumnValue(CityStateZipEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CreatedBy { get { return (long?)GetColumnValue(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerName { get { return (string)GetColumnValue(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return (long?)GetColumnValue(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual string EstimateNum_Wkst { get { return (string)GetColumnValue(EstimateNum_WkstEntityColumn); } set { SetColumnValue(EstimateNum_WkstEntityColumn, value); } }
        public virtual bool? HasBeenHeld { get { return (bool?)GetColumnValue(HasBeenHeldEntityColumn); } set { SetColumnValue(HasBeenHeldEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool? IsTaxInclusive { get { return (bool?)GetColumnValue(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? LoyaltyId { get { return (long?)GetColumnValue(LoyaltyIdEntityColumn); } set { SetColumnValue(LoyaltyIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes1 { get { return (string)GetColumnValue(Notes1EntityColumn); } set { SetColumnValue(Notes1EntityColumn, value); } }
        public virtual string Notes2 { get { return (string)GetColumnValue(Notes2EntityColumn); } set { SetColumnValue(Notes2EntityColumn, value); } }
        public virtual string Notes3 { get { return (string)GetColumnValue(Notes3EntityColumn); } set { SetColumnValue(Notes3EntityColumn, value); } }
        public virtual string Notes4 { get { return (string)GetColumnValue(Notes4EntityColumn); } set { SetColumnValue(Notes4EntityColumn, value); } }
        public virtual string NotesLong { get { return (string)GetColumnValue(NotesLongEntityColumn); } set { SetColumnValue(NotesLongEntityColumn, value); } }
        public virtual long? OrigRecId { get { return (long?)GetColumnValue(OrigRecIdEntityColumn); } set { SetColumnValue(OrigRecIdEntityColumn, value); } }
        public virtual long? OrigSoId { get { return (long?)GetColumnValue(OrigSoIdEntityColumn); } set { SetColumnValue(OrigSoIdEntityColumn, value); } }
        public virtual DateTime? ReceiptDateTime { get { return (DateTime?)GetColumnValue(ReceiptDateTimeEntityColumn); } set { SetColumnValue(ReceiptDateTimeEntityColumn, value); } }
        public virtual decimal? ReceiptDiscAmt { get { return (decimal?)GetColumnValue(ReceiptDiscAmtEntityColumn); } set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); } }
        public virtual int? ReceiptDiscLine { get { return (int?)GetColumnValue(ReceiptDiscLineEntityColumn); } set { SetColumnValue(ReceiptDiscLineEntityColumn, value); } }
        /// <summary>
        /// ReceiptNum reads 0 until a number is stored. Create always sets it from its non-nullable
        /// receiptNum argument.
        /// </summary>
        public virtual long ReceiptNum { get { return (long)(GetColumnValue(ReceiptNumEntityColumn) ?? 0L); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual string ReceiptNumFull { get { return (string)GetColumnValue(ReceiptNumFullEntityColumn); } set { SetColumnValue(ReceiptNumFullEntityColumn, value); } }
        public virtual long? ReceiptType { get { return (long?)GetColumnValue(ReceiptTypeEntityColumn); } set { SetColumnValue(ReceiptTypeEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return (long?)GetColumnValue(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual string SaleCouponName { get { return (string)GetColumnValue(SaleCouponNameEntityColumn); } set { SetColumnValue(SaleCouponNameEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal? SubTotal { get { return (decimal?)GetColumnValue(SubTotalEntityColumn); } set { SetColumnValue(SubTotalEntityColumn, value); } }
        /// <summary>
        /// SubTotalAdj, Total and TotalDiscounts read as 0m when their columns are null, so these
        /// getters cannot tell an unset amount from a real zero.
        /// </summary>
        public virtual decimal SubTotalAdj { get { return (decimal)(GetColumnValue(SubTotalAdjEntityColumn) ?? 0m); } set { SetColumnValue(SubTotalAdjEntityColumn, value); } }
        public virtual decimal? Tax { get { return (decimal?)GetColumnValue(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual decimal? TenderAmount { get { return (decimal?)GetColumnValue(TenderAmountEntityColumn); } set { SetColumnValue(TenderAmountEntityColumn, value); } }
        /// <summary>
        /// Total is not computed here from SubTotal, Tax or the discounts. It holds whatever value
        /// was last assigned.
        /// </summary>
        public virtual decimal Total { get { return (decimal)(GetColumnValue(TotalEntityColumn) ?? 0m); } set { SetColumnValue(TotalEntityColumn, value); } }
        public virtual decimal TotalDiscounts { get { return (decimal)(GetColumnValue(TotalDiscountsEntityColumn) ?? 0m); } set { SetColumnValue(TotalDiscountsEntityColumn, value); } }
        public virtual decimal? TotalItemCount { get { return (decimal?)GetColumnValue(TotalItemCountEntityColumn); } set { SetColumnValue(TotalItemCountEntityColumn, value); } }
        public virtual decimal? TotalRecQty { get { return (decimal?)GetColumnValue(TotalRecQtyEntityColumn); } set { SetColumnValue(TotalRecQtyEntityColumn, value); } }
        public virtual long? VoidBy { get { return (long?)GetColumnValue(VoidByEntityColumn); } set { SetColumnValue(VoidByEntityColumn, value); } }
        public virtual string VoidReason { get { return (string)GetColumnValue(VoidReasonEntityColumn); } set { SetColumnValue(VoidReasonEntityColumn, value); } }
        public virtual DateTime? VoidTime { get { return (DateTime?)GetColumnValue(VoidTimeEntityColumn); } set { SetColumnValue(VoidTimeEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// Customer, CompanyLocation and SOHeader are read-only parent lookups that call GetParent
        /// with their named relation on every read.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_ReceiptHeader); } }
        /// <summary>
        /// Unlike the other parent lookups, this one has a setter. Setting it writes only
        /// CreatedBy, taken from the employee's EmployeeId, and assigning null clears CreatedBy.
        /// </summary>
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptHeader); } set { CreatedBy = value == null ? null : (long?)value.EmployeeId; } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptHeader); } }
        public virtual SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_ReceiptHeader); } }
        /// <summary>
        /// ReceiptHeader and ReceiptHeaders are the two ends of the same
        /// ReceiptHeader_ReceiptHeader relation. Through them a header can reach one parent header
        /// and list the headers that point back to it.
        /// </summary>
        public virtual ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptHeader); } }
        public virtual ReadOnlyEntityList<ReceiptHeader> ReceiptHeaders { get { return GetChildren<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptHeader); } }
        /// <summary>
        /// Child collections come back as ReadOnlyEntityList, so these lists cannot be edited
        /// directly.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptDetail> ReceiptDetails { get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptHeader_ReceiptDetail); } }
        public virtual ReadOnlyEntityList<ReceiptTender> ReceiptTenders { get { return GetChildren<ReceiptTender>(EntityRelations.ReceiptHeader_ReceiptTender); } }
        public virtual ReadOnlyEntityList<ReceiptStaff> ReceiptStaffs { get { return GetChildren<ReceiptStaff>(EntityRelations.ReceiptHeader_ReceiptStaff); } }
    }

    public partial class ReceiptHeader : ReceiptHeaderDataRow
    {
        public ReceiptHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a new header in the given manager. The caller chooses receiptNum beforehand, for
        /// example from getNextReceiptNum, and it is stored as given with no uniqueness check here.
        /// </summary>
        public static ReceiptHeader Create(PersistenceManager pm, long? companyCode, string locationId, long receiptNum, long receiptType, long? employeeId)
        {
            var e = pm.CreateEntity<ReceiptHeader>();
            // The Id is generated before the columns are filled and before AddToManager, so the
            // header already carries its key when it joins the manager.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.LocationId = locationId;
            e.ReceiptNum = receiptNum;
            e.ReceiptType = receiptType;
            // The employeeId argument goes into CreatedBy, the same column the Employee setter
            // writes.
            e.CreatedBy = employeeId;
            // ReceiptDateTime and ModifyDate each call DateTime.Now separately, so both are local
            // times and may differ by a few ticks. HeldAge measures from ReceiptDateTime.
            e.ReceiptDateTime = DateTime.Now;
            // A new header starts with HasBeenHeld set to false, not null. Create leaves every
            // total, tax, tender, note and void column unassigned.
            e.HasBeenHeld = false;
            e.ModifyDate = DateTime.Now;
            // AddToManager runs last, after every column is set, and the attached header is
            // returned.
            e.AddToManager();
            return e;
        }

        // server method: args { companyCode, locationId } -> cReceiptNum with the next receipt number of that store
        public static object getNextReceiptNum(System.Security.Principal.IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // The SQL takes the largest ReceiptNum among rows matching the given CompanyCode and
            // LocationId, so numbering runs separately for each company and location pair and two
            // stores can hold the same ReceiptNum. ModelSql.NextDocNum binds args to @CompanyCode
            // and @LocationId and turns that maximum into the next number.
            return ModelSql.NextDocNum(pm, "SELECT MAX(ReceiptNum) FROM ReceiptHeader WHERE CompanyCode = @CompanyCode AND LocationId = @LocationId", args);
        }

        /// <summary>
        /// Read-only alias that returns ReceiptNumFull unchanged, including null when that column
        /// is unset.
        /// </summary>
        public string RecNumFull { get { return ReceiptNumFull; } }
        /// <summary>
        /// Counts whole days since ReceiptDateTime using TimeSpan.Days, which drops the partial
        /// day. A receipt stamped at 9:00 two days ago and read at 8:00 today is 1 day 23 hours
        /// old, so it gives 1. A null ReceiptDateTime gives 0. A ReceiptDateTime later than now
        /// gives zero or a negative count, for example -1 for 1.5 days ahead.
        /// </summary>
        public int HeldAge { get { return ReceiptDateTime.HasValue ? (DateTime.Now - ReceiptDateTime.Value).Days : 0; } }
    }

    /// <summary>
    /// Static helper whose only member reports the entity type for receipt headers.
    /// </summary>
    public static class ReceiptHeaderDT
    {
        /// <summary>
        /// Returns typeof(ReceiptHeader), the concrete class, not the ReceiptHeaderDataRow base.
        /// </summary>
        public static Type GetMapping() { return typeof(ReceiptHeader); }
    }
}
