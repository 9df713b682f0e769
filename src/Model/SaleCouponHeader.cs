/*
 * Describes a sale coupon definition as an IdeaBlade entity row. Each column has a static
 * EntityColumn descriptor, and each property reads or writes its value through that descriptor
 * with GetColumnValue and SetColumnValue. Id and the thirteen Allow flags are non-nullable and
 * fall back to 0 or false when the stored value is null; every other column is nullable or a
 * string. Three child lists reach SaleCouponFilter rows through two separate relations and
 * SaleCouponStore rows through a third. The concrete class adds UseFilters, which takes its answer
 * from the first filter relation only.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponHeaderDataRow : Entity
    {
        /// <summary>
        /// Like the other rows, it is built from a DataRowBuilder handed in by the data layer and
        /// passed to Entity unchanged.
        /// </summary>
        protected SaleCouponHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// In this class only Id uses the flags false, true, true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "Id", typeof(long), false, true, true);
        /// <summary>
        /// The Allow columns are declared with false, false, false. Here only they and Id have
        /// false as the first flag, and these are exactly the columns whose properties are
        /// non-nullable.
        /// </summary>
        public static readonly EntityColumn AllowFridayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowFriday", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowMondayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowMonday", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowPriceEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowPrice1EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice1", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowPrice2EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice2", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowPrice3EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice3", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowPrice4EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice4", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowPrice5EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice5", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowSaturdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowSaturday", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowSundayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowSunday", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowThursdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowThursday", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowTuesdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowTuesday", typeof(bool), false, false, false);
        public static readonly EntityColumn AllowWednesdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowWednesday", typeof(bool), false, false, false);
        /// <summary>
        /// From AlwaysValid on, every column uses true, false, false, and its property returns a
        /// nullable type or string.
        /// </summary>
        public static readonly EntityColumn AlwaysValidEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AlwaysValid", typeof(bool), true, false, false);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "Amount", typeof(decimal), true, false, false);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "Barcode", typeof(string), true, false, false);
        public static readonly EntityColumn ComboDiscApplyBaseEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ComboDiscApplyBase", typeof(string), true, false, false);
        public static readonly EntityColumn ComboDiscQtyEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ComboDiscQty", typeof(long), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "DisplayName", typeof(string), true, false, false);
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "EndDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn IsAutoApplyEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsAutoApply", typeof(bool), true, false, false);
        public static readonly EntityColumn IsEnabledEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsEnabled", typeof(bool), true, false, false);
        public static readonly EntityColumn IsMixAndMatchEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsMixAndMatch", typeof(bool), true, false, false);
        public static readonly EntityColumn IsPercEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsPerc", typeof(bool), true, false, false);
        public static readonly EntityColumn IsWholeReceiptEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsWholeReceipt", typeof(bool), true, false, false);
        public static readonly EntityColumn ItemLimitEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ItemLimit", typeof(string), true, false, false);
        /// <summary>
        /// MaxApplyCount and ComboDiscQty are declared as long, but MinQty, TempQtyFilters and
        /// TempQtyItems as int. The getters unbox exactly, so a long stored in an int column, or
        /// the reverse, throws InvalidCastException.
        /// </summary>
        public static readonly EntityColumn MaxApplyCountEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "MaxApplyCount", typeof(long), true, false, false);
        public static readonly EntityColumn MinAmtEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "MinAmt", typeof(decimal), true, false, false);
        public static readonly EntityColumn MinQtyEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "MinQty", typeof(int), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "StartDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TempQtyFiltersEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "TempQtyFilters", typeof(int), true, false, false);
        public static readonly EntityColumn TempQtyItemsEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "TempQtyItems", typeof(int), true, false, false);
        public static readonly EntityColumn UseValidationEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "UseValidation", typeof(bool), true, false, false);
        public static readonly EntityColumn ValidationCodeEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ValidationCode", typeof(string), true, false, false);
        /// <summary>
        /// The ?? 0L substitutes 0 for a null stored value so the unboxing cast to long does not
        /// throw.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// A null day flag reads as false, so the getter cannot tell a missing value from an
        /// explicit false. The setter always writes a concrete bool.
        /// </summary>
        public virtual bool AllowFriday { get { return (bool)(GetColumnValue(AllowFridayEntityColumn) ?? false); } set { SetColumnValue(AllowFridayEntityColumn, value); } }
        public virtual bool AllowMonday { get { return (bool)(GetColumnValue(AllowMondayEntityColumn) ?? false); } set { SetColumnValue(AllowMondayEntityColumn, value); } }
        /// <summary>
        /// AllowPrice and AllowPrice1 to AllowPrice5 read null as false in the same way as the day
        /// flags.
        /// </summary>
        public virtual bool AllowPrice { get { return (bool)(GetColumnValue(AllowPriceEntityColumn) ?? false); } set { SetColumnValue(AllowPriceEntityColumn, value); } }
        public virtual bool AllowPrice1 { get { return (bool)(GetColumnValue(AllowPrice1EntityColumn) ?? false); } set { SetColumnValue(AllowPrice1EntityColumn, value); } }
        public virtual bool AllowPrice2 { get { return (bool)(GetColumnValue(AllowPrice2EntityColumn) ?? false); } set { SetColumnValue(AllowPrice2EntityColumn, value); } }
        public virtual bool AllowPrice3 { get { return (bool)(GetColumnValue(AllowPrice3EntityColumn) ?? false); } set { SetColumnValue(AllowPrice3EntityColumn, value); } }
        public virtual bool AllowPrice4 { get { return (bool)(GetColumnValue(AllowPrice4EntityColumn) ?? false); } set { SetColumnValue(AllowPrice4EntityColumn, value); } }
        public virtual bool AllowPrice5 { get { return (bool)(GetColumnValue(AllowPrice5EntityColumn) ?? false); } set { SetColumnValue(AllowPrice5EntityColumn, value); } }
        public virtual bool AllowSaturday { get { return (bool)(GetColumnValue(AllowSaturdayEntityColumn) ?? false); } set { SetColumnValue(AllowSaturdayEntityColumn, value); } }
        public virtual bool AllowSunday { get { return (bool)(GetColumnValue(AllowSundayEntityColumn) ?? false); } set { SetColumnValue(AllowSundayEntityColumn, value); } }
        public virtual bool AllowThursday { get { return (bool)(GetColumnValue(AllowThursdayEntityColumn) ?? false); } set { SetColumnValue(AllowThursdayEntityColumn, value); } }
        public virtual bool AllowTuesday { get { return (bool)(GetColumnValue(AllowTuesdayEntityColumn) ?? false); } set { SetColumnValue(AllowTuesdayEntityColumn, value); } }
        public virtual bool AllowWednesday { get { return (bool)(GetColumnValue(AllowWednesdayEntityColumn) ?? false); } set { SetColumnValue(AllowWednesdayEntityColumn, value); } }
        /// <summary>
        /// AlwaysValid, IsAutoApply, IsEnabled, IsMixAndMatch, IsPerc, IsWholeReceipt and
        /// UseValidation stay bool? and pass null through, so callers must decide how to treat it.
        /// </summary>
        public virtual bool? AlwaysValid { get { return (bool?)GetColumnValue(AlwaysValidEntityColumn); } set { SetColumnValue(AlwaysValidEntityColumn, value); } }
        /// <summary>
        /// Amount and MinAmt are decimal?, and unboxing a stored value of any other numeric type,
        /// such as a double, throws.
        /// </summary>
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string Barcode { get { return (string)GetColumnValue(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        /// <summary>
        /// ComboDiscApplyBase and ItemLimit are kept as raw strings, and these accessors neither
        /// parse nor check them.
        /// </summary>
        public virtual string ComboDiscApplyBase { get { return (string)GetColumnValue(ComboDiscApplyBaseEntityColumn); } set { SetColumnValue(ComboDiscApplyBaseEntityColumn, value); } }
        public virtual long? ComboDiscQty { get { return (long?)GetColumnValue(ComboDiscQtyEntityColumn); } set { SetColumnValue(ComboDiscQtyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string DisplayName { get { return (string)GetColumnValue(DisplayNameEntityColumn); } set { SetColumnValue(DisplayNameEntityColumn, value); } }
        /// <summary>
        /// StartDate and EndDate each come back as null when unset, so any validity check by date
        /// has to handle either end being missing.
        /// </summary>
        public virtual DateTime? EndDate { get { return (DateTime?)GetColumnValue(EndDateEntityColumn); } set { SetColumnValue(EndDateEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool? IsAutoApply { get { return (bool?)GetColumnValue(IsAutoApplyEntityColumn); } set { SetColumnValue(IsAutoApplyEntityColumn, value); } }
        public virtual bool? IsEnabled { get { return (bool?)GetColumnValue(IsEnabledEntityColumn); } set { SetColumnValue(IsEnabledEntityColumn, value); } }
        public virtual bool? IsMixAndMatch { get { return (bool?)GetColumnValue(IsMixAndMatchEntityColumn); } set { SetColumnValue(IsMixAndMatchEntityColumn, value); } }
        public virtual bool? IsPerc { get { return (bool?)GetColumnValue(IsPercEntityColumn); } set { SetColumnValue(IsPercEntityColumn, value); } }
        public virtual bool? IsWholeReceipt { get { return (bool?)GetColumnValue(IsWholeReceiptEntityColumn); } set { SetColumnValue(IsWholeReceiptEntityColumn, value); } }
        public virtual string ItemLimit { get { return (string)GetColumnValue(ItemLimitEntityColumn); } set { SetColumnValue(ItemLimitEntityColumn, value); } }
        public virtual long? MaxApplyCount { get { return (long?)GetColumnValue(MaxApplyCountEntityColumn); } set { SetColumnValue(MaxApplyCountEntityColumn, value); } }
        public virtual decimal? MinAmt { get { return (decimal?)GetColumnValue(MinAmtEntityColumn); } set { SetColumnValue(MinAmtEntityColumn, value); } }
        /// <summary>
        /// MinQty unboxes as int?, unlike the long? quantity columns above it.
        /// </summary>
        public virtual int? MinQty { get { return (int?)GetColumnValue(MinQtyEntityColumn); } set { SetColumnValue(MinQtyEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual DateTime? StartDate { get { return (DateTime?)GetColumnValue(StartDateEntityColumn); } set { SetColumnValue(StartDateEntityColumn, value); } }
        public virtual int? TempQtyFilters { get { return (int?)GetColumnValue(TempQtyFiltersEntityColumn); } set { SetColumnValue(TempQtyFiltersEntityColumn, value); } }
        public virtual int? TempQtyItems { get { return (int?)GetColumnValue(TempQtyItemsEntityColumn); } set { SetColumnValue(TempQtyItemsEntityColumn, value); } }
        public virtual bool? UseValidation { get { return (bool?)GetColumnValue(UseValidationEntityColumn); } set { SetColumnValue(UseValidationEntityColumn, value); } }
        public virtual string ValidationCode { get { return (string)GetColumnValue(ValidationCodeEntityColumn); } set { SetColumnValue(ValidationCodeEntityColumn, value); } }
        /// <summary>
        /// SaleCouponFilters and SaleCouponFilters_1 both return SaleCouponFilter rows, but through
        /// different relations defined in EntityRelations, so the same header can give two
        /// different lists.
        /// </summary>
        public virtual ReadOnlyEntityList<SaleCouponFilter> SaleCouponFilters { get { return GetChildren<SaleCouponFilter>(EntityRelations.SaleCouponHeader_SaleCouponFilter); } }
        public virtual ReadOnlyEntityList<SaleCouponFilter> SaleCouponFilters_1 { get { return GetChildren<SaleCouponFilter>(EntityRelations.SaleCouponHeader_SaleCouponFilter_1); } }
        /// <summary>
        /// The store list is fetched through its own relation on every read, and it cannot be
        /// changed through this property.
        /// </summary>
        public virtual ReadOnlyEntityList<SaleCouponStore> SaleCouponStores { get { return GetChildren<SaleCouponStore>(EntityRelations.SaleCouponHeader_SaleCouponStore); } }
    }

    public partial class SaleCouponHeader : SaleCouponHeaderDataRow
    {
        public SaleCouponHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Only the SaleCouponFilters relation is counted: two linked filters give Count 2 and
        /// true, and none gives false, even when SaleCouponFilters_1 has rows. Each read calls
        /// GetChildren again.
        /// </summary>
        public bool UseFilters { get { return SaleCouponFilters.Count > 0; } }
    }

    public static class SaleCouponHeaderDT
    {
        /// <summary>
        /// Returns typeof(SaleCouponHeader) for callers that need the entity type behind this
        /// mapping.
        /// </summary>
        public static Type GetMapping() { return typeof(SaleCouponHeader); }
    }
}
