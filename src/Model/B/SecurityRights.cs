using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SecurityRightsDataRow : Entity
    {
        protected SecurityRightsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityRights), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SecurityRights), "ModifyDate", typeof(DateTime), false, false, false);
        public static readonly EntityColumn RightsIdEntityColumn = new EntityColumn(typeof(SecurityRights), "RightsId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return (DateTime)(GetColumnValue(ModifyDateEntityColumn) ?? default(DateTime)); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? RightsId { get { return (long?)GetColumnValue(RightsIdEntityColumn); } set { SetColumnValue(RightsIdEntityColumn, value); } }
    }

    public partial class SecurityRights : SecurityRightsDataRow
    {
        public SecurityRights(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
