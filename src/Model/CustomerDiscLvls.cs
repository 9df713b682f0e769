/*
 * Maps a row of id columns onto a persistence-framework entity: an Id plus nullable CompanyCode,
 * CustomerCode, DiscountLevelId and ModifyDate, each exposed as a typed property over
 * GetColumnValue and SetColumnValue. No navigation properties are declared, so the ids are plain
 * values here. CustomerDiscLvlsDT returns the concrete type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDiscLvlsDataRow : Entity
    {
        protected CustomerDiscLvlsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn DiscountLevelIdEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "DiscountLevelId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// Reads 0 when Id is unset, since unboxing null to long would throw; every other property
        /// here returns null instead.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long? DiscountLevelId { get { return (long?)GetColumnValue(DiscountLevelIdEntityColumn); } set { SetColumnValue(DiscountLevelIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class CustomerDiscLvls : CustomerDiscLvlsDataRow
    {
        public CustomerDiscLvls(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CustomerDiscLvlsDT
    {
        /// <summary>
        /// Returns the concrete CustomerDiscLvls type, following the same pattern as the other
        /// mapping helpers.
        /// </summary>
        public static Type GetMapping() { return typeof(CustomerDiscLvls); }
    }
}
