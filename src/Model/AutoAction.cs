/*
 * Holds one configured action per row: integer codes for the action and for printing, a parameter
 * string for each, an active flag, the last run time, and the company, location, program, store
 * and workstation it belongs to. Create asks the PersistenceManager for a new entity and gives it
 * a generated Id. It then fills company, location and program, marks the row active, and only then
 * adds it to the manager. Create leaves the row in the manager without saving it.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AutoActionDataRow : Entity
    {
        protected AutoActionDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AutoAction), "Id", typeof(long), false, true, true);
        /// <summary>
        /// Action and PrintAction are the non-key columns with a false first flag. Their getters
        /// return int, not int?, and read 0 when the stored value is null.
        /// </summary>
        public static readonly EntityColumn ActionEntityColumn = new EntityColumn(typeof(AutoAction), "Action", typeof(int), false, false, false);
        public static readonly EntityColumn ActionParamsEntityColumn = new EntityColumn(typeof(AutoAction), "ActionParams", typeof(string), true, false, false);
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(AutoAction), "Active", typeof(bool), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AutoAction), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn LastRunTimeEntityColumn = new EntityColumn(typeof(AutoAction), "LastRunTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(AutoAction), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(AutoAction), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PrintActionEntityColumn = new EntityColumn(typeof(AutoAction), "PrintAction", typeof(int), false, false, false);
        public static readonly EntityColumn PrintParamsEntityColumn = new EntityColumn(typeof(AutoAction), "PrintParams", typeof(string), true, false, false);
        /// <summary>
        /// ProgramName is stored as a nullable int; Create takes a plain int, so rows it makes
        /// start with a value here.
        /// </summary>
        public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(AutoAction), "ProgramName", typeof(int), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(AutoAction), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(AutoAction), "WkstName", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual int Action { get { return (int)(GetColumnValue(ActionEntityColumn) ?? 0); } set { SetColumnValue(ActionEntityColumn, value); } }
        public virtual string ActionParams { get { return (string)GetColumnValue(ActionParamsEntityColumn); } set { SetColumnValue(ActionParamsEntityColumn, value); } }
        public virtual bool? Active { get { return (bool?)GetColumnValue(ActiveEntityColumn); } set { SetColumnValue(ActiveEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? LastRunTime { get { return (DateTime?)GetColumnValue(LastRunTimeEntityColumn); } set { SetColumnValue(LastRunTimeEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual int PrintAction { get { return (int)(GetColumnValue(PrintActionEntityColumn) ?? 0); } set { SetColumnValue(PrintActionEntityColumn, value); } }
        public virtual string PrintParams { get { return (string)GetColumnValue(PrintParamsEntityColumn); } set { SetColumnValue(PrintParamsEntityColumn, value); } }
        public virtual int? ProgramName { get { return (int?)GetColumnValue(ProgramNameEntityColumn); } set { SetColumnValue(ProgramNameEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
    }

    public partial class AutoAction : AutoActionDataRow
    {
        public AutoAction(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// pm is dereferenced on the first line, so a null manager throws NullReferenceException
        /// before anything is created; companyCode and locationId may be null and are stored as
        /// given.
        /// </summary>
        public static AutoAction Create(PersistenceManager pm, long? companyCode, string locationId, int programName)
        {
            var e = pm.CreateEntity<AutoAction>();
            // The key is generated before any other field is set and before AddToManager, so the
            // row already has its Id when it joins the manager.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.LocationId = locationId;
            e.ProgramName = programName;
            // Every row made here starts active. Action and PrintAction are never assigned, so
            // their getters fall back to 0 if the stored value is null, and LastRunTime is not
            // touched.
            e.Active = true;
            // Adding comes last so the manager receives a fully filled row, which is returned
            // unsaved.
            e.AddToManager();
            return e;
        }
    }

    public static class AutoActionDT
    {
        public static Type GetMapping() { return typeof(AutoAction); }
    }
}
