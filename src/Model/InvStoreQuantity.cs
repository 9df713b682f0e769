/*
 * Holds one item's quantities for one store and group, and applies quantity changes on the server.
 * InvStoreQuantityDataRow maps the columns and resolves the parent Inventory, CompanyLocation and
 * InvGroup. InvStoreQuantity adds Create, which builds, fills and attaches a new row through a
 * PersistenceManager, and three server methods that take a RealTimeInvQtyUpdate in args[0].
 * UpdateQty and UpdateQtyDefect both go through ApplyChanges, which runs an update and falls back
 * to an insert for each entry. UpdateField2 hands each field set to a stored procedure, and all
 * three return a text count. InvStoreQuantityDT exposes the entity type.
 */
using System;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;

namespace Model
{
    public abstract partial class InvStoreQuantityDataRow : Entity
    {
        protected InvStoreQuantityDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id and TempQty are the only columns here whose first flag is false. They match the only
        /// two properties typed without a nullable wrapper.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ComTransferQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ComTransferQty", typeof(long), true, false, false);
        public static readonly EntityColumn DefectiveQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "DefectiveQty", typeof(long), true, false, false);
        public static readonly EntityColumn DemoQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "DemoQty", typeof(long), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ItemLoc1EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc1", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc2EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc2", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc3EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc3", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc4EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc4", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc5EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc5", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc6EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc6", typeof(string), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LastRcvd", typeof(DateTime), true, false, false);
        public static readonly EntityColumn LastRcvdQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LastRcvdQty", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LocationOHQty", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "OnOrderQty", typeof(long), true, false, false);
        /// <summary>
        /// RsvdQty is decimal while the other quantity columns are long, so the long rsvdQty that
        /// Create takes widens into it without loss.
        /// </summary>
        public static readonly EntityColumn RsvdQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "RsvdQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "StorePrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "TempQty", typeof(long), false, false, false);
        /// <summary>
        /// A null Id reads as 0L. Create sets a real value by calling GenerateId on this column
        /// before any other field is set.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? ComTransferQty { get { return (long?)GetColumnValue(ComTransferQtyEntityColumn); } set { SetColumnValue(ComTransferQtyEntityColumn, value); } }
        public virtual long? DefectiveQty { get { return (long?)GetColumnValue(DefectiveQtyEntityColumn); } set { SetColumnValue(DefectiveQtyEntityColumn, value); } }
        public virtual long? DemoQty { get { return (long?)GetColumnValue(DemoQtyEntityColumn); } set { SetColumnValue(DemoQtyEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string ItemLoc1 { get { return (string)GetColumnValue(ItemLoc1EntityColumn); } set { SetColumnValue(ItemLoc1EntityColumn, value); } }
        public virtual string ItemLoc2 { get { return (string)GetColumnValue(ItemLoc2EntityColumn); } set { SetColumnValue(ItemLoc2EntityColumn, value); } }
        public virtual string ItemLoc3 { get { return (string)GetColumnValue(ItemLoc3EntityColumn); } set { SetColumnValue(ItemLoc3EntityColumn, value); } }
        public virtual string ItemLoc4 { get { return (string)GetColumnValue(ItemLoc4EntityColumn); } set { SetColumnValue(ItemLoc4EntityColumn, value); } }
        public virtual string ItemLoc5 { get { return (string)GetColumnValue(ItemLoc5EntityColumn); } set { SetColumnValue(ItemLoc5EntityColumn, value); } }
        public virtual string ItemLoc6 { get { return (string)GetColumnValue(ItemLoc6EntityColumn); } set { SetColumnValue(ItemLoc6EntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? LastRcvd { get { return (DateTime?)GetColumnValue(LastRcvdEntityColumn); } set { SetColumnValue(LastRcvdEntityColumn, value); } }
        public virtual long? LastRcvdQty { get { return (long?)GetColumnValue(LastRcvdQtyEntityColumn); } set { SetColumnValue(LastRcvdQtyEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? LocationOHQty { get { return (long?)GetColumnValue(LocationOHQtyEntityColumn); } set { SetColumnValue(LocationOHQtyEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? OnOrderQty { get { return (long?)GetColumnValue(OnOrderQtyEntityColumn); } set { SetColumnValue(OnOrderQtyEntityColumn, value); } }
        public virtual decimal? RsvdQty { get { return (decimal?)GetColumnValue(RsvdQtyEntityColumn); } set { SetColumnValue(RsvdQtyEntityColumn, value); } }
        public virtual decimal? StorePrice { get { return (decimal?)GetColumnValue(StorePriceEntityColumn); } set { SetColumnValue(StorePriceEntityColumn, value); } }
        public virtual long TempQty { get { return (long)(GetColumnValue(TempQtyEntityColumn) ?? 0L); } set { SetColumnValue(TempQtyEntityColumn, value); } }
        /// <summary>
        /// Each parent property asks the framework for the related row over its named
        /// EntityRelations entry every time it is read.
        /// </summary>
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_InvStoreQuantity); } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvStoreQuantity); } }
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_InvStoreQuantity); } }
        // the item's number (sku) and description, as the stock count sheet shows them
        public virtual string ItemNumber { get { return Inventory.Sku; } }
        /// <summary>
        /// ItemNumber and Description both dereference the Inventory parent, so each read depends
        /// on that relation resolving to a row.
        /// </summary>
        public virtual string Description { get { return Inventory.Description; } }
    }

    public partial class InvStoreQuantity : InvStoreQuantityDataRow
    {
        public InvStoreQuantity(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a new row in the manager in a fixed order: create the entity, give it a generated
        /// Id, fill the passed values, stamp the time, and only then add it to the manager. The row
        /// therefore joins the manager with every listed field already set. The ItemLoc columns,
        /// LastRcvd, TempQty and the other unlisted columns keep whatever the new row holds.
        /// </summary>
        public static InvStoreQuantity Create(PersistenceManager pm, string locationId, long invGroupId, long itemNum, decimal locationOHQty, long? companyCode, long onOrderQty, long rsvdQty, bool active = true)
        {
            var e = pm.CreateEntity<InvStoreQuantity>();
            pm.GenerateId(e, IdEntityColumn);
            e.LocationId = locationId;
            e.InvGroupId = invGroupId;
            e.ItemNum = itemNum;
            // The decimal is cast to long, which truncates toward zero: 12.7 stores 12 and -2.5
            // stores -2. Inventory.LocationOHQty is decimal, so a value taken from it loses its
            // fraction here.
            e.LocationOHQty = (long)locationOHQty;
            e.CompanyCode = companyCode;
            e.OnOrderQty = onOrderQty;
            // The long rsvdQty converts implicitly to the decimal? column.
            e.RsvdQty = rsvdQty;
            // The flag is inverted: the default active = true stores Inactive = false.
            e.Inactive = !active;
            // DateTime.Now is the local time of the machine running this code, not UTC.
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }

        // server method: args { RealTimeInvQtyUpdate } -> adds each ValueChange to the on-hand quantity of that item at that store
        public static object UpdateQty(System.Security.Principal.IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // Reads and casts only args[0]. An empty args throws IndexOutOfRangeException, and an
            // argument of another type throws InvalidCastException, both before any SQL runs.
            return ApplyChanges(pm, (RealTimeInvQtyUpdate)args[0], "LocationOHQty");
        }

        // server method: args { RealTimeInvQtyUpdate, procedure name } -> adds each ValueChange to the defective quantity
        public static object UpdateQtyDefect(System.Security.Principal.IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // Takes the same path as UpdateQty, with DefectiveQty as the target column; only
            // args[0] is read.
            return ApplyChanges(pm, (RealTimeInvQtyUpdate)args[0], "DefectiveQty");
        }

        // server method: args { RealTimeInvQtyUpdate } -> runs each field set's stored procedure with its parameters
        public static object UpdateField2(System.Security.Principal.IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // Unlike the other two methods, this one builds no SQL itself. Each field set names a
            // stored procedure and carries its own sqlParameters.
            var update = (RealTimeInvQtyUpdate)args[0];
            int count = 0;
            // A null FieldSet is replaced by an empty array, so the loop is skipped and the result
            // is "Updated 0". Otherwise count sums the ints that ModelSql.Procedure returns.
            foreach (var fieldSet in update.FieldSet ?? new RealTimeQtyFieldSet[0])
                count += ModelSql.Procedure(pm, fieldSet.StoredProcName, fieldSet.sqlParameters);
            return "Updated " + count;
        }

        /// <summary>
        /// Applies each QtyUpdate entry as a delta to one column: it updates the matching row, or
        /// inserts a row when the update call returns 0. The column name is spliced into the SQL
        /// text rather than passed as a parameter, so it has to be an actual InvStoreQuantity
        /// column. Both callers pass a fixed literal.
        /// </summary>
        private static string ApplyChanges(PersistenceManager pm, RealTimeInvQtyUpdate update, string column)
        {
            int count = 0;
            // A null QtyUpdate is treated as empty, which returns "Updated 0" without running any
            // statement.
            foreach (var q in update.QtyUpdate ?? new RealTimeQtyUpdate[0])
            {
                // The array alternates parameter names and values, so each name must stay directly
                // before its value. CompanyCode comes from the update as a whole, and the other
                // values come from the entry. A single DateTime.Now is shared by both statements
                // for that entry.
                var values = new object[] { "@CompanyCode", update.CompanyCode, "@ItemNum", q.ItemNum, "@InvGroupId", q.InvGroupId, "@Change", q.ValueChange, "@LocationId", q.LocationId, "@Now", DateTime.Now };
                // The row is matched on CompanyCode, ItemNum and InvGroupId only; LocationId is
                // not part of the match and is used only by the insert. COALESCE makes a null
                // column count as 0. A null column plus a change of 5 becomes 5 instead of staying
                // null, and an existing 10 with a change of -3 becomes 7.
                int n = ModelSql.Execute(pm, "UPDATE InvStoreQuantity SET " + column + " = COALESCE(" + column + ", 0) + @Change, ModifyDate = @Now WHERE CompanyCode = @CompanyCode AND ItemNum = @ItemNum AND InvGroupId = @InvGroupId", values);
                // When the update call returns 0, a new row is inserted. It holds the change
                // itself as its starting value, with Inactive set to 0 and the same timestamp.
                if (n == 0)
                    n = ModelSql.Execute(pm, "INSERT INTO InvStoreQuantity (CompanyCode, ItemNum, InvGroupId, LocationId, " + column + ", Inactive, ModifyDate) VALUES (@CompanyCode, @ItemNum, @InvGroupId, @LocationId, @Change, 0, @Now)", values);
                // count adds whatever the executed statement returned, update or insert. For
                // example, with two entries where the first updates a row and the second inserts
                // one, the text reads "Updated 2" if each call returns 1.
                count += n;
            }
            return "Updated " + count;
        }
    }

    public static class InvStoreQuantityDT
    {
        /// <summary>
        /// Returns typeof(InvStoreQuantity), the concrete entity type rather than the abstract
        /// data-row base.
        /// </summary>
        public static Type GetMapping() { return typeof(InvStoreQuantity); }
    }
}
