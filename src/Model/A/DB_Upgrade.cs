using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DB_UpgradeDataRow : Entity
    {
        protected DB_UpgradeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_Upgrade), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn UpgradeScriptEntityColumn = new EntityColumn(typeof(DB_Upgrade), "UpgradeScript", typeof(string), true, false, false);
        public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(DB_Upgrade), "Version", typeof(int), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string UpgradeScript { get { return (string)GetColumnValue(UpgradeScriptEntityColumn); } set { SetColumnValue(UpgradeScriptEntityColumn, value); } }
        public virtual int? Version { get { return (int?)GetColumnValue(VersionEntityColumn); } set { SetColumnValue(VersionEntityColumn, value); } }
    }

    public partial class DB_Upgrade : DB_UpgradeDataRow
    {
        public DB_Upgrade(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
