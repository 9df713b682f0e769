using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockDetailDataRow : Entity
    {
        protected RequestStockDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn RequestHeaderIdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "RequestHeaderId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? RequestHeaderId { get { return (long?)GetColumnValue(RequestHeaderIdEntityColumn); } set { SetColumnValue(RequestHeaderIdEntityColumn, value); } }
        public virtual RequestStockHeader RequestStockHeader { get { return GetParent<RequestStockHeader>(EntityRelations.RequestStockHeader_RequestStockDetail); } }
    }

    public partial class RequestStockDetail : RequestStockDetailDataRow
    {
        public RequestStockDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
