/*
 * Defines the service item entity as typed properties over a set of EntityColumn descriptors. Each
 * getter and setter passes through the base Entity's GetColumnValue and SetColumnValue. Every
 * column except Id is exposed as a nullable value, so an unset column surfaces as null rather than
 * a default. The only constructor takes a DataRowBuilder, and ServiceItemDT hands out the entity
 * type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceItemDataRow : Entity
    {
        protected ServiceItemDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The first flag is false only for Id, which is also the one column exposed as a
        /// non-nullable property. Every other column in this class passes true, false, false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceItem), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceItem), "Comments", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceItem), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceItem), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn LaborCostEntityColumn = new EntityColumn(typeof(ServiceItem), "LaborCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceItem), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PriceEstimateEntityColumn = new EntityColumn(typeof(ServiceItem), "PriceEstimate", typeof(decimal), true, false, false);
        public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceItem), "ServiceNum", typeof(string), true, false, false);
        public static readonly EntityColumn TempHoursEntityColumn = new EntityColumn(typeof(ServiceItem), "TempHours", typeof(decimal), true, false, false);
        /// <summary>
        /// A null Id reads as 0 through the ?? fallback. No other getter in this class substitutes
        /// a default.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Comments { get { return (string)GetColumnValue(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        /// <summary>
        /// LaborCost, PriceEstimate and TempHours are decimal?, so a missing amount stays null.
        /// Under C# lifted operators, arithmetic with a null operand yields null rather than
        /// treating it as 0.
        /// </summary>
        public virtual decimal? LaborCost { get { return (decimal?)GetColumnValue(LaborCostEntityColumn); } set { SetColumnValue(LaborCostEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? PriceEstimate { get { return (decimal?)GetColumnValue(PriceEstimateEntityColumn); } set { SetColumnValue(PriceEstimateEntityColumn, value); } }
        public virtual string ServiceNum { get { return (string)GetColumnValue(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        public virtual decimal? TempHours { get { return (decimal?)GetColumnValue(TempHoursEntityColumn); } set { SetColumnValue(TempHoursEntityColumn, value); } }
        /// <summary>
        /// The parent is looked up through the CompanyInfo_ServiceItem relation on each read;
        /// nothing is cached in this class.
        /// </summary>
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceItem); } }
    }

    public partial class ServiceItem : ServiceItemDataRow
    {
        public ServiceItem(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class ServiceItemDT
    {
        /// <summary>
        /// Returns the ServiceItem type for callers that need the entity type at run time.
        /// </summary>
        public static Type GetMapping() { return typeof(ServiceItem); }
    }
}
