/*
 * Defines the service work entity. Each row holds request and completion dates and flags,
 * estimated and actual hours, several price and labor cost amounts, a description, comments and a
 * service number. It reaches a ServiceHeader and a ServiceItem through relations and also carries
 * a ServiceIntakeId key. ServiceWork.Create only generates the key and sets the company code
 * before registering the row, so every other field starts null and is filled later through the
 * setters. No property here is computed from another; each one stores exactly what is written to
 * it.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceWorkDataRow : Entity
    {
        protected ServiceWorkDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceWork), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceWork), "Comments", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceWork), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DateCompletedEntityColumn = new EntityColumn(typeof(ServiceWork), "DateCompleted", typeof(DateTime), true, false, false);
        public static readonly EntityColumn DateEstCompleteEntityColumn = new EntityColumn(typeof(ServiceWork), "DateEstComplete", typeof(DateTime), true, false, false);
        public static readonly EntityColumn DateRequestedEntityColumn = new EntityColumn(typeof(ServiceWork), "DateRequested", typeof(DateTime), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceWork), "Description", typeof(string), true, false, false);
        /// <summary>
        /// ExtPrice, ExtPriceEstimate and LaborCostExt are stored columns, not computed values.
        /// Writing PriceActual, HoursActual or LaborCost leaves them unchanged, and nothing in this
        /// class keeps them in step.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ServiceWork), "ExtPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn ExtPriceEstimateEntityColumn = new EntityColumn(typeof(ServiceWork), "ExtPriceEstimate", typeof(decimal), true, false, false);
        public static readonly EntityColumn HoursActualEntityColumn = new EntityColumn(typeof(ServiceWork), "HoursActual", typeof(decimal), true, false, false);
        public static readonly EntityColumn HoursEstimateEntityColumn = new EntityColumn(typeof(ServiceWork), "HoursEstimate", typeof(decimal), true, false, false);
        /// <summary>
        /// IsCompleted and IsRequested allow null, so each has three states: true, false and unset.
        /// A row created by Create reads null for both, not false.
        /// </summary>
        public static readonly EntityColumn IsCompletedEntityColumn = new EntityColumn(typeof(ServiceWork), "IsCompleted", typeof(bool), true, false, false);
        public static readonly EntityColumn IsRequestedEntityColumn = new EntityColumn(typeof(ServiceWork), "IsRequested", typeof(bool), true, false, false);
        public static readonly EntityColumn LaborCostEntityColumn = new EntityColumn(typeof(ServiceWork), "LaborCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn LaborCostExtEntityColumn = new EntityColumn(typeof(ServiceWork), "LaborCostExt", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceActualEntityColumn = new EntityColumn(typeof(ServiceWork), "PriceActual", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceEstimateEntityColumn = new EntityColumn(typeof(ServiceWork), "PriceEstimate", typeof(decimal), true, false, false);
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn ServiceIntakeIdEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceIntakeId", typeof(long), true, false, false);
        public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceItemId", typeof(long), true, false, false);
        public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceNum", typeof(string), true, false, false);
        /// <summary>
        /// A null Id reads as 0. All other getters in this class return null for an empty column,
        /// including the two flags.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Comments { get { return (string)GetColumnValue(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// DateCompleted and IsCompleted are separate columns, and nothing here ties one to the
        /// other. The same holds for DateRequested and IsRequested.
        /// </summary>
        public virtual DateTime? DateCompleted { get { return (DateTime?)GetColumnValue(DateCompletedEntityColumn); } set { SetColumnValue(DateCompletedEntityColumn, value); } }
        public virtual DateTime? DateEstComplete { get { return (DateTime?)GetColumnValue(DateEstCompleteEntityColumn); } set { SetColumnValue(DateEstCompleteEntityColumn, value); } }
        public virtual DateTime? DateRequested { get { return (DateTime?)GetColumnValue(DateRequestedEntityColumn); } set { SetColumnValue(DateRequestedEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal? ExtPrice { get { return (decimal?)GetColumnValue(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual decimal? ExtPriceEstimate { get { return (decimal?)GetColumnValue(ExtPriceEstimateEntityColumn); } set { SetColumnValue(ExtPriceEstimateEntityColumn, value); } }
        public virtual decimal? HoursActual { get { return (decimal?)GetColumnValue(HoursActualEntityColumn); } set { SetColumnValue(HoursActualEntityColumn, value); } }
        public virtual decimal? HoursEstimate { get { return (decimal?)GetColumnValue(HoursEstimateEntityColumn); } set { SetColumnValue(HoursEstimateEntityColumn, value); } }
        /// <summary>
        /// Because this is a bool?, it cannot be used directly as an if condition. Compare it with
        /// == true or call GetValueOrDefault(), which treats null as false.
        /// </summary>
        public virtual bool? IsCompleted { get { return (bool?)GetColumnValue(IsCompletedEntityColumn); } set { SetColumnValue(IsCompletedEntityColumn, value); } }
        public virtual bool? IsRequested { get { return (bool?)GetColumnValue(IsRequestedEntityColumn); } set { SetColumnValue(IsRequestedEntityColumn, value); } }
        public virtual decimal? LaborCost { get { return (decimal?)GetColumnValue(LaborCostEntityColumn); } set { SetColumnValue(LaborCostEntityColumn, value); } }
        public virtual decimal? LaborCostExt { get { return (decimal?)GetColumnValue(LaborCostExtEntityColumn); } set { SetColumnValue(LaborCostExtEntityColumn, value); } }
        public virtual decimal? PriceActual { get { return (decimal?)GetColumnValue(PriceActualEntityColumn); } set { SetColumnValue(PriceActualEntityColumn, value); } }
        public virtual decimal? PriceEstimate { get { return (decimal?)GetColumnValue(PriceEstimateEntityColumn); } set { SetColumnValue(PriceEstimateEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return (long?)GetColumnValue(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        /// <summary>
        /// ServiceIntakeId is held as a raw key. Unlike ServiceHeaderId and ServiceItemId, it has
        /// no parent navigation property in this class.
        /// </summary>
        public virtual long? ServiceIntakeId { get { return (long?)GetColumnValue(ServiceIntakeIdEntityColumn); } set { SetColumnValue(ServiceIntakeIdEntityColumn, value); } }
        public virtual long? ServiceItemId { get { return (long?)GetColumnValue(ServiceItemIdEntityColumn); } set { SetColumnValue(ServiceItemIdEntityColumn, value); } }
        public virtual string ServiceNum { get { return (string)GetColumnValue(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        public virtual ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceWork); } }
        /// <summary>
        /// ServiceHeader and ServiceItem are resolved through their relations on each read rather
        /// than stored on this row.
        /// </summary>
        public virtual ServiceItem ServiceItem { get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_ServiceWork); } }
    }

    public partial class ServiceWork : ServiceWorkDataRow
    {
        public ServiceWork(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Sets only the generated key and companyCode; ServiceHeaderId, ServiceItemId and every
        /// amount, date and flag start null. For example, Create(pm, 3) yields an Id from the
        /// generator, CompanyCode 3, and null for HoursEstimate, PriceEstimate and IsCompleted.
        /// </summary>
        public static ServiceWork Create(PersistenceManager pm, long? companyCode)
        {
            var e = pm.CreateEntity<ServiceWork>();
            // Key generation comes before AddToManager, so the entity is keyed when the manager
            // takes it.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.AddToManager();
            return e;
        }
    }

    public static class ServiceWorkDT
    {
        /// <summary>
        /// Returns the ServiceWork type for callers that need the entity type at run time.
        /// </summary>
        public static Type GetMapping() { return typeof(ServiceWork); }
    }
}
