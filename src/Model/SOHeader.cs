/*
 * Maps a sales order header and derives two values from it. SOHeaderDataRow declares every column
 * as a static EntityColumn, with a typed property over GetColumnValue and SetColumnValue. It also
 * gives lookups for the customer, employee, company location, InvGroup and address parents, and
 * for the detail, payment, purchase order and transfer children. SOHeader.Create starts a new
 * order inside a PersistenceManager without setting its number. getNextDocNum is a separate call
 * that runs a MAX query per company and location through ModelSql.NextDocNum. TotalDue and
 * CustomerPhone are computed on each read from the stored total, the deposits and the Customer
 * parent.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SOHeaderDataRow : Entity
    {
        protected SOHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here with its last two flags set, and its getter turns an unset
        /// value into 0. In this class the first flag is false only for Id, pullInStock, SoDiscAmt,
        /// SubTotalAdj, TotalDeposits and UseReserved. Those are the properties that are
        /// non-nullable, with a 0 or false fallback.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn BillToAddressIdEntityColumn = new EntityColumn(typeof(SOHeader), "BillToAddressId", typeof(long), true, false, false);
        public static readonly EntityColumn CashierIdEntityColumn = new EntityColumn(typeof(SOHeader), "CashierId", typeof(long), true, false, false);
        public static readonly EntityColumn CashierUsernameEntityColumn = new EntityColumn(typeof(SOHeader), "CashierUsername", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SOHeader), "CreateDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn CustNotesEntityColumn = new EntityColumn(typeof(SOHeader), "CustNotes", typeof(string), true, false, false);
        /// <summary>
        /// The customer's name and address are stored as columns on the order itself. Nothing in
        /// this class copies them from or to the Customer parent.
        /// </summary>
        public static readonly EntityColumn CustomerAddress1EntityColumn = new EntityColumn(typeof(SOHeader), "CustomerAddress1", typeof(string), true, false, false);
        public static readonly EntityColumn CustomerAddress2EntityColumn = new EntityColumn(typeof(SOHeader), "CustomerAddress2", typeof(string), true, false, false);
        public static readonly EntityColumn CustomerCityStateZipEntityColumn = new EntityColumn(typeof(SOHeader), "CustomerCityStateZip", typeof(string), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(SOHeader), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(SOHeader), "CustomerName", typeof(string), true, false, false);
        public static readonly EntityColumn CustTermsEntityColumn = new EntityColumn(typeof(SOHeader), "CustTerms", typeof(string), true, false, false);
        /// <summary>
        /// The yes/no columns from here down are nullable, except pullInStock and UseReserved, so
        /// each one reads true, false or null. A test such as DropShip == true treats null the same
        /// as false.
        /// </summary>
        public static readonly EntityColumn DropShipEntityColumn = new EntityColumn(typeof(SOHeader), "DropShip", typeof(bool), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SOHeader), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeUsernameEntityColumn = new EntityColumn(typeof(SOHeader), "EmployeeUsername", typeof(string), true, false, false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(SOHeader), "EstimateHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn FillThroughPOEntityColumn = new EntityColumn(typeof(SOHeader), "FillThroughPO", typeof(bool), true, false, false);
        public static readonly EntityColumn inStockEntityColumn = new EntityColumn(typeof(SOHeader), "inStock", typeof(bool), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SOHeader), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(SOHeader), "InvGroupName", typeof(string), true, false, false);
        public static readonly EntityColumn isFilledEntityColumn = new EntityColumn(typeof(SOHeader), "isFilled", typeof(bool), true, false, false);
        public static readonly EntityColumn IsInvoiceEntityColumn = new EntityColumn(typeof(SOHeader), "IsInvoice", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = new EntityColumn(typeof(SOHeader), "IsTaxInclusive", typeof(bool), true, false, false);
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(SOHeader), "IsVoided", typeof(bool), true, false, false);
        /// <summary>
        /// LocationId is a string, unlike the long ids beside it. getNextDocNum filters on it
        /// together with CompanyCode.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOHeader), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SOHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(SOHeader), "Notes1", typeof(string), true, false, false);
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(SOHeader), "Notes2", typeof(string), true, false, false);
        public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(SOHeader), "Notes3", typeof(string), true, false, false);
        public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(SOHeader), "Notes4", typeof(string), true, false, false);
        /// <summary>
        /// Notes1 to Notes4, NotesLong and CustNotes are independent string columns, and no length
        /// limit is declared here.
        /// </summary>
        public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(SOHeader), "NotesLong", typeof(string), true, false, false);
        public static readonly EntityColumn OrderCompleteEntityColumn = new EntityColumn(typeof(SOHeader), "OrderComplete", typeof(bool), true, false, false);
        public static readonly EntityColumn OrderCompleteDateEntityColumn = new EntityColumn(typeof(SOHeader), "OrderCompleteDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(SOHeader), "OrderDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OrderDueDateEntityColumn = new EntityColumn(typeof(SOHeader), "OrderDueDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// pullInStock and UseReserved read as false when unset, so a new order made by Create has
        /// both turned off.
        /// </summary>
        public static readonly EntityColumn pullInStockEntityColumn = new EntityColumn(typeof(SOHeader), "pullInStock", typeof(bool), false, false, false);
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(SOHeader), "ReceiptDiscAmt", typeof(decimal), true, false, false);
        public static readonly EntityColumn RequestFillEntityColumn = new EntityColumn(typeof(SOHeader), "RequestFill", typeof(bool), true, false, false);
        public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(SOHeader), "SaleCouponId", typeof(long), true, false, false);
        public static readonly EntityColumn SaleCouponNameEntityColumn = new EntityColumn(typeof(SOHeader), "SaleCouponName", typeof(string), true, false, false);
        /// <summary>
        /// The three shipping reference columns are plain strings, and nothing in this class fills
        /// or reads them.
        /// </summary>
        public static readonly EntityColumn ShipStationRefIdEntityColumn = new EntityColumn(typeof(SOHeader), "ShipStationRefId", typeof(string), true, false, false);
        public static readonly EntityColumn ShipStationTrackingNumEntityColumn = new EntityColumn(typeof(SOHeader), "ShipStationTrackingNum", typeof(string), true, false, false);
        public static readonly EntityColumn ShipStationUrlEntityColumn = new EntityColumn(typeof(SOHeader), "ShipStationUrl", typeof(string), true, false, false);
        public static readonly EntityColumn ShipToAddressIdEntityColumn = new EntityColumn(typeof(SOHeader), "ShipToAddressId", typeof(long), true, false, false);
        public static readonly EntityColumn ShipToCustomerEntityColumn = new EntityColumn(typeof(SOHeader), "ShipToCustomer", typeof(bool), true, false, false);
        /// <summary>
        /// SoDiscAmt, SubTotalAdj and TotalDeposits read as 0 when unset, while ReceiptDiscAmt,
        /// SubTotal, Tax and Total read as null. TotalDue relies on TotalDeposits never being null.
        /// </summary>
        public static readonly EntityColumn SoDiscAmtEntityColumn = new EntityColumn(typeof(SOHeader), "SoDiscAmt", typeof(decimal), false, false, false);
        /// <summary>
        /// SONum holds the numeric order number and SoNumFull a string form. Nothing here keeps the
        /// two in step, and Create sets neither.
        /// </summary>
        public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(SOHeader), "SONum", typeof(long), true, false, false);
        public static readonly EntityColumn SoNumFullEntityColumn = new EntityColumn(typeof(SOHeader), "SoNumFull", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(SOHeader), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(SOHeader), "SubTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn SubTotalAdjEntityColumn = new EntityColumn(typeof(SOHeader), "SubTotalAdj", typeof(decimal), false, false, false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SOHeader), "Tax", typeof(decimal), true, false, false);
        /// <summary>
        /// Tax is a stored amount, and nothing in this class computes it from TaxGroupId or
        /// IsTaxInclusive.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(SOHeader), "TaxGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(SOHeader), "Total", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalDepositsEntityColumn = new EntityColumn(typeof(SOHeader), "TotalDeposits", typeof(decimal), false, false, false);
        public static readonly EntityColumn UseReservedEntityColumn = new EntityColumn(typeof(SOHeader), "UseReserved", typeof(bool), false, false, false);
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(SOHeader), "VendorId", typeof(long), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(SOHeader), "WkstName", typeof(string), true, false, false);
        public static readonly EntityColumn WorkstationEntityColumn = new EntityColumn(typeof(SOHeader), "Workstation", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? BillToAddressId { get { return (long?)GetColumnValue(BillToAddressIdEntityColumn); } set { SetColumnValue(BillToAddressIdEntityColumn, value); } }
        public virtual long? CashierId { get { return (long?)GetColumnValue(CashierIdEntityColumn); } set { SetColumnValue(CashierIdEntityColumn, value); } }
        public virtual string CashierUsername { get { return (string)GetColumnValue(CashierUsernameEntityColumn); } set { SetColumnValue(CashierUsernameEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? CreateDate { get { return (DateTime?)GetColumnValue(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual string CustNotes { get { return (string)GetColumnValue(CustNotesEntityColumn); } set { SetColumnValue(CustNotesEntityColumn, value); } }
        public virtual string CustomerAddress1 { get { return (string)GetColumnValue(CustomerAddress1EntityColumn); } set { SetColumnValue(CustomerAddress1EntityColumn, value); } }
        public virtual string CustomerAddress2 { get { return (string)GetColumnValue(CustomerAddress2EntityColumn); } set { SetColumnValue(CustomerAddress2EntityColumn, value); } }
        public virtual string CustomerCityStateZip { get { return (string)GetColumnValue(CustomerCityStateZipEntityColumn); } set { SetColumnValue(CustomerCityStateZipEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerName { get { return (string)GetColumnValue(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual string CustTerms { get { return (string)GetColumnValue(CustTermsEntityColumn); } set { SetColumnValue(CustTermsEntityColumn, value); } }
        public virtual bool? DropShip { get { return (bool?)GetColumnValue(DropShipEntityColumn); } set { SetColumnValue(DropShipEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string EmployeeUsername { get { return (string)GetColumnValue(EmployeeUsernameEntityColumn); } set { SetColumnValue(EmployeeUsernameEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return (long?)GetColumnValue(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual bool? FillThroughPO { get { return (bool?)GetColumnValue(FillThroughPOEntityColumn); } set { SetColumnValue(FillThroughPOEntityColumn, value); } }
        public virtual bool? inStock { get { return (bool?)GetColumnValue(inStockEntityColumn); } set { SetColumnValue(inStockEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string InvGroupName { get { return (string)GetColumnValue(InvGroupNameEntityColumn); } set { SetColumnValue(InvGroupNameEntityColumn, value); } }
        public virtual bool? isFilled { get { return (bool?)GetColumnValue(isFilledEntityColumn); } set { SetColumnValue(isFilledEntityColumn, value); } }
        public virtual bool? IsInvoice { get { return (bool?)GetColumnValue(IsInvoiceEntityColumn); } set { SetColumnValue(IsInvoiceEntityColumn, value); } }
        public virtual bool? IsTaxInclusive { get { return (bool?)GetColumnValue(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual bool? IsVoided { get { return (bool?)GetColumnValue(IsVoidedEntityColumn); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes1 { get { return (string)GetColumnValue(Notes1EntityColumn); } set { SetColumnValue(Notes1EntityColumn, value); } }
        public virtual string Notes2 { get { return (string)GetColumnValue(Notes2EntityColumn); } set { SetColumnValue(Notes2EntityColumn, value); } }
        public virtual string Notes3 { get { return (string)GetColumnValue(Notes3EntityColumn); } set { SetColumnValue(Notes3EntityColumn, value); } }
        public virtual string Notes4 { get { return (string)GetColumnValue(Notes4EntityColumn); } set { SetColumnValue(Notes4EntityColumn, value); } }
        public virtual string NotesLong { get { return (string)GetColumnValue(NotesLongEntityColumn); } set { SetColumnValue(NotesLongEntityColumn, value); } }
        public virtual bool? OrderComplete { get { return (bool?)GetColumnValue(OrderCompleteEntityColumn); } set { SetColumnValue(OrderCompleteEntityColumn, value); } }
        public virtual DateTime? OrderCompleteDate { get { return (DateTime?)GetColumnValue(OrderCompleteDateEntityColumn); } set { SetColumnValue(OrderCompleteDateEntityColumn, value); } }
        public virtual DateTime? OrderDate { get { return (DateTime?)GetColumnValue(OrderDateEntityColumn); } set { SetColumnValue(OrderDateEntityColumn, value); } }
        public virtual DateTime? OrderDueDate { get { return (DateTime?)GetColumnValue(OrderDueDateEntityColumn); } set { SetColumnValue(OrderDueDateEntityColumn, value); } }
        public virtual bool pullInStock { get { return (bool)(GetColumnValue(pullInStockEntityColumn) ?? false); } set { SetColumnValue(pullInStockEntityColumn, value); } }
        public virtual decimal? ReceiptDiscAmt { get { return (decimal?)GetColumnValue(ReceiptDiscAmtEntityColumn); } set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); } }
        public virtual bool? RequestFill { get { return (bool?)GetColumnValue(RequestFillEntityColumn); } set { SetColumnValue(RequestFillEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return (long?)GetColumnValue(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual string SaleCouponName { get { return (string)GetColumnValue(SaleCouponNameEntityColumn); } set { SetColumnValue(SaleCouponNameEntityColumn, value); } }
        public virtual string ShipStationRefId { get { return (string)GetColumnValue(ShipStationRefIdEntityColumn); } set { SetColumnValue(ShipStationRefIdEntityColumn, value); } }
        public virtual string ShipStationTrackingNum { get { return (string)GetColumnValue(ShipStationTrackingNumEntityColumn); } set { SetColumnValue(ShipStationTrackingNumEntityColumn, value); } }
        public virtual string ShipStationUrl { get { return (string)GetColumnValue(ShipStationUrlEntityColumn); } set { SetColumnValue(ShipStationUrlEntityColumn, value); } }
        public virtual long? ShipToAddressId { get { return (long?)GetColumnValue(ShipToAddressIdEntityColumn); } set { SetColumnValue(ShipToAddressIdEntityColumn, value); } }
        public virtual bool? ShipToCustomer { get { return (bool?)GetColumnValue(ShipToCustomerEntityColumn); } set { SetColumnValue(ShipToCustomerEntityColumn, value); } }
        public virtual decimal SoDiscAmt { get { return (decimal)(GetColumnValue(SoDiscAmtEntityColumn) ?? 0m); } set { SetColumnValue(SoDiscAmtEntityColumn, value); } }
        public virtual long? SONum { get { return (long?)GetColumnValue(SONumEntityColumn); } set { SetColumnValue(SONumEntityColumn, value); } }
        public virtual string SoNumFull { get { return (string)GetColumnValue(SoNumFullEntityColumn); } set { SetColumnValue(SoNumFullEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal? SubTotal { get { return (decimal?)GetColumnValue(SubTotalEntityColumn); } set { SetColumnValue(SubTotalEntityColumn, value); } }
        public virtual decimal SubTotalAdj { get { return (decimal)(GetColumnValue(SubTotalAdjEntityColumn) ?? 0m); } set { SetColumnValue(SubTotalAdjEntityColumn, value); } }
        public virtual decimal? Tax { get { return (decimal?)GetColumnValue(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual decimal? Total { get { return (decimal?)GetColumnValue(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        public virtual decimal TotalDeposits { get { return (decimal)(GetColumnValue(TotalDepositsEntityColumn) ?? 0m); } set { SetColumnValue(TotalDepositsEntityColumn, value); } }
        public virtual bool UseReserved { get { return (bool)(GetColumnValue(UseReservedEntityColumn) ?? false); } set { SetColumnValue(UseReservedEntityColumn, value); } }
        public virtual long? VendorId { get { return (long?)GetColumnValue(VendorIdEntityColumn); } set { SetColumnValue(VendorIdEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        public virtual string Workstation { get { return (string)GetColumnValue(WorkstationEntityColumn); } set { SetColumnValue(WorkstationEntityColumn, value); } }
        /// <summary>
        /// Customer is the only relation property here with a setter. Assigning an entity writes
        /// its CustomerCode into this row's CustomerCode column, and assigning null clears it. The
        /// getter still reads through the relation.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_SOHeader); } set { CustomerCode = value == null ? null : (long?)value.CustomerCode; } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_SOHeader); } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_SOHeader); } }
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_SOHeader); } }
        public virtual Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_SOHeader); } }
        /// <summary>
        /// The four child lists are fetched through their relations on each read and come back as
        /// ReadOnlyEntityList instances.
        /// </summary>
        public virtual ReadOnlyEntityList<SODetail> SODetails { get { return GetChildren<SODetail>(EntityRelations.SOHeader_SODetail); } }
        public virtual ReadOnlyEntityList<SOPayment> SOPayments { get { return GetChildren<SOPayment>(EntityRelations.SOHeader_SOPayment); } }
        public virtual ReadOnlyEntityList<POHeader> POHeaders { get { return GetChildren<POHeader>(EntityRelations.SOHeader_POHeader); } }
        public virtual ReadOnlyEntityList<TransferHeader> TransferHeaders { get { return GetChildren<TransferHeader>(EntityRelations.SOHeader_TransferHeader); } }
    }

    public partial class SOHeader : SOHeaderDataRow
    {
        public SOHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Creates the entity and generates its Id. It then stores the company, employee, InvGroup
        /// and location passed in, and stamps OrderDate, CreateDate and ModifyDate before
        /// AddToManager attaches it. The number, customer, totals and flags are left unset, so
        /// Total reads null and TotalDue starts at 0.
        /// </summary>
        public static SOHeader Create(PersistenceManager pm, long? companyCode, long? employeeId, long? invGroupId, string locationId)
        {
            var e = pm.CreateEntity<SOHeader>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.EmployeeId = employeeId;
            e.InvGroupId = invGroupId;
            e.LocationId = locationId;
            // The three dates come from three separate reads of local time, so they can differ by
            // a few ticks.
            e.OrderDate = DateTime.Now;
            e.CreateDate = DateTime.Now;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }

        // server method: args { companyCode, locationId } -> cReceiptNum with the next sales order number of that store
        public static object getNextDocNum(System.Security.Principal.IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // The query picks the highest SONum among the headers of one company and location, and
            // SQL MAX gives NULL when there are none. ModelSql.NextDocNum decides how that becomes
            // the next number and how the args are bound to @CompanyCode and @LocationId. Because
            // numbering runs per location, two locations of one company can hold the same SONum.
            return ModelSql.NextDocNum(pm, "SELECT MAX(SONum) FROM SOHeader WHERE CompanyCode = @CompanyCode AND LocationId = @LocationId", args);
        }

        /// <summary>
        /// Subtracts the deposits from the total, counting an unset Total as 0. For example, Total
        /// 120.00 and TotalDeposits 45.50 give 74.50. With Total null and 20.00 deposited, it gives
        /// -20.00, and a result below zero is returned as it is.
        /// </summary>
        public decimal TotalDue { get { return (Total ?? 0) - TotalDeposits; } }
        /// <summary>
        /// Reads the phone from the Customer parent on each call. It is not a column of this row
        /// and has no setter.
        /// </summary>
        public string CustomerPhone { get { return Customer.Phone; } }
    }

    public static class SOHeaderDT
    {
        public static Type GetMapping() { return typeof(SOHeader); }
    }
}
