/*
 * Records a counted cash drawer: how many of each coin from one cent to a quarter and each bill
 * from one to one hundred dollars, plus a decimal OtherDenomCount and a carry-over amount. It also
 * holds the employee, location and company, with modify and count times. The class stores the
 * counts only and computes no total. Location and employee rows are reached through getter-only
 * relation properties.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CashDrawerCountDataRow : Entity
    {
        protected CashDrawerCountDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CashDrawerCount), "Id", typeof(long), false, true, true);
        /// <summary>
        /// CarryOverAmount is decimal? like OtherDenomCount, while every per-denomination count is
        /// a whole-number long?.
        /// </summary>
        public static readonly EntityColumn CarryOverAmountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "CarryOverAmount", typeof(decimal), true, false, false);
        /// <summary>
        /// CompanyCode is nullable, so a count row may carry no company.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CashDrawerCount), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CashDrawerCount), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// Each count column is a whole-number long?, and its face value lives only in the column
        /// name. Counts of 2 for FiftyDollarCount and 4 for TwentyFiveCentCount correspond to 2*50
        /// + 4*0.25 = 100.25 when a caller multiplies them out.
        /// </summary>
        public static readonly EntityColumn FiftyDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "FiftyDollarCount", typeof(long), true, false, false);
        public static readonly EntityColumn FiveCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "FiveCentCount", typeof(long), true, false, false);
        public static readonly EntityColumn FiveDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "FiveDollarCount", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CashDrawerCount), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CashDrawerCount), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OneCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "OneCentCount", typeof(long), true, false, false);
        public static readonly EntityColumn OneDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "OneDollarCount", typeof(long), true, false, false);
        public static readonly EntityColumn OneHundredDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "OneHundredDollarCount", typeof(long), true, false, false);
        /// <summary>
        /// OtherDenomCount alone among the counts is decimal, so it can carry a fractional figure
        /// that the long counts cannot.
        /// </summary>
        public static readonly EntityColumn OtherDenomCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "OtherDenomCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn TenCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "TenCentCount", typeof(long), true, false, false);
        public static readonly EntityColumn TenDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "TenDollarCount", typeof(long), true, false, false);
        /// <summary>
        /// TimeStamp and ModifyDate are separate nullable columns; this class never sets either.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(CashDrawerCount), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TwentyDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "TwentyDollarCount", typeof(long), true, false, false);
        public static readonly EntityColumn TwentyFiveCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCount), "TwentyFiveCentCount", typeof(long), true, false, false);
        /// <summary>
        /// Id reads 0 when its stored value is null, matching its non-nullable long type.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? CarryOverAmount { get { return (decimal?)GetColumnValue(CarryOverAmountEntityColumn); } set { SetColumnValue(CarryOverAmountEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// EmployeeId is a long? while LocationId is a string, so the two values on one count row
        /// are compared with different types.
        /// </summary>
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// Lifted arithmetic on these long? values turns null into null. With FiftyDollarCount 2
        /// and FiveDollarCount null, FiftyDollarCount * 50 + FiveDollarCount * 5 is null, so a sum
        /// over the drawer needs ?? 0 on each count.
        /// </summary>
        public virtual long? FiftyDollarCount { get { return (long?)GetColumnValue(FiftyDollarCountEntityColumn); } set { SetColumnValue(FiftyDollarCountEntityColumn, value); } }
        public virtual long? FiveCentCount { get { return (long?)GetColumnValue(FiveCentCountEntityColumn); } set { SetColumnValue(FiveCentCountEntityColumn, value); } }
        public virtual long? FiveDollarCount { get { return (long?)GetColumnValue(FiveDollarCountEntityColumn); } set { SetColumnValue(FiveDollarCountEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? OneCentCount { get { return (long?)GetColumnValue(OneCentCountEntityColumn); } set { SetColumnValue(OneCentCountEntityColumn, value); } }
        public virtual long? OneDollarCount { get { return (long?)GetColumnValue(OneDollarCountEntityColumn); } set { SetColumnValue(OneDollarCountEntityColumn, value); } }
        public virtual long? OneHundredDollarCount { get { return (long?)GetColumnValue(OneHundredDollarCountEntityColumn); } set { SetColumnValue(OneHundredDollarCountEntityColumn, value); } }
        /// <summary>
        /// Casting to decimal? keeps OtherDenomCount apart from the long? counts; adding it to them
        /// promotes the result to decimal?.
        /// </summary>
        public virtual decimal? OtherDenomCount { get { return (decimal?)GetColumnValue(OtherDenomCountEntityColumn); } set { SetColumnValue(OtherDenomCountEntityColumn, value); } }
        public virtual long? TenCentCount { get { return (long?)GetColumnValue(TenCentCountEntityColumn); } set { SetColumnValue(TenCentCountEntityColumn, value); } }
        public virtual long? TenDollarCount { get { return (long?)GetColumnValue(TenDollarCountEntityColumn); } set { SetColumnValue(TenDollarCountEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual long? TwentyDollarCount { get { return (long?)GetColumnValue(TwentyDollarCountEntityColumn); } set { SetColumnValue(TwentyDollarCountEntityColumn, value); } }
        public virtual long? TwentyFiveCentCount { get { return (long?)GetColumnValue(TwentyFiveCentCountEntityColumn); } set { SetColumnValue(TwentyFiveCentCountEntityColumn, value); } }
        /// <summary>
        /// Getter only; both parent rows are fetched through EntityRelations entries.
        /// </summary>
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_CashDrawerCount); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_CashDrawerCount); } }
    }

    public partial class CashDrawerCount : CashDrawerCountDataRow
    {
        /// <summary>
        /// Built by System.Data through DataRowBuilder; the constructor only passes it on.
        /// </summary>
        public CashDrawerCount(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CashDrawerCountDT
    {
        public static Type GetMapping() { return typeof(CashDrawerCount); }
    }
}
