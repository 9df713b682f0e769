/*
 * Maps a TenderType row with a TenderType string column, Accepted and UseCheckNumber flags, an
 * addedPoint string, CompanyCode and ModifyDate. Each property goes through GetColumnValue or
 * SetColumnValue with its static EntityColumn. TenderTypeDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TenderTypeDataRow : Entity
    {
        protected TenderTypeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TenderType), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AcceptedEntityColumn = new EntityColumn(typeof(TenderType), "Accepted", typeof(bool), true, false, false);
        /// <summary>
        /// The field, the property and the column name all keep the lower-case addedPoint spelling.
        /// </summary>
        public static readonly EntityColumn addedPointEntityColumn = new EntityColumn(typeof(TenderType), "addedPoint", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TenderType), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TenderType), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// This string column shares its name with the entity class. The property is declared on
        /// TenderTypeDataRow, and typeof(TenderType) in these descriptors still resolves to the
        /// class, because typeof looks up types only.
        /// </summary>
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(TenderType), "TenderType", typeof(string), true, false, false);
        public static readonly EntityColumn UseCheckNumberEntityColumn = new EntityColumn(typeof(TenderType), "UseCheckNumber", typeof(bool), true, false, false);
        /// <summary>
        /// Reads 0 when the key column is null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Accepted and UseCheckNumber are bool?, so null stays distinct from false.
        /// </summary>
        public virtual bool? Accepted { get { return (bool?)GetColumnValue(AcceptedEntityColumn); } set { SetColumnValue(AcceptedEntityColumn, value); } }
        public virtual string addedPoint { get { return (string)GetColumnValue(addedPointEntityColumn); } set { SetColumnValue(addedPointEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string TenderType { get { return (string)GetColumnValue(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual bool? UseCheckNumber { get { return (bool?)GetColumnValue(UseCheckNumberEntityColumn); } set { SetColumnValue(UseCheckNumberEntityColumn, value); } }
    }

    public partial class TenderType : TenderTypeDataRow
    {
        public TenderType(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TenderTypeDT
    {
        public static Type GetMapping() { return typeof(TenderType); }
    }
}
