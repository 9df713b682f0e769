/*
 * Maps a stock request header: a row with a company code, a cancel flag, a request number, store
 * and workstation names and a modify date, plus the list of its detail lines. The abstract
 * data-row class defines each column once as a static EntityColumn and wraps it in a typed
 * property that reads and writes through GetColumnValue and SetColumnValue. The concrete subclass
 * adds only the constructor, and RequestStockHeaderDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockHeaderDataRow : Entity
    {
        protected RequestStockHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RequestStockHeader), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// IsCancelled is nullable, so a header has three states: true, false, and null when the
        /// column was never set. A check such as IsCancelled == true treats null the same as false.
        /// </summary>
        public static readonly EntityColumn IsCancelledEntityColumn = new EntityColumn(typeof(RequestStockHeader), "IsCancelled", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RequestStockHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn RequestNumEntityColumn = new EntityColumn(typeof(RequestStockHeader), "RequestNum", typeof(long), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(RequestStockHeader), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(RequestStockHeader), "WkstName", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual bool? IsCancelled { get { return (bool?)GetColumnValue(IsCancelledEntityColumn); } set { SetColumnValue(IsCancelledEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? RequestNum { get { return (long?)GetColumnValue(RequestNumEntityColumn); } set { SetColumnValue(RequestNumEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// The detail lines are fetched through the header-to-detail relation on each read and come
        /// back as a ReadOnlyEntityList.
        /// </summary>
        public virtual ReadOnlyEntityList<RequestStockDetail> RequestStockDetails { get { return GetChildren<RequestStockDetail>(EntityRelations.RequestStockHeader_RequestStockDetail); } }
    }

    public partial class RequestStockHeader : RequestStockHeaderDataRow
    {
        public RequestStockHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class RequestStockHeaderDT
    {
        public static Type GetMapping() { return typeof(RequestStockHeader); }
    }
}
