/*
 * Maps a row keyed by RightsId, with a nullable ModifyDate and a Name, onto an IdeaBlade Entity.
 * SecurityRightsDT returns the concrete SecurityRights type for code that maps entities by type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SecurityRightsDataRow : Entity
    {
        protected SecurityRightsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The key here is RightsId, not Id. It is the only column built with the false, true, true
        /// flags, the same flags the Id columns of the other entities use.
        /// </summary>
        public static readonly EntityColumn RightsIdEntityColumn = new EntityColumn(typeof(SecurityRights), "RightsId", typeof(long), false, true, true);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SecurityRights), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(SecurityRights), "Name", typeof(string), true, false, false);
        /// <summary>
        /// A null key reads as 0 instead of failing the unboxing cast.
        /// </summary>
        public virtual long RightsId { get { return (long)(GetColumnValue(RightsIdEntityColumn) ?? 0L); } set { SetColumnValue(RightsIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Name is returned exactly as stored, including null.
        /// </summary>
        public virtual string Name { get { return (string)GetColumnValue(NameEntityColumn); } set { SetColumnValue(NameEntityColumn, value); } }
    }

    public partial class SecurityRights : SecurityRightsDataRow
    {
        public SecurityRights(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SecurityRightsDT
    {
        public static Type GetMapping() { return typeof(SecurityRights); }
    }
}
