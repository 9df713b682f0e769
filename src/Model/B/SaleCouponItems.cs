using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponItemsDataRow : Entity
    {
        protected SaleCouponItemsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponItems), "Id", typeof(long), false, true, true);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class SaleCouponItems : SaleCouponItemsDataRow
    {
        public SaleCouponItems(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
