using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RealTimeXmlDataRow : Entity
    {
        protected RealTimeXmlDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RealTimeXml), "Id", typeof(long), false, true, true);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class RealTimeXml : RealTimeXmlDataRow
    {
        public RealTimeXml(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
