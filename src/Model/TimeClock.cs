/*
 * Maps a TimeClock row (EmployeeId, CheckIn and CheckOut times, an Alert flag, a LocationId
 * string, CompanyCode and ModifyDate) and offers TimeClock.Create to build a new one. Create asks
 * the PersistenceManager for an entity, generates its Id, fills CompanyCode and ModifyDate, then
 * adds it to the manager. The Employee property walks the Employee_TimeClock relation back to the
 * parent. TimeClockDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TimeClockDataRow : Entity
    {
        protected TimeClockDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TimeClock), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AlertEntityColumn = new EntityColumn(typeof(TimeClock), "Alert", typeof(bool), true, false, false);
        public static readonly EntityColumn CheckInEntityColumn = new EntityColumn(typeof(TimeClock), "CheckIn", typeof(DateTime), true, false, false);
        public static readonly EntityColumn CheckOutEntityColumn = new EntityColumn(typeof(TimeClock), "CheckOut", typeof(DateTime), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TimeClock), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(TimeClock), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(TimeClock), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TimeClock), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool? Alert { get { return (bool?)GetColumnValue(AlertEntityColumn); } set { SetColumnValue(AlertEntityColumn, value); } }
        /// <summary>
        /// CheckIn and CheckOut are DateTime?, so a null column reads null. Nothing here checks
        /// that CheckOut comes after CheckIn.
        /// </summary>
        public virtual DateTime? CheckIn { get { return (DateTime?)GetColumnValue(CheckInEntityColumn); } set { SetColumnValue(CheckInEntityColumn, value); } }
        public virtual DateTime? CheckOut { get { return (DateTime?)GetColumnValue(CheckOutEntityColumn); } set { SetColumnValue(CheckOutEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Read-only; the parent is fetched through GetParent with the Employee_TimeClock relation
        /// each time it is read.
        /// </summary>
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_TimeClock); } }
    }

    public partial class TimeClock : TimeClockDataRow
    {
        public TimeClock(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a new entity in pm with a generated Id, the given company code (null is accepted)
        /// and ModifyDate set to the local DateTime.Now. EmployeeId, CheckIn, CheckOut and the
        /// remaining columns are not set here.
        /// </summary>
        public static TimeClock Create(PersistenceManager pm, long? companyCode)
        {
            var e = pm.CreateEntity<TimeClock>();
            // The Id is generated before the entity is added to the manager, so it joins pm
            // already keyed.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.ModifyDate = DateTime.Now;
            // Added last, after every field this method sets is filled in; the same entity is
            // returned for the caller to finish.
            e.AddToManager();
            return e;
        }
    }

    public static class TimeClockDT
    {
        public static Type GetMapping() { return typeof(TimeClock); }
    }
}
