/*
 * Holds five plain classes, each mirroring one SQL table and producing SQL text for it through the
 * UnmappedSql helpers brought in with using static. In every class a private static Columns array
 * fixes the column order. The row constructor reads a result row by position in that order, and
 * the private Values() method lists property values in the same order for the Insert and Update
 * builders. So the order of Columns is what ties reading and writing together. The builders are
 * static and return strings; CREATE_TABLE and DROP_TABLE hold each table's schema script.
 */
using System;
using static Model.Unmapped.UnmappedSql;

namespace Model.Unmapped.Vouchers
{
    // a kind of voucher a company issues
    public class VoucherType
    {
        /// <summary>
        /// These positions are shared by the row constructor, Values() and every builder: 0 is
        /// Guid, 1 is CompanyCode, and so on up to 7 for ModifyDate. Adding or moving a column
        /// means changing this array, the constructor indexes and Values() together, or values land
        /// under the wrong column names.
        /// </summary>
        static readonly string[] Columns = { "Guid", "CompanyCode", "DisplayName", "Description", "DefaultValue", "Inactive", "CreateDate", "ModifyDate" };
        /// <summary>
        /// The script also creates a Provider_Guid column that is not in Columns, so the select,
        /// insert and update text from this class never reads or writes it. Because it is nullable
        /// with no default, rows inserted through this class get NULL there.
        /// </summary>
        public const string CREATE_TABLE = "CREATE TABLE VoucherType (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, DisplayName NVARCHAR(100) NULL, Description NVARCHAR(500) NULL, DefaultValue DECIMAL(19,4) NULL, Inactive BIT NULL, CreateDate DATETIME NULL, ModifyDate DATETIME NULL, Provider_Guid UNIQUEIDENTIFIER NULL)";
        public const string DROP_TABLE = "DROP TABLE VoucherType";
        /// <summary>
        /// Static field initializers run in textual order, so Columns must stay declared above this
        /// field; if it were moved below, Select would be handed a null array when the type first
        /// initialises.
        /// </summary>
        public static readonly string SELECT_ALL = Select("VoucherType", Columns);

        public VoucherType() { }
        /// <summary>
        /// Each property is taken from the row index that matches its place in Columns, for example
        /// row[4] for DefaultValue and row[5] for Inactive. The row must therefore come from a
        /// query with the column order of SELECT_ALL.
        /// </summary>
        public VoucherType(object[] row)
        {
            Guid = G(At(row, 0)); CompanyCode = L(At(row, 1)); DisplayName = S(At(row, 2)); Description = S(At(row, 3));
            DefaultValue = D(At(row, 4)); Inactive = B(At(row, 5)); CreateDate = T(At(row, 6)); ModifyDate = T(At(row, 7));
        }

        public Guid Guid { get; set; }
        public long CompanyCode { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public decimal DefaultValue { get; set; }
        public bool Inactive { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// Private and used only by the insert and update builders below; its element order must
        /// match Columns exactly.
        /// </summary>
        object[] Values() { return new object[] { Guid, CompanyCode, DisplayName, Description, DefaultValue, Inactive, CreateDate, ModifyDate }; }
        /// <summary>
        /// The code is appended as a number rather than through Literal: for companyCode 42 the
        /// text ends with " WHERE CompanyCode = 42".
        /// </summary>
        public static string SELECT_ALL_BY_COMPANYCODE(long companyCode) { return SELECT_ALL + " WHERE CompanyCode = " + companyCode; }
        /// <summary>
        /// The Guid goes through Literal before it is appended, unlike the numeric company filter
        /// above.
        /// </summary>
        public static string BuildGUIDQuery(Guid guid) { return SELECT_ALL + " WHERE Guid = " + Literal(guid); }
        public static string BuildInsertStatement(VoucherType v) { return Insert("VoucherType", Columns, v.Values()); }
        /// <summary>
        /// All eight values, Guid and CreateDate included, are passed, followed by the column name
        /// "Guid" and the object's own Guid. The object must therefore carry the Guid of the row
        /// the update is meant for.
        /// </summary>
        public static string BuildUpdateStatement(VoucherType v) { return Update("VoucherType", Columns, v.Values(), "Guid", v.Guid); }
        /// <summary>
        /// Only v.Guid feeds the statement; the other properties of v play no part.
        /// </summary>
        public static string BuildDeleteScript(VoucherType v) { return Delete("VoucherType", "Guid", v.Guid); }
    }

    // a state a voucher can be in (issued, redeemed, void, ...)
    public class VoucherState
    {
        /// <summary>
        /// This table has no CompanyCode or Provider_Guid column, so states are not kept per
        /// company, and the class offers only a Guid lookup with no company filter.
        /// </summary>
        static readonly string[] Columns = { "Guid", "DisplayName", "CreateDate", "ModifyDate" };
        public const string CREATE_TABLE = "CREATE TABLE VoucherState (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, DisplayName NVARCHAR(100) NULL, CreateDate DATETIME NULL, ModifyDate DATETIME NULL)";
        public const string DROP_TABLE = "DROP TABLE VoucherState";
        public static readonly string SELECT_ALL = Select("VoucherState", Columns);

        public VoucherState() { }
        /// <summary>
        /// Reads by position as in Columns: index 1 is DisplayName, 2 is CreateDate and 3 is
        /// ModifyDate.
        /// </summary>
        public VoucherState(object[] row) { Guid = G(At(row, 0)); DisplayName = S(At(row, 1)); CreateDate = T(At(row, 2)); ModifyDate = T(At(row, 3)); }

        public Guid Guid { get; set; }
        public string DisplayName { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }

        object[] Values() { return new object[] { Guid, DisplayName, CreateDate, ModifyDate }; }
        /// <summary>
        /// Spelled BuildGuidQuery here, while VoucherType and VoucherDoc use BuildGUIDQuery;
        /// callers must match the exact casing.
        /// </summary>
        public static string BuildGuidQuery(Guid guid) { return SELECT_ALL + " WHERE Guid = " + Literal(guid); }
        public static string BuildInsertStatement(VoucherState v) { return Insert("VoucherState", Columns, v.Values()); }
        public static string BuildUpdateStatement(VoucherState v) { return Update("VoucherState", Columns, v.Values(), "Guid", v.Guid); }
    }

    // one issued voucher
    public class VoucherDoc
    {
        /// <summary>
        /// Twelve columns, at positions 0 to 11. VoucherType_Guid and VoucherState_Guid are plain
        /// UNIQUEIDENTIFIER columns, and the table script declares no foreign key constraints on
        /// them.
        /// </summary>
        static readonly string[] Columns = { "Guid", "CompanyCode", "VoucherNumber", "VoucherBarcode", "VoucherType_Guid", "VoucherState_Guid", "CustomerCode", "EmployeeId", "Value", "ExpireDate", "CreateDate", "ModifyDate" };
        public const string CREATE_TABLE = "CREATE TABLE VoucherDoc (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, VoucherNumber NVARCHAR(50) NULL, VoucherBarcode NVARCHAR(100) NULL, VoucherType_Guid UNIQUEIDENTIFIER NULL, VoucherState_Guid UNIQUEIDENTIFIER NULL, CustomerCode BIGINT NULL, EmployeeId BIGINT NULL, Value DECIMAL(19,4) NULL, ExpireDate DATETIME NULL, CreateDate DATETIME NULL, ModifyDate DATETIME NULL, Provider_Guid UNIQUEIDENTIFIER NULL)";
        public const string DROP_TABLE = "DROP TABLE VoucherDoc";
        public static readonly string SELECT_ALL = Select("VoucherDoc", Columns);

        public VoucherDoc() { }
        public VoucherDoc(object[] row)
        {
            Guid = G(At(row, 0)); CompanyCode = L(At(row, 1)); VoucherNumber = S(At(row, 2)); VoucherBarcode = S(At(row, 3));
            // CustomerCode, EmployeeId and the ExpireDate on the next line are the nullable
            // properties, and they go through LN and TN instead of L and T.
            VoucherType_Guid = G(At(row, 4)); VoucherState_Guid = G(At(row, 5)); CustomerCode = LN(At(row, 6)); EmployeeId = LN(At(row, 7));
            Value = D(At(row, 8)); ExpireDate = TN(At(row, 9)); CreateDate = T(At(row, 10)); ModifyDate = T(At(row, 11));
        }

        public Guid Guid { get; set; }
        public long CompanyCode { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherBarcode { get; set; }
        public Guid VoucherType_Guid { get; set; }
        public Guid VoucherState_Guid { get; set; }
        public long? CustomerCode { get; set; }
        public long? EmployeeId { get; set; }
        public decimal Value { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// A long? or DateTime? without a value boxes to a null reference, so an unset
        /// CustomerCode, EmployeeId or ExpireDate reaches Insert and Update as null in this array.
        /// </summary>
        object[] Values() { return new object[] { Guid, CompanyCode, VoucherNumber, VoucherBarcode, VoucherType_Guid, VoucherState_Guid, CustomerCode, EmployeeId, Value, ExpireDate, CreateDate, ModifyDate }; }
        /// <summary>
        /// Uses the same numeric append as VoucherType: companyCode 7 gives SELECT_ALL followed by
        /// " WHERE CompanyCode = 7".
        /// </summary>
        public static string SELECT_ALL_BY_COMPANYCODE(long companyCode) { return SELECT_ALL + " WHERE CompanyCode = " + companyCode; }
        public static string BuildGUIDQuery(Guid guid) { return SELECT_ALL + " WHERE Guid = " + Literal(guid); }
        public static string BuildInsertStatement(VoucherDoc v) { return Insert("VoucherDoc", Columns, v.Values()); }
        public static string BuildUpdateStatement(VoucherDoc v) { return Update("VoucherDoc", Columns, v.Values(), "Guid", v.Guid); }
        public static string BuildDeleteScript(VoucherDoc v) { return Delete("VoucherDoc", "Guid", v.Guid); }
    }

    // a redemption, authorisation or rejection of a voucher
    public class VoucherAudit
    {
        /// <summary>
        /// Sixteen columns and no ModifyDate. Matching that, the class builds insert, per-company
        /// select and delete text but no update or Guid lookup, so an audit row is not changed
        /// through this class once written.
        /// </summary>
        static readonly string[] Columns = { "Guid", "CompanyCode", "LocationID", "EmployeeId", "CustomerCode", "VoucherDoc_Guid", "VoucherType_Guid", "VoucherState_Guid", "VoucherNumber", "VoucherBarcode", "RedeemedValue", "ItemsPurchased", "TransactionNotes", "ManagerApprovalReq", "ApprovingManager", "CreateDate" };
        public const string CREATE_TABLE = "CREATE TABLE VoucherAudit (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, LocationID NVARCHAR(50) NULL, EmployeeId BIGINT NULL, CustomerCode BIGINT NULL, VoucherDoc_Guid UNIQUEIDENTIFIER NULL, VoucherType_Guid UNIQUEIDENTIFIER NULL, VoucherState_Guid UNIQUEIDENTIFIER NULL, VoucherNumber NVARCHAR(50) NULL, VoucherBarcode NVARCHAR(100) NULL, RedeemedValue DECIMAL(19,4) NULL, ItemsPurchased NVARCHAR(MAX) NULL, TransactionNotes NVARCHAR(MAX) NULL, ManagerApprovalReq BIT NULL, ApprovingManager BIGINT NULL, CreateDate DATETIME NULL)";
        public const string DROP_TABLE = "DROP TABLE VoucherAudit";
        public static readonly string SELECT_ALL = Select("VoucherAudit", Columns);

        /// <summary>
        /// CreateDate takes the local time at construction, so the stored value is when the object
        /// was made, not when the insert runs. Guid is left unassigned here, and since it is the
        /// primary key, two rows inserted with the same value would clash.
        /// </summary>
        public VoucherAudit() { CreateDate = DateTime.Now; }
        public VoucherAudit(object[] row)
        {
            // EmployeeId and CustomerCode are non-nullable here and read through L, unlike their
            // nullable counterparts on VoucherDoc.
            Guid = G(At(row, 0)); CompanyCode = L(At(row, 1)); LocationID = S(At(row, 2)); EmployeeId = L(At(row, 3)); CustomerCode = L(At(row, 4));
            VoucherDoc_Guid = G(At(row, 5)); VoucherType_Guid = G(At(row, 6)); VoucherState_Guid = G(At(row, 7)); VoucherNumber = S(At(row, 8));
            VoucherBarcode = S(At(row, 9)); RedeemedValue = D(At(row, 10)); ItemsPurchased = S(At(row, 11)); TransactionNotes = S(At(row, 12));
            // ApprovingManager is the only nullable number in this class and goes through LN;
            // index 15, CreateDate, is the last column.
            ManagerApprovalReq = B(At(row, 13)); ApprovingManager = LN(At(row, 14)); CreateDate = T(At(row, 15));
        }

        public Guid Guid { get; set; }
        public long CompanyCode { get; set; }
        public string LocationID { get; set; }
        public long EmployeeId { get; set; }
        public long CustomerCode { get; set; }
        public Guid VoucherDoc_Guid { get; set; }
        public Guid VoucherType_Guid { get; set; }
        public Guid VoucherState_Guid { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherBarcode { get; set; }
        public decimal RedeemedValue { get; set; }
        public string ItemsPurchased { get; set; }
        public string TransactionNotes { get; set; }
        public bool ManagerApprovalReq { get; set; }
        public long? ApprovingManager { get; set; }
        public DateTime CreateDate { get; set; }

        object[] Values() { return new object[] { Guid, CompanyCode, LocationID, EmployeeId, CustomerCode, VoucherDoc_Guid, VoucherType_Guid, VoucherState_Guid, VoucherNumber, VoucherBarcode, RedeemedValue, ItemsPurchased, TransactionNotes, ManagerApprovalReq, ApprovingManager, CreateDate }; }
        public static string SELECT_ALL_BY_COMPANYCODE(long companyCode) { return SELECT_ALL + " WHERE CompanyCode = " + companyCode; }
        public static string BuildInsertStatement(VoucherAudit v) { return Insert("VoucherAudit", Columns, v.Values()); }
        public static string BuildDeleteScript(VoucherAudit v) { return Delete("VoucherAudit", "Guid", v.Guid); }
    }

    // the voucher provider account of a customer
    public class CustomerVoucherProvider
    {
        /// <summary>
        /// Five columns; Provider_Id is a BIGINT, while the Provider_Guid column the script also
        /// creates is left out of Columns.
        /// </summary>
        static readonly string[] Columns = { "Guid", "CompanyCode", "CustomerCode", "Provider_Id", "CreateDate" };
        public const string CREATE_TABLE = "CREATE TABLE CustomerVoucherProvider (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, CustomerCode BIGINT NULL, Provider_Id BIGINT NULL, CreateDate DATETIME NULL, Provider_Guid UNIQUEIDENTIFIER NULL)";
        public const string DROP_TABLE = "DROP TABLE CustomerVoucherProvider";
        public static readonly string SELECT_ALL = Select("CustomerVoucherProvider", Columns);

        /// <summary>
        /// Stamps CreateDate with local time, the same way the parameterless VoucherAudit
        /// constructor does.
        /// </summary>
        public CustomerVoucherProvider() { CreateDate = DateTime.Now; }
        /// <summary>
        /// CustomerCode is nullable and read through LN, while CompanyCode and Provider_Id are
        /// non-nullable longs read through L.
        /// </summary>
        public CustomerVoucherProvider(object[] row) { Guid = G(At(row, 0)); CompanyCode = L(At(row, 1)); CustomerCode = LN(At(row, 2)); Provider_Id = L(At(row, 3)); CreateDate = T(At(row, 4)); }

        public Guid Guid { get; set; }
        public long CompanyCode { get; set; }
        public long? CustomerCode { get; set; }
        public long Provider_Id { get; set; }
        public DateTime CreateDate { get; set; }

        object[] Values() { return new object[] { Guid, CompanyCode, CustomerCode, Provider_Id, CreateDate }; }
        public static string SELECT_ALL_BY_COMPANYCODE(long companyCode) { return SELECT_ALL + " WHERE CompanyCode = " + companyCode; }
        /// <summary>
        /// providerId is appended as a number: 5 yields SELECT_ALL plus " WHERE Provider_Id = 5".
        /// </summary>
        public static string SELECT_ALL_BY_PROVIDER_ID(long providerId) { return SELECT_ALL + " WHERE Provider_Id = " + providerId; }
        /// <summary>
        /// Insert is the only write builder here, so rows are not updated or deleted through this
        /// class.
        /// </summary>
        public static string BuildInsertStatement(CustomerVoucherProvider v) { return Insert("CustomerVoucherProvider", Columns, v.Values()); }
    }
}
