/*
 * Maps a Tenders row with an Id key and two string columns, addedPoint and Tender, read and
 * written through GetColumnValue and SetColumnValue with their static EntityColumn descriptors.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TendersDataRow : Entity
    {
        protected TendersDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Tenders), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn addedPointEntityColumn = new EntityColumn(typeof(Tenders), "addedPoint", typeof(string), true, false, false);
        /// <summary>
        /// Tender is a plain string column, with no link to the TenderType entity in this class.
        /// </summary>
        public static readonly EntityColumn TenderEntityColumn = new EntityColumn(typeof(Tenders), "Tender", typeof(string), true, false, false);
        /// <summary>
        /// A null key reads as 0, while the string properties return null for a null column.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string addedPoint { get { return (string)GetColumnValue(addedPointEntityColumn); } set { SetColumnValue(addedPointEntityColumn, value); } }
        public virtual string Tender { get { return (string)GetColumnValue(TenderEntityColumn); } set { SetColumnValue(TenderEntityColumn, value); } }
    }

    public partial class Tenders : TendersDataRow
    {
        public Tenders(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
