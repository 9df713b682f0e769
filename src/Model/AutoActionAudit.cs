/*
 * Records one result line for an action: the action's id, the company, a description, a result
 * string and a time stamp. Create generates the Id, copies its five arguments onto the new entity
 * and adds it to the manager without saving it.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AutoActionAuditDataRow : Entity
    {
        protected AutoActionAuditDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AutoActionAudit), "Id", typeof(long), false, true, true);
        /// <summary>
        /// ActionId is a plain nullable long with no navigation property, so an audit row is
        /// matched to its action only by comparing ids.
        /// </summary>
        public static readonly EntityColumn ActionIdEntityColumn = new EntityColumn(typeof(AutoActionAudit), "ActionId", typeof(long), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AutoActionAudit), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(AutoActionAudit), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn ResultEntityColumn = new EntityColumn(typeof(AutoActionAudit), "Result", typeof(string), true, false, false);
        /// <summary>
        /// Unlike the other entity classes beside it, this one has no ModifyDate column; TimeStamp
        /// is its only time value.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(AutoActionAudit), "TimeStamp", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? ActionId { get { return (long?)GetColumnValue(ActionIdEntityColumn); } set { SetColumnValue(ActionIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual string Result { get { return (string)GetColumnValue(ResultEntityColumn); } set { SetColumnValue(ResultEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
    }

    public partial class AutoActionAudit : AutoActionAuditDataRow
    {
        public AutoActionAudit(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The time stamp is whatever the caller passes, not the current clock. actionId is a plain
        /// long, so every row made here has an ActionId even though the column is nullable.
        /// </summary>
        public static AutoActionAudit Create(PersistenceManager pm, long actionId, long? companyCode, string description, string result, DateTime timeStamp)
        {
            var e = pm.CreateEntity<AutoActionAudit>();
            // Id first, then the fields, then AddToManager: the same order as AutoAction.Create.
            pm.GenerateId(e, IdEntityColumn);
            e.ActionId = actionId;
            e.CompanyCode = companyCode;
            e.Description = description;
            e.Result = result;
            e.TimeStamp = timeStamp;
            e.AddToManager();
            return e;
        }
    }

    public static class AutoActionAuditDT
    {
        public static Type GetMapping() { return typeof(AutoActionAudit); }
    }
}
