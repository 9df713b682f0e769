/*
 * Maps a service header row onto an IdeaBlade Entity and builds display and money figures on top
 * of it. The abstract DataRow class declares one static EntityColumn per column, with a property
 * reading or writing it through GetColumnValue and SetColumnValue. It also declares seven parent
 * lookups, such as Customer, Employee and ServiceObject, and four child lists: details, tenders,
 * works and intakes. Create makes a new header in a PersistenceManager with ids, location, number
 * and start time filled in. The remaining properties read through parents and children on each
 * access, so TotalDue and ServicesComplete come from what GetChildren returns at that moment
 * rather than from stored values.
 */
using System;
using IdeaBlade.Persistence;
using System.Linq;

namespace Model
{
    public abstract partial class ServiceHeaderDataRow : Entity
    {
        protected ServiceHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column with the false, true, true flags and the only non-nullable column
        /// property; every other column here is nullable.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(ServiceHeader), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(ServiceHeader), "CityStateZip", typeof(string), true, false, false);
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceHeader), "Comments", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// CompleteDate and the other status dates and flags are left to callers. Among them,
        /// Create sets only StartDate and ModifyDate.
        /// </summary>
        public static readonly EntityColumn CompleteDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "CompleteDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeUserNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "EmployeeUserName", typeof(string), true, false, false);
        public static readonly EntityColumn EstCompleteDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "EstCompleteDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "EstimateHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "InvGroupId", typeof(long), true, false, false);
        /// <summary>
        /// IsComplete, IsPoGenerated, IsTaxInclusive and IsVoided are all nullable, so an unset
        /// flag reads as null rather than false.
        /// </summary>
        public static readonly EntityColumn IsCompleteEntityColumn = new EntityColumn(typeof(ServiceHeader), "IsComplete", typeof(bool), true, false, false);
        public static readonly EntityColumn IsPoGeneratedEntityColumn = new EntityColumn(typeof(ServiceHeader), "IsPoGenerated", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = new EntityColumn(typeof(ServiceHeader), "IsTaxInclusive", typeof(bool), true, false, false);
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(ServiceHeader), "IsVoided", typeof(bool), true, false, false);
        /// <summary>
        /// LocationId is a string column, and Create stores its locationId argument as given.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// PriorityLevel is the only int column, and its range is not checked here.
        /// </summary>
        public static readonly EntityColumn PriorityLevelEntityColumn = new EntityColumn(typeof(ServiceHeader), "PriorityLevel", typeof(int), true, false, false);
        /// <summary>
        /// ReceiptDiscAmt is subtracted from SubTotalActual in SubTotalActualAdj.
        /// </summary>
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(ServiceHeader), "ReceiptDiscAmt", typeof(decimal), true, false, false);
        public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "SaleCouponId", typeof(long), true, false, false);
        /// <summary>
        /// ServiceNum is a required argument of Create; ServiceNum_Wkst is a separate string column
        /// that Create leaves unset.
        /// </summary>
        public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceNum", typeof(long), true, false, false);
        public static readonly EntityColumn ServiceNum_WkstEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceNum_Wkst", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceObjectId", typeof(long), true, false, false);
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "StartDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(ServiceHeader), "Status", typeof(string), true, false, false);
        public static readonly EntityColumn StatusModifyDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "StatusModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "StoreName", typeof(string), true, false, false);
        /// <summary>
        /// The actual and estimate subtotal, tax and total columns are stored values; nothing in
        /// this class recomputes them from the detail lines.
        /// </summary>
        public static readonly EntityColumn SubTotalActualEntityColumn = new EntityColumn(typeof(ServiceHeader), "SubTotalActual", typeof(decimal), true, false, false);
        public static readonly EntityColumn SubTotalEstimateEntityColumn = new EntityColumn(typeof(ServiceHeader), "SubTotalEstimate", typeof(decimal), true, false, false);
        public static readonly EntityColumn TaxActualEntityColumn = new EntityColumn(typeof(ServiceHeader), "TaxActual", typeof(decimal), true, false, false);
        public static readonly EntityColumn TaxEstimateEntityColumn = new EntityColumn(typeof(ServiceHeader), "TaxEstimate", typeof(decimal), true, false, false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "TaxGroupId", typeof(long), true, false, false);
        /// <summary>
        /// TechnicianCode is a plain column; TechnicianUsername reads through a second Employee
        /// relation and does not use this property directly.
        /// </summary>
        public static readonly EntityColumn TechnicianCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "TechnicianCode", typeof(long), true, false, false);
        /// <summary>
        /// TotalActual feeds TotalDue, with null counted as zero.
        /// </summary>
        public static readonly EntityColumn TotalActualEntityColumn = new EntityColumn(typeof(ServiceHeader), "TotalActual", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalEstimateEntityColumn = new EntityColumn(typeof(ServiceHeader), "TotalEstimate", typeof(decimal), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "WkstName", typeof(string), true, false, false);
        /// <summary>
        /// A null Id reads as 0 instead of failing the unboxing cast.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string CityStateZip { get { return (string)GetColumnValue(CityStateZipEntityColumn); } set { SetColumnValue(CityStateZipEntityColumn, value); } }
        public virtual string Comments { get { return (string)GetColumnValue(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? CompleteDate { get { return (DateTime?)GetColumnValue(CompleteDateEntityColumn); } set { SetColumnValue(CompleteDateEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// EmployeeUserName is a stored column, separate from EmployeeName, which reads the name
        /// from the Employee parent.
        /// </summary>
        public virtual string EmployeeUserName { get { return (string)GetColumnValue(EmployeeUserNameEntityColumn); } set { SetColumnValue(EmployeeUserNameEntityColumn, value); } }
        public virtual DateTime? EstCompleteDate { get { return (DateTime?)GetColumnValue(EstCompleteDateEntityColumn); } set { SetColumnValue(EstCompleteDateEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return (long?)GetColumnValue(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool? IsComplete { get { return (bool?)GetColumnValue(IsCompleteEntityColumn); } set { SetColumnValue(IsCompleteEntityColumn, value); } }
        public virtual bool? IsPoGenerated { get { return (bool?)GetColumnValue(IsPoGeneratedEntityColumn); } set { SetColumnValue(IsPoGeneratedEntityColumn, value); } }
        public virtual bool? IsTaxInclusive { get { return (bool?)GetColumnValue(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual bool? IsVoided { get { return (bool?)GetColumnValue(IsVoidedEntityColumn); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual int? PriorityLevel { get { return (int?)GetColumnValue(PriorityLevelEntityColumn); } set { SetColumnValue(PriorityLevelEntityColumn, value); } }
        public virtual decimal? ReceiptDiscAmt { get { return (decimal?)GetColumnValue(ReceiptDiscAmtEntityColumn); } set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return (long?)GetColumnValue(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual long? ServiceNum { get { return (long?)GetColumnValue(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        public virtual string ServiceNum_Wkst { get { return (string)GetColumnValue(ServiceNum_WkstEntityColumn); } set { SetColumnValue(ServiceNum_WkstEntityColumn, value); } }
        public virtual long? ServiceObjectId { get { return (long?)GetColumnValue(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        public virtual DateTime? StartDate { get { return (DateTime?)GetColumnValue(StartDateEntityColumn); } set { SetColumnValue(StartDateEntityColumn, value); } }
        public virtual string Status { get { return (string)GetColumnValue(StatusEntityColumn); } set { SetColumnValue(StatusEntityColumn, value); } }
        public virtual DateTime? StatusModifyDate { get { return (DateTime?)GetColumnValue(StatusModifyDateEntityColumn); } set { SetColumnValue(StatusModifyDateEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal? SubTotalActual { get { return (decimal?)GetColumnValue(SubTotalActualEntityColumn); } set { SetColumnValue(SubTotalActualEntityColumn, value); } }
        public virtual decimal? SubTotalEstimate { get { return (decimal?)GetColumnValue(SubTotalEstimateEntityColumn); } set { SetColumnValue(SubTotalEstimateEntityColumn, value); } }
        public virtual decimal? TaxActual { get { return (decimal?)GetColumnValue(TaxActualEntityColumn); } set { SetColumnValue(TaxActualEntityColumn, value); } }
        public virtual decimal? TaxEstimate { get { return (decimal?)GetColumnValue(TaxEstimateEntityColumn); } set { SetColumnValue(TaxEstimateEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual long? TechnicianCode { get { return (long?)GetColumnValue(TechnicianCodeEntityColumn); } set { SetColumnValue(TechnicianCodeEntityColumn, value); } }
        public virtual decimal? TotalActual { get { return (decimal?)GetColumnValue(TotalActualEntityColumn); } set { SetColumnValue(TotalActualEntityColumn, value); } }
        public virtual decimal? TotalEstimate { get { return (decimal?)GetColumnValue(TotalEstimateEntityColumn); } set { SetColumnValue(TotalEstimateEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// Parents are looked up by GetParent through their EntityRelations entries on every read;
        /// the derived properties below dereference several of them without a check of their own.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_ServiceHeader); } }
        /// <summary>
        /// Employee uses the Employee_ServiceHeader relation, while TechnicianUsername uses a
        /// different one, Employee_ServiceHeader_1.
        /// </summary>
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader); } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceHeader); } }
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_ServiceHeader); } }
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceHeader); } }
        public virtual EstimateHeader EstimateHeader { get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ServiceHeader); } }
        public virtual ServiceObject ServiceObject { get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_ServiceHeader); } }
        /// <summary>
        /// Each child list is a ReadOnlyEntityList from GetChildren, so children are not added
        /// through it. ServicesComplete, TotalPayments and TotalDue aggregate over these lists.
        /// </summary>
        public virtual ReadOnlyEntityList<ServiceDetail> ServiceDetails { get { return GetChildren<ServiceDetail>(EntityRelations.ServiceHeader_ServiceDetail); } }
        public virtual ReadOnlyEntityList<ServiceTender> ServiceTenders { get { return GetChildren<ServiceTender>(EntityRelations.ServiceHeader_ServiceTender); } }
        public virtual ReadOnlyEntityList<ServiceWork> ServiceWorks { get { return GetChildren<ServiceWork>(EntityRelations.ServiceHeader_ServiceWork); } }
        public virtual ReadOnlyEntityList<ServiceIntake> ServiceIntakes { get { return GetChildren<ServiceIntake>(EntityRelations.ServiceHeader_ServiceIntake); } }
    }

    public partial class ServiceHeader : ServiceHeaderDataRow
    {
        public ServiceHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Creates a header in the given PersistenceManager with a generated Id, the given company,
        /// group, location and service number, and StartDate and ModifyDate at the current local
        /// time. It then attaches the header with AddToManager and returns it; no other column is
        /// set here.
        /// </summary>
        public static ServiceHeader Create(PersistenceManager pm, long? companyCode, long? invGroupId, string locationId, long serviceNum)
        {
            var e = pm.CreateEntity<ServiceHeader>();
            // The key is generated before any field is set and before the entity is attached, so
            // it is already keyed when AddToManager runs.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            // A null invGroupId is stored as 0, so a header made here never has a null InvGroupId.
            // For example, passing null for the group stores InvGroupId 0.
            e.InvGroupId = invGroupId ?? 0;
            e.LocationId = locationId;
            e.ServiceNum = serviceNum;
            // StartDate and ModifyDate come from two separate DateTime.Now reads, so they can
            // differ by a few ticks; both are local time, not UTC.
            e.StartDate = DateTime.Now;
            e.ModifyDate = DateTime.Now;
            // Attaching happens last, after every field is filled in.
            e.AddToManager();
            return e;
        }

        /// <summary>
        /// These display properties read straight through the Customer, Employee and ServiceObject
        /// parents and add no fallback of their own.
        /// </summary>
        public string CustomerLast_FirstName { get { return Customer.Last_FirstName; } }
        public string CustomerPhone { get { return Customer.Phone; } }
        /// <summary>
        /// Returns the start date in the current culture's short date form, or an empty string when
        /// StartDate is null.
        /// </summary>
        public string StartDate_ToShortDate { get { return StartDate.HasValue ? StartDate.Value.ToShortDateString() : ""; } }
        /// <summary>
        /// Reads UserName from the Employee parent, not from the stored EmployeeUserName column.
        /// </summary>
        public string EmployeeName { get { return Employee.UserName; } }
        /// <summary>
        /// Each of the five ItemDescriptor properties passes through to the same-named property of
        /// the ServiceObject parent.
        /// </summary>
        public string ItemDescriptor1 { get { return ServiceObject.ItemDescriptor1; } }
        public string ItemDescriptor2 { get { return ServiceObject.ItemDescriptor2; } }
        public string ItemDescriptor3 { get { return ServiceObject.ItemDescriptor3; } }
        public string ItemDescriptor4 { get { return ServiceObject.ItemDescriptor4; } }
        public string ItemDescriptor5 { get { return ServiceObject.ItemDescriptor5; } }
        /// <summary>
        /// Subtracts the receipt discount from the actual subtotal, counting each null as 0. For
        /// SubTotalActual 100 and ReceiptDiscAmt 15 it returns 85, and with both null it returns 0.
        /// The result goes below 0 if the discount exceeds the subtotal.
        /// </summary>
        public decimal SubTotalActualAdj { get { return (SubTotalActual ?? 0) - (ReceiptDiscAmt ?? 0); } }
        /// <summary>
        /// Counts whole calendar days by comparing dates only, so a header started at 23:50
        /// yesterday gives 1 at 00:10 today. A null StartDate gives 0, and a StartDate in the
        /// future gives a negative count.
        /// </summary>
        public int DaysIn { get { return StartDate.HasValue ? (DateTime.Now.Date - StartDate.Value.Date).Days : 0; } }
        /// <summary>
        /// True only when every service work has IsCompleted equal to true, so any other value
        /// makes it false. With no service works at all, All returns true.
        /// </summary>
        public bool ServicesComplete { get { return ServiceWorks.All(w => w.IsCompleted == true); } }
        /// <summary>
        /// Sums every tender's Amount with null counted as 0, and gives 0 when there are no
        /// tenders. For tenders of 50, 30 and a null amount it returns 80.
        /// </summary>
        public decimal TotalPayments { get { return ServiceTenders.Sum(t => t.Amount ?? 0); } } // a refunded (voided) payment and its refund cancel out
        /// <summary>
        /// Subtracts the tenders' sum from TotalActual, not from SubTotalActualAdj, counting a null
        /// TotalActual as 0. For TotalActual 120 and payments of 80 it returns 40; overpayment
        /// gives a negative figure.
        /// </summary>
        public decimal TotalDue { get { return (TotalActual ?? 0) - TotalPayments; } }
        /// <summary>
        /// Reads the user name through the Employee_ServiceHeader_1 relation, the second link
        /// between Employee and ServiceHeader, so it can name a different employee from
        /// EmployeeName.
        /// </summary>
        public string TechnicianUsername { get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader_1).UserName; } }
    }

    public static class ServiceHeaderDT
    {
        /// <summary>
        /// Returns the concrete ServiceHeader class, not its abstract DataRow base.
        /// </summary>
        public static Type GetMapping() { return typeof(ServiceHeader); }
    }
}
