/*
 * Maps the WkstDailyTotal table onto an IdeaBlade Entity. Six EntityColumn descriptors back
 * virtual properties that read and write through GetColumnValue and SetColumnValue. WkstDailyTotal
 * is the concrete subclass built from a DataRowBuilder, and WkstDailyTotalDT.GetMapping returns
 * its type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstDailyTotalDataRow : Entity
    {
        protected WkstDailyTotalDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// DayStart is a nullable DateTime, and nothing in this class fills it.
        /// </summary>
        public static readonly EntityColumn DayStartEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "DayStart", typeof(DateTime), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "InvGroupId", typeof(long), true, false, false);
        /// <summary>
        /// LocationId is a string column while CompanyCode and InvGroupId are longs, so location
        /// keys compare as text.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// Id falls back to 0 when the column holds no value; every other property returns null
        /// instead.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// The DateTime? cast unboxes, so the stored value must be exactly a DateTime or null for
        /// this getter to succeed.
        /// </summary>
        public virtual DateTime? DayStart { get { return (DateTime?)GetColumnValue(DayStartEntityColumn); } set { SetColumnValue(DayStartEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class WkstDailyTotal : WkstDailyTotalDataRow
    {
        public WkstDailyTotal(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class WkstDailyTotalDT
    {
        public static Type GetMapping() { return typeof(WkstDailyTotal); }
    }
}
