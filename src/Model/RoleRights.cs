/*
 * Maps the link between a role and a right, with an Authorized flag, an optional AssignId and a
 * modify date. RoleRightsDataRow holds the columns and their typed accessors. RoleRights.Create
 * builds a new link inside a PersistenceManager, and RoleRightsDT.GetMapping returns the entity
 * type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleRightsDataRow : Entity
    {
        protected RoleRightsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RoleRights), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AssignIdEntityColumn = new EntityColumn(typeof(RoleRights), "AssignId", typeof(long), true, false, false);
        /// <summary>
        /// Authorized is declared with its first flag false, and its getter falls back to false. An
        /// unset value therefore reads as not authorized rather than as null.
        /// </summary>
        public static readonly EntityColumn AuthorizedEntityColumn = new EntityColumn(typeof(RoleRights), "Authorized", typeof(bool), false, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RoleRights), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(RoleRights), "RoleId", typeof(long), true, false, false);
        public static readonly EntityColumn RightsIdEntityColumn = new EntityColumn(typeof(RoleRights), "RightsId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? AssignId { get { return (long?)GetColumnValue(AssignIdEntityColumn); } set { SetColumnValue(AssignIdEntityColumn, value); } }
        public virtual bool Authorized { get { return (bool)(GetColumnValue(AuthorizedEntityColumn) ?? false); } set { SetColumnValue(AuthorizedEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? RoleId { get { return (long?)GetColumnValue(RoleIdEntityColumn); } set { SetColumnValue(RoleIdEntityColumn, value); } }
        public virtual long? RightsId { get { return (long?)GetColumnValue(RightsIdEntityColumn); } set { SetColumnValue(RightsIdEntityColumn, value); } }
    }

    public partial class RoleRights : RoleRightsDataRow
    {
        public RoleRights(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Gets a new entity from the manager and assigns its Id before anything else. It then
        /// fills RoleId, RightsId and a ModifyDate in local time, and adds the entity to the
        /// manager. Authorized and AssignId are left unset, so a link made here reads Authorized as
        /// false until the caller sets it to true.
        /// </summary>
        public static RoleRights Create(PersistenceManager pm, long roleId, long rightId)
        {
            var e = pm.CreateEntity<RoleRights>();
            pm.GenerateId(e, IdEntityColumn);
            e.RoleId = roleId;
            e.RightsId = rightId;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }

    public static class RoleRightsDT
    {
        public static Type GetMapping() { return typeof(RoleRights); }
    }
}
