/*
 * Holds one settings row per company, keyed by CompanyCode. It carries feature switches as
 * nullable bools and caption text for descriptions, attributes, item locations, receipt notes,
 * service objects and customer fields. It also holds dates, a motto, a purchase-order remark and
 * credentials for a shipping service. Every property reads and writes its column through
 * GetColumnValue and SetColumnValue with the matching static EntityColumn. The concrete class adds
 * a static helper that opens its own SQL connection from the PersistenceManager's connection
 * string, runs a named stored procedure without parameters and returns one value, with database
 * null turned into null.
 */
using System;
using System.Data;
using System.Security.Principal;
using IdeaBlade.Persistence;
using SqlServer.Client;

namespace Model
{
    public abstract partial class CompanyInfoDataRow : Entity
    {
        /// <summary>
        /// Passes on the DataRowBuilder that System.Data supplies when it creates a row; the class
        /// has no other setup.
        /// </summary>
        protected CompanyInfoDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// CompanyCode carries flags false, true, false. Like other keys its second flag is true,
        /// but its third flag is false, where the Id columns that AutoAction and AutoActionAudit
        /// fill with GenerateId have true. No code in this class generates a CompanyCode.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyCode", typeof(long), false, true, false);
        /// <summary>
        /// Most switches are bool?, so each has three states. info.AllowMultiPO == true treats null
        /// as off, while info.AllowMultiPO != false treats null as on; pick the test that matches
        /// the intended default.
        /// </summary>
        public static readonly EntityColumn AllowMultiPOEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiPO", typeof(bool), true, false, false);
        /// <summary>
        /// AllowMultiVendor sits beside AllowMultiPO as an independent flag; neither constrains the
        /// other in this class.
        /// </summary>
        public static readonly EntityColumn AllowMultiVendorEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiVendor", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowRtLoyaltyEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowRtLoyalty", typeof(bool), true, false, false);
        /// <summary>
        /// CompanyName is a nullable string; display code that concatenates it gets empty text for
        /// null, as in Addresses.CityStateZip.
        /// </summary>
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyName", typeof(string), true, false, false);
        /// <summary>
        /// The Enable switches from EnableBi to EnableVouchers are separate nullable columns;
        /// turning one on does not touch the rest.
        /// </summary>
        public static readonly EntityColumn EnableBiEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableBi", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableEstimatesEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableEstimates", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableSalesOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableSalesOrders", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableServiceOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableServiceOrders", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableTransfersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableTransfers", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableVouchersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableVouchers", typeof(bool), true, false, false);
        /// <summary>
        /// MaintenanceThrough is a nullable date. A lifted comparison with null yields false, so d
        /// &lt;= info.MaintenanceThrough is false for a company with no date.
        /// </summary>
        public static readonly EntityColumn MaintenanceThroughEntityColumn = new EntityColumn(typeof(CompanyInfo), "MaintenanceThrough", typeof(DateTime), true, false, false);
        /// <summary>
        /// ModifyDate is an ordinary nullable column; no code in this class stamps it on change.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CompanyInfo), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// PingIpAddress is stored as text and is not parsed or checked by this class.
        /// </summary>
        public static readonly EntityColumn PingIpAddressEntityColumn = new EntityColumn(typeof(CompanyInfo), "PingIpAddress", typeof(string), true, false, false);
        /// <summary>
        /// StartDayOfWeek is a string, not a DayOfWeek value, so turning it into one (for example
        /// with Enum.Parse) is up to the reader, and that parse fails on text that names no day.
        /// </summary>
        public static readonly EntityColumn StartDayOfWeekEntityColumn = new EntityColumn(typeof(CompanyInfo), "StartDayOfWeek", typeof(string), true, false, false);
        /// <summary>
        /// WebOrderAllowed and CanHandleWebOrders are two different columns, so code reading one
        /// does not see changes to the other.
        /// </summary>
        public static readonly EntityColumn WebOrderAllowedEntityColumn = new EntityColumn(typeof(CompanyInfo), "WebOrderAllowed", typeof(bool), true, false, false);
        /// <summary>
        /// Motto and PoRemark are free text with no length limit applied in this class.
        /// </summary>
        public static readonly EntityColumn MottoEntityColumn = new EntityColumn(typeof(CompanyInfo), "Motto", typeof(string), true, false, false);
        public static readonly EntityColumn PoRemarkEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoRemark", typeof(string), true, false, false);
        /// <summary>
        /// CommissionType is a plain string; nothing in this class links it to CommissionLevels
        /// rows.
        /// </summary>
        public static readonly EntityColumn CommissionTypeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CommissionType", typeof(string), true, false, false);
        /// <summary>
        /// ServiceStatuses is a single string column; this class does not split it into separate
        /// statuses.
        /// </summary>
        public static readonly EntityColumn ServiceStatusesEntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceStatuses", typeof(string), true, false, false);
        /// <summary>
        /// The label columns from here through ReceiptNotesLongLabel each hold caption text per
        /// company. A null reads as null, so callers need their own fallback caption.
        /// </summary>
        public static readonly EntityColumn Description2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "Description2Label", typeof(string), true, false, false);
        public static readonly EntityColumn Description3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "Description3Label", typeof(string), true, false, false);
        public static readonly EntityColumn Description4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "Description4Label", typeof(string), true, false, false);
        /// <summary>
        /// AttributeLabel and Attribute2Label are captions; ShowAttr2 further down is a separate
        /// switch column.
        /// </summary>
        public static readonly EntityColumn AttributeLabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "AttributeLabel", typeof(string), true, false, false);
        public static readonly EntityColumn Attribute2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "Attribute2Label", typeof(string), true, false, false);
        /// <summary>
        /// ItemLoc1Label to ItemLoc6Label are six separate columns, not a list, so adding a seventh
        /// means a new EntityColumn field and a new property in step.
        /// </summary>
        public static readonly EntityColumn ItemLoc1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc1Label", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc2Label", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc3Label", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc4Label", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc5Label", typeof(string), true, false, false);
        public static readonly EntityColumn ItemLoc6LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc6Label", typeof(string), true, false, false);
        /// <summary>
        /// Receipt note captions come as four numbered columns plus ReceiptNotesLongLabel, each its
        /// own nullable string.
        /// </summary>
        public static readonly EntityColumn ReceiptNotes1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotes1Label", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptNotes2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotes2Label", typeof(string), true, false, false);
        /// <summary>
        /// The property reaches its column only through this field. Renaming the property leaves
        /// the mapped column name "ReceitpNotes3Label" as is, while editing this string changes
        /// which column is bound.
        /// </summary>
        public static readonly EntityColumn ReceitpNotes3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceitpNotes3Label", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptNotes4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotes4Label", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptNotesLongLabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotesLongLabel", typeof(string), true, false, false);
        /// <summary>
        /// CustUdf1 to CustUdf8 are eight nullable strings with identical handling; nothing here
        /// ties a number to a meaning.
        /// </summary>
        public static readonly EntityColumn CustUdf1EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf1", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf2EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf2", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf3EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf3", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf4EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf4", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf5EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf5", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf6EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf6", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf7EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf7", typeof(string), true, false, false);
        public static readonly EntityColumn CustUdf8EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUdf8", typeof(string), true, false, false);
        /// <summary>
        /// The CustTrackDate columns are typed string, so their getters return text and never
        /// DateTime values.
        /// </summary>
        public static readonly EntityColumn CustTrackDate1EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate1", typeof(string), true, false, false);
        public static readonly EntityColumn CustTrackDate2EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate2", typeof(string), true, false, false);
        public static readonly EntityColumn CustTrackDate3EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate3", typeof(string), true, false, false);
        public static readonly EntityColumn CustTrackDate4EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate4", typeof(string), true, false, false);
        public static readonly EntityColumn CustTrackDate5EntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate5", typeof(string), true, false, false);
        /// <summary>
        /// CostCodeKey is plain text; this class neither reads nor applies it.
        /// </summary>
        public static readonly EntityColumn CostCodeKeyEntityColumn = new EntityColumn(typeof(CompanyInfo), "CostCodeKey", typeof(string), true, false, false);
        /// <summary>
        /// From ShowAttr2 to AllowStoreCredit every flag is bool?, with the same three-state
        /// reading as the switches above.
        /// </summary>
        public static readonly EntityColumn ShowAttr2EntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowAttr2", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableSimpleReturnsEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableSimpleReturns", typeof(bool), true, false, false);
        public static readonly EntityColumn CanHandleWebOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "CanHandleWebOrders", typeof(bool), true, false, false);
        public static readonly EntityColumn UseReservedEntityColumn = new EntityColumn(typeof(CompanyInfo), "UseReserved", typeof(bool), true, false, false);
        /// <summary>
        /// TaxAfterDiscount is a three-state flag; a null here is neither true nor false, so an ==
        /// true test treats it as off.
        /// </summary>
        public static readonly EntityColumn TaxAfterDiscountEntityColumn = new EntityColumn(typeof(CompanyInfo), "TaxAfterDiscount", typeof(bool), true, false, false);
        /// <summary>
        /// AllowCashReturn, AllowCreditReturn and AllowStoreCredit are independent columns; setting
        /// one does not change the others.
        /// </summary>
        public static readonly EntityColumn AllowCashReturnEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowCashReturn", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowCreditReturnEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowCreditReturn", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowStoreCreditEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowStoreCredit", typeof(bool), true, false, false);
        /// <summary>
        /// ServiceObjectLabel1 to ServiceObjectLabel5 follow the same caption pattern, in five
        /// fixed columns.
        /// </summary>
        public static readonly EntityColumn ServiceObjectLabel1EntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceObjectLabel1", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceObjectLabel2EntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceObjectLabel2", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceObjectLabel3EntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceObjectLabel3", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceObjectLabel4EntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceObjectLabel4", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceObjectLabel5EntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceObjectLabel5", typeof(string), true, false, false);
        /// <summary>
        /// The shipping-service key and secret are two nullable strings, read and written like any
        /// other column of this row.
        /// </summary>
        public static readonly EntityColumn ShipStationApiKeyEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShipStationApiKey", typeof(string), true, false, false);
        public static readonly EntityColumn ShipStationApiSecretEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShipStationApiSecret", typeof(string), true, false, false);
        /// <summary>
        /// The only non-nullable property here; a null stored value reads as 0 because ?? 0L
        /// applies before the unboxing cast.
        /// </summary>
        public virtual long CompanyCode { get { return (long)(GetColumnValue(CompanyCodeEntityColumn) ?? 0L); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// A bool? getter casts the stored object directly, so a null switch comes back as null
        /// rather than false.
        /// </summary>
        public virtual bool? AllowMultiPO { get { return (bool?)GetColumnValue(AllowMultiPOEntityColumn); } set { SetColumnValue(AllowMultiPOEntityColumn, value); } }
        public virtual bool? AllowMultiVendor { get { return (bool?)GetColumnValue(AllowMultiVendorEntityColumn); } set { SetColumnValue(AllowMultiVendorEntityColumn, value); } }
        public virtual bool? AllowRtLoyalty { get { return (bool?)GetColumnValue(AllowRtLoyaltyEntityColumn); } set { SetColumnValue(AllowRtLoyaltyEntityColumn, value); } }
        public virtual string CompanyName { get { return (string)GetColumnValue(CompanyNameEntityColumn); } set { SetColumnValue(CompanyNameEntityColumn, value); } }
        /// <summary>
        /// Reading EnableBi into a plain bool needs a choice for null, such as info.EnableBi ??
        /// false; an explicit (bool) cast throws InvalidOperationException when it is null.
        /// </summary>
        public virtual bool? EnableBi { get { return (bool?)GetColumnValue(EnableBiEntityColumn); } set { SetColumnValue(EnableBiEntityColumn, value); } }
        public virtual bool? EnableEstimates { get { return (bool?)GetColumnValue(EnableEstimatesEntityColumn); } set { SetColumnValue(EnableEstimatesEntityColumn, value); } }
        public virtual bool? EnableSalesOrders { get { return (bool?)GetColumnValue(EnableSalesOrdersEntityColumn); } set { SetColumnValue(EnableSalesOrdersEntityColumn, value); } }
        public virtual bool? EnableServiceOrders { get { return (bool?)GetColumnValue(EnableServiceOrdersEntityColumn); } set { SetColumnValue(EnableServiceOrdersEntityColumn, value); } }
        public virtual bool? EnableTransfers { get { return (bool?)GetColumnValue(EnableTransfersEntityColumn); } set { SetColumnValue(EnableTransfersEntityColumn, value); } }
        public virtual bool? EnableVouchers { get { return (bool?)GetColumnValue(EnableVouchersEntityColumn); } set { SetColumnValue(EnableVouchersEntityColumn, value); } }
        public virtual DateTime? MaintenanceThrough { get { return (DateTime?)GetColumnValue(MaintenanceThroughEntityColumn); } set { SetColumnValue(MaintenanceThroughEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string PingIpAddress { get { return (string)GetColumnValue(PingIpAddressEntityColumn); } set { SetColumnValue(PingIpAddressEntityColumn, value); } }
        /// <summary>
        /// The getter hands back the stored text unchanged, including any case or spacing it was
        /// saved with.
        /// </summary>
        public virtual string StartDayOfWeek { get { return (string)GetColumnValue(StartDayOfWeekEntityColumn); } set { SetColumnValue(StartDayOfWeekEntityColumn, value); } }
        public virtual bool? WebOrderAllowed { get { return (bool?)GetColumnValue(WebOrderAllowedEntityColumn); } set { SetColumnValue(WebOrderAllowedEntityColumn, value); } }
        public virtual string Motto { get { return (string)GetColumnValue(MottoEntityColumn); } set { SetColumnValue(MottoEntityColumn, value); } }
        /// <summary>
        /// PoRemark returns the stored text as is; a null remark stays null rather than becoming
        /// empty.
        /// </summary>
        public virtual string PoRemark { get { return (string)GetColumnValue(PoRemarkEntityColumn); } set { SetColumnValue(PoRemarkEntityColumn, value); } }
        public virtual string CommissionType { get { return (string)GetColumnValue(CommissionTypeEntityColumn); } set { SetColumnValue(CommissionTypeEntityColumn, value); } }
        public virtual string ServiceStatuses { get { return (string)GetColumnValue(ServiceStatusesEntityColumn); } set { SetColumnValue(ServiceStatusesEntityColumn, value); } }
        /// <summary>
        /// Each label getter is a direct string cast, so a column holding null returns null.
        /// </summary>
        public virtual string Description2Label { get { return (string)GetColumnValue(Description2LabelEntityColumn); } set { SetColumnValue(Description2LabelEntityColumn, value); } }
        public virtual string Description3Label { get { return (string)GetColumnValue(Description3LabelEntityColumn); } set { SetColumnValue(Description3LabelEntityColumn, value); } }
        public virtual string Description4Label { get { return (string)GetColumnValue(Description4LabelEntityColumn); } set { SetColumnValue(Description4LabelEntityColumn, value); } }
        public virtual string AttributeLabel { get { return (string)GetColumnValue(AttributeLabelEntityColumn); } set { SetColumnValue(AttributeLabelEntityColumn, value); } }
        public virtual string Attribute2Label { get { return (string)GetColumnValue(Attribute2LabelEntityColumn); } set { SetColumnValue(Attribute2LabelEntityColumn, value); } }
        public virtual string ItemLoc1Label { get { return (string)GetColumnValue(ItemLoc1LabelEntityColumn); } set { SetColumnValue(ItemLoc1LabelEntityColumn, value); } }
        public virtual string ItemLoc2Label { get { return (string)GetColumnValue(ItemLoc2LabelEntityColumn); } set { SetColumnValue(ItemLoc2LabelEntityColumn, value); } }
        public virtual string ItemLoc3Label { get { return (string)GetColumnValue(ItemLoc3LabelEntityColumn); } set { SetColumnValue(ItemLoc3LabelEntityColumn, value); } }
        public virtual string ItemLoc4Label { get { return (string)GetColumnValue(ItemLoc4LabelEntityColumn); } set { SetColumnValue(ItemLoc4LabelEntityColumn, value); } }
        public virtual string ItemLoc5Label { get { return (string)GetColumnValue(ItemLoc5LabelEntityColumn); } set { SetColumnValue(ItemLoc5LabelEntityColumn, value); } }
        public virtual string ItemLoc6Label { get { return (string)GetColumnValue(ItemLoc6LabelEntityColumn); } set { SetColumnValue(ItemLoc6LabelEntityColumn, value); } }
        public virtual string ReceiptNotes1Label { get { return (string)GetColumnValue(ReceiptNotes1LabelEntityColumn); } set { SetColumnValue(ReceiptNotes1LabelEntityColumn, value); } }
        public virtual string ReceiptNotes2Label { get { return (string)GetColumnValue(ReceiptNotes2LabelEntityColumn); } set { SetColumnValue(ReceiptNotes2LabelEntityColumn, value); } }
        public virtual string ReceitpNotes3Label { get { return (string)GetColumnValue(ReceitpNotes3LabelEntityColumn); } set { SetColumnValue(ReceitpNotes3LabelEntityColumn, value); } }
        public virtual string ReceiptNotes4Label { get { return (string)GetColumnValue(ReceiptNotes4LabelEntityColumn); } set { SetColumnValue(ReceiptNotes4LabelEntityColumn, value); } }
        public virtual string ReceiptNotesLongLabel { get { return (string)GetColumnValue(ReceiptNotesLongLabelEntityColumn); } set { SetColumnValue(ReceiptNotesLongLabelEntityColumn, value); } }
        /// <summary>
        /// UDF getters use the same direct cast; there is no default text for an unset field.
        /// </summary>
        public virtual string CustUdf1 { get { return (string)GetColumnValue(CustUdf1EntityColumn); } set { SetColumnValue(CustUdf1EntityColumn, value); } }
        public virtual string CustUdf2 { get { return (string)GetColumnValue(CustUdf2EntityColumn); } set { SetColumnValue(CustUdf2EntityColumn, value); } }
        public virtual string CustUdf3 { get { return (string)GetColumnValue(CustUdf3EntityColumn); } set { SetColumnValue(CustUdf3EntityColumn, value); } }
        public virtual string CustUdf4 { get { return (string)GetColumnValue(CustUdf4EntityColumn); } set { SetColumnValue(CustUdf4EntityColumn, value); } }
        public virtual string CustUdf5 { get { return (string)GetColumnValue(CustUdf5EntityColumn); } set { SetColumnValue(CustUdf5EntityColumn, value); } }
        public virtual string CustUdf6 { get { return (string)GetColumnValue(CustUdf6EntityColumn); } set { SetColumnValue(CustUdf6EntityColumn, value); } }
        public virtual string CustUdf7 { get { return (string)GetColumnValue(CustUdf7EntityColumn); } set { SetColumnValue(CustUdf7EntityColumn, value); } }
        public virtual string CustUdf8 { get { return (string)GetColumnValue(CustUdf8EntityColumn); } set { SetColumnValue(CustUdf8EntityColumn, value); } }
        public virtual string CustTrackDate1 { get { return (string)GetColumnValue(CustTrackDate1EntityColumn); } set { SetColumnValue(CustTrackDate1EntityColumn, value); } }
        public virtual string CustTrackDate2 { get { return (string)GetColumnValue(CustTrackDate2EntityColumn); } set { SetColumnValue(CustTrackDate2EntityColumn, value); } }
        public virtual string CustTrackDate3 { get { return (string)GetColumnValue(CustTrackDate3EntityColumn); } set { SetColumnValue(CustTrackDate3EntityColumn, value); } }
        public virtual string CustTrackDate4 { get { return (string)GetColumnValue(CustTrackDate4EntityColumn); } set { SetColumnValue(CustTrackDate4EntityColumn, value); } }
        public virtual string CustTrackDate5 { get { return (string)GetColumnValue(CustTrackDate5EntityColumn); } set { SetColumnValue(CustTrackDate5EntityColumn, value); } }
        public virtual string CostCodeKey { get { return (string)GetColumnValue(CostCodeKeyEntityColumn); } set { SetColumnValue(CostCodeKeyEntityColumn, value); } }
        public virtual bool? ShowAttr2 { get { return (bool?)GetColumnValue(ShowAttr2EntityColumn); } set { SetColumnValue(ShowAttr2EntityColumn, value); } }
        /// <summary>
        /// EnableSimpleReturns is stored as its own column; none of the return-related switches is
        /// derived from another.
        /// </summary>
        public virtual bool? EnableSimpleReturns { get { return (bool?)GetColumnValue(EnableSimpleReturnsEntityColumn); } set { SetColumnValue(EnableSimpleReturnsEntityColumn, value); } }
        public virtual bool? CanHandleWebOrders { get { return (bool?)GetColumnValue(CanHandleWebOrdersEntityColumn); } set { SetColumnValue(CanHandleWebOrdersEntityColumn, value); } }
        public virtual bool? UseReserved { get { return (bool?)GetColumnValue(UseReservedEntityColumn); } set { SetColumnValue(UseReservedEntityColumn, value); } }
        public virtual bool? TaxAfterDiscount { get { return (bool?)GetColumnValue(TaxAfterDiscountEntityColumn); } set { SetColumnValue(TaxAfterDiscountEntityColumn, value); } }
        /// <summary>
        /// The three return options are read separately. A caller checking whether any is allowed
        /// must test each: AllowCashReturn == true || AllowCreditReturn == true || AllowStoreCredit
        /// == true.
        /// </summary>
        public virtual bool? AllowCashReturn { get { return (bool?)GetColumnValue(AllowCashReturnEntityColumn); } set { SetColumnValue(AllowCashReturnEntityColumn, value); } }
        public virtual bool? AllowCreditReturn { get { return (bool?)GetColumnValue(AllowCreditReturnEntityColumn); } set { SetColumnValue(AllowCreditReturnEntityColumn, value); } }
        public virtual bool? AllowStoreCredit { get { return (bool?)GetColumnValue(AllowStoreCreditEntityColumn); } set { SetColumnValue(AllowStoreCreditEntityColumn, value); } }
        /// <summary>
        /// ServiceObjectLabel getters match the other captions: a direct cast, null when the column
        /// holds null.
        /// </summary>
        public virtual string ServiceObjectLabel1 { get { return (string)GetColumnValue(ServiceObjectLabel1EntityColumn); } set { SetColumnValue(ServiceObjectLabel1EntityColumn, value); } }
        public virtual string ServiceObjectLabel2 { get { return (string)GetColumnValue(ServiceObjectLabel2EntityColumn); } set { SetColumnValue(ServiceObjectLabel2EntityColumn, value); } }
        public virtual string ServiceObjectLabel3 { get { return (string)GetColumnValue(ServiceObjectLabel3EntityColumn); } set { SetColumnValue(ServiceObjectLabel3EntityColumn, value); } }
        public virtual string ServiceObjectLabel4 { get { return (string)GetColumnValue(ServiceObjectLabel4EntityColumn); } set { SetColumnValue(ServiceObjectLabel4EntityColumn, value); } }
        public virtual string ServiceObjectLabel5 { get { return (string)GetColumnValue(ServiceObjectLabel5EntityColumn); } set { SetColumnValue(ServiceObjectLabel5EntityColumn, value); } }
        /// <summary>
        /// Getter and setter pass the value straight through, with no masking or transformation in
        /// this class.
        /// </summary>
        public virtual string ShipStationApiKey { get { return (string)GetColumnValue(ShipStationApiKeyEntityColumn); } set { SetColumnValue(ShipStationApiKeyEntityColumn, value); } }
        public virtual string ShipStationApiSecret { get { return (string)GetColumnValue(ShipStationApiSecretEntityColumn); } set { SetColumnValue(ShipStationApiSecretEntityColumn, value); } }
    }

    public partial class CompanyInfo : CompanyInfoDataRow
    {
        /// <summary>
        /// Constructor used when System.Data builds a CompanyInfo row; it only passes on the
        /// builder.
        /// </summary>
        public CompanyInfo(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // server method: args { procedure name } -> the first value of its first result row
        public static object ExecuteStoredProcedureWithReturn_NoParameters(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // The connection is built from pm's connection string, so this call runs on a
            // connection of its own. The using block closes it on return or on an exception.
            using (var conn = new SqlConnection(pm.GetConnectionString()))
            {
                // Opened before the command is built and run, so the command executes on an open
                // connection.
                conn.Open();
                // args[0] is the only argument used. An empty args throws IndexOutOfRangeException
                // and a non-string first value throws InvalidCastException.
                // CommandType.StoredProcedure makes the text a procedure name, and no parameters
                // are added.
                var cmd = new SqlCommand((string)args[0], conn) { CommandType = CommandType.StoredProcedure };
                // ExecuteScalar yields a single value, which the next line hands back to the
                // caller.
                var v = cmd.ExecuteScalar();
                // Database null arrives as DBNull.Value and is turned into a C# null, so callers
                // check one thing. A procedure whose result is NULL returns null; one whose result
                // is 42 returns that boxed value unchanged.
                return v == DBNull.Value ? null : v;
            }
        }
    }

    public static class CompanyInfoDT
    {
        /// <summary>
        /// Returns typeof(CompanyInfo) for callers that need the mapped type without a row
        /// instance.
        /// </summary>
        public static Type GetMapping() { return typeof(CompanyInfo); }
    }
}
