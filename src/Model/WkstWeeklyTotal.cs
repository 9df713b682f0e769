/*
 * Maps the WkstWeeklyTotal table onto an IdeaBlade Entity. Five EntityColumn descriptors back
 * virtual properties that read and write through them. WkstWeeklyTotal is the concrete subclass,
 * and WkstWeeklyTotalDT.GetMapping returns its type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstWeeklyTotalDataRow : Entity
    {
        protected WkstWeeklyTotalDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The columns are the same as WkstDailyTotal's except that there is no DayStart column.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstWeeklyTotal), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstWeeklyTotal), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstWeeklyTotal), "InvGroupId", typeof(long), true, false, false);
        /// <summary>
        /// LocationId is text while InvGroupId is a long, so the two keys are compared differently.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstWeeklyTotal), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstWeeklyTotal), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A missing Id reads as 0 through the ?? fallback; the nullable properties return null
        /// instead.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class WkstWeeklyTotal : WkstWeeklyTotalDataRow
    {
        public WkstWeeklyTotal(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class WkstWeeklyTotalDT
    {
        public static Type GetMapping() { return typeof(WkstWeeklyTotal); }
    }
}
