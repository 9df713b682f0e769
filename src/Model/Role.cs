/*
 * Maps a role record: a company code, a name, a description, a maximum discount percentage, a
 * priority level and a modify date. RoleDataRow defines the columns and their typed accessors over
 * GetColumnValue and SetColumnValue. Role adds only the framework constructor, and
 * RoleDT.GetMapping returns the Role type. Nothing in this file reads MaxDiscPerc or
 * PriorityLevel, or limits their range.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleDataRow : Entity
    {
        /// <summary>
        /// Rows are built from a System.Data DataRowBuilder, as DataRow subclasses are. Callers
        /// cannot create a builder themselves, so instances are made by the framework, as the
        /// Create methods in this model do through CreateEntity.
        /// </summary>
        protected RoleDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Role), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Role), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Role), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn MaxDiscPercEntityColumn = new EntityColumn(typeof(Role), "MaxDiscPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Role), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(Role), "Name", typeof(string), true, false, false);
        /// <summary>
        /// PriorityLevel is an int column, while the ids and the company code are long. Its getter
        /// unboxes to int?, so the stored value must be a boxed int.
        /// </summary>
        public static readonly EntityColumn PriorityLevelEntityColumn = new EntityColumn(typeof(Role), "PriorityLevel", typeof(int), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal? MaxDiscPerc { get { return (decimal?)GetColumnValue(MaxDiscPercEntityColumn); } set { SetColumnValue(MaxDiscPercEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Name { get { return (string)GetColumnValue(NameEntityColumn); } set { SetColumnValue(NameEntityColumn, value); } }
        public virtual int? PriorityLevel { get { return (int?)GetColumnValue(PriorityLevelEntityColumn); } set { SetColumnValue(PriorityLevelEntityColumn, value); } }
    }

    public partial class Role : RoleDataRow
    {
        public Role(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class RoleDT
    {
        public static Type GetMapping() { return typeof(Role); }
    }
}
