using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleRightsDataRow : Entity
    {
        protected RoleRightsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RoleRights), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AssignIdEntityColumn = new EntityColumn(typeof(RoleRights), "AssignId", typeof(long), true, false, false);
        public static readonly EntityColumn AuthorizedEntityColumn = new EntityColumn(typeof(RoleRights), "Authorized", typeof(bool), false, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RoleRights), "ModifyDate", typeof(DateTime), false, false, false);
        public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(RoleRights), "RoleId", typeof(long), true, false, false);
        public static readonly EntityColumn RightIdEntityColumn = new EntityColumn(typeof(RoleRights), "RightId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? AssignId { get { return (long?)GetColumnValue(AssignIdEntityColumn); } set { SetColumnValue(AssignIdEntityColumn, value); } }
        public virtual bool Authorized { get { return (bool)(GetColumnValue(AuthorizedEntityColumn) ?? false); } set { SetColumnValue(AuthorizedEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return (DateTime)(GetColumnValue(ModifyDateEntityColumn) ?? default(DateTime)); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? RoleId { get { return (long?)GetColumnValue(RoleIdEntityColumn); } set { SetColumnValue(RoleIdEntityColumn, value); } }
        public virtual long? RightId { get { return (long?)GetColumnValue(RightIdEntityColumn); } set { SetColumnValue(RightIdEntityColumn, value); } }
    }

    public partial class RoleRights : RoleRightsDataRow
    {
        public RoleRights(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static RoleRights Create(PersistenceManager pm, long roleId, long rightId)
        {
            var e = pm.CreateEntity<RoleRights>();
            pm.GenerateId(e, IdEntityColumn);
            e.RoleId = roleId;
            e.RightId = rightId;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }
}
