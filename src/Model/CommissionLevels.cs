/*
 * Stores commission bands: each row gives a start amount, an end amount and a percentage for an
 * employee within a company, with a modify date. The amounts are non-nullable decimals that read 0
 * when null, while the percentage stays nullable.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CommissionLevelsDataRow : Entity
    {
        protected CommissionLevelsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CommissionLevels), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CommissionLevels), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// EmployeeId is nullable and has no navigation property here, unlike CashDrawerAudit's
        /// Employee.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CommissionLevels), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// EndAmount and StartAmount have a false first flag like the key columns. Their getters
        /// return decimal, falling back to 0m, so an unset band reads as 0 to 0.
        /// </summary>
        public static readonly EntityColumn EndAmountEntityColumn = new EntityColumn(typeof(CommissionLevels), "EndAmount", typeof(decimal), false, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CommissionLevels), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// The two bounds are set independently, each through its own setter.
        /// </summary>
        public static readonly EntityColumn StartAmountEntityColumn = new EntityColumn(typeof(CommissionLevels), "StartAmount", typeof(decimal), false, false, false);
        /// <summary>
        /// Percentage is decimal?, so a level with no rate reads null, and any lifted product with
        /// it, such as amount * Percentage, is null too.
        /// </summary>
        public static readonly EntityColumn PercentageEntityColumn = new EntityColumn(typeof(CommissionLevels), "Percentage", typeof(decimal), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal EndAmount { get { return (decimal)(GetColumnValue(EndAmountEntityColumn) ?? 0m); } set { SetColumnValue(EndAmountEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal StartAmount { get { return (decimal)(GetColumnValue(StartAmountEntityColumn) ?? 0m); } set { SetColumnValue(StartAmountEntityColumn, value); } }
        public virtual decimal? Percentage { get { return (decimal?)GetColumnValue(PercentageEntityColumn); } set { SetColumnValue(PercentageEntityColumn, value); } }
    }

    public partial class CommissionLevels : CommissionLevelsDataRow
    {
        public CommissionLevels(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CommissionLevelsDT
    {
        public static Type GetMapping() { return typeof(CommissionLevels); }
    }
}
