/*
 * Each layaway class pairs a full CREATE TABLE script with ALTER TABLE statements for columns that
 * a table may lack, and some classes also carry properties for part of their table's columns.
 * Every column named in an ALTER constant here already appears in the matching CREATE script. A
 * newly created table therefore needs none of the ALTERs, and running an ADD against it would fail
 * on the existing column, so they serve only tables created without those columns. Contracts,
 * payments, inventory lines and tenders are linked to each other only by Guid columns.
 */
using System;

namespace Model.Unmapped.Layaways
{
    // the layaway tables live in the local database; these give their DDL and the values the sales screen reads
    public class LayawayContract
    {
        public const string DROP_TABLE = "DROP TABLE LayawayContract";
        public const string AddPaidOffToTable = "ALTER TABLE LayawayContract ADD PaidOff BIT NULL";
        public const string AddPaidOffDateToTable = "ALTER TABLE LayawayContract ADD PaidOffDate DATETIME NULL";
        public const string AddPickedUpToTable = "ALTER TABLE LayawayContract ADD PickedUp BIT NULL";
        public const string AddPickedUpDateToTable = "ALTER TABLE LayawayContract ADD PickedUpDate DATETIME NULL";
        public const string AddDiscountAmountToTable = "ALTER TABLE LayawayContract ADD DiscountAmount DECIMAL(18,2) NULL";
        public const string AddDiscountReasonToTable = "ALTER TABLE LayawayContract ADD DiscountReason VARCHAR(500) NULL";
        public const string AddInternalNotesToTable = "ALTER TABLE LayawayContract ADD InternalNotes VARCHAR(MAX) NULL";

        /// <summary>
        /// Keys the contract by a Guid and requires SequenceNumber; TotalToBeCollected and
        /// Completed default to 0 when an insert omits them, and every other column accepts NULL.
        /// </summary>
        public static string TableCreateScript()
        {
            return "CREATE TABLE LayawayContract (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, Location_Id VARCHAR(50) NULL, " +
                "SequenceNumber BIGINT NOT NULL, CustomerCode BIGINT NULL, CreatedBy BIGINT NULL, CreateDate DATETIME NULL, DueDate DATETIME NULL, " +
                "Notes VARCHAR(MAX) NULL, TotalToBeCollected DECIMAL(18,2) NOT NULL DEFAULT 0, TotalTaxesToBeCollected DECIMAL(18,2) NULL, " +
                "Completed BIT NOT NULL DEFAULT 0, PaidOff BIT NULL, PaidOffDate DATETIME NULL, PickedUp BIT NULL, PickedUpDate DATETIME NULL, " +
                "DiscountAmount DECIMAL(18,2) NULL, DiscountReason VARCHAR(500) NULL, InternalNotes VARCHAR(MAX) NULL, LastUpdate DATETIME NULL)";
        }

        /// <summary>
        /// The properties cover only some columns: CreateDate, DueDate, PaidOffDate, PickedUp,
        /// PickedUpDate, the discount fields, InternalNotes and LastUpdate have none.
        /// </summary>
        public Guid Guid { get; set; }
        public long? CompanyCode { get; set; }
        public string Location_Id { get; set; }
        public long SequenceNumber { get; set; }
        public long? CustomerCode { get; set; }
        public long? CreatedBy { get; set; }
        public string Notes { get; set; }
        public decimal TotalToBeCollected { get; set; }
        /// <summary>
        /// This and PaidOff are non-nullable though their columns allow NULL, so through these
        /// properties a NULL cannot be told apart from 0 or false.
        /// </summary>
        public decimal TotalTaxesToBeCollected { get; set; }
        public bool Completed { get; set; }
        public bool PaidOff { get; set; }
    }

    public class LayawayPayment
    {
        public const string AddLastUpdateToTable = "ALTER TABLE LayawayPayment ADD LastUpdate DATETIME NULL";
        /// <summary>
        /// Widens PaymentTypes to VARCHAR(MAX), the width the create script already uses, so a long
        /// tender list fits.
        /// </summary>
        public const string UpdatePaymentTypesToMaxLength = "ALTER TABLE LayawayPayment ALTER COLUMN PaymentTypes VARCHAR(MAX) NULL";

        /// <summary>
        /// A payment points to its contract by LayawayContract_Guid; the script declares no foreign
        /// key, so the database does not stop a payment from naming a missing contract or outliving
        /// a deleted one.
        /// </summary>
        public static string TableCreateScript()
        {
            return "CREATE TABLE LayawayPayment (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, LayawayContract_Guid UNIQUEIDENTIFIER NULL, CompanyCode BIGINT NULL, " +
                "Location_Id VARCHAR(50) NULL, EmployeeId BIGINT NULL, Amount DECIMAL(18,2) NULL, PaymentDate DATETIME NULL, PaymentTypes VARCHAR(MAX) NULL, " +
                "Notes VARCHAR(MAX) NULL, LastUpdate DATETIME NULL)";
        }

        public Guid Guid { get; set; }
        public Guid LayawayContract_Guid { get; set; }
        public DateTime? PaymentDate { get; set; }
        // the tenders of the payment, a JSON list of LayawayTenderLineItem
        public string PaymentTypes { get; set; }
    }

    public class LayawayInventory
    {
        public const string DROPTABLE = "DROP TABLE LayawayInventory";
        public const string AddCostToTable = "ALTER TABLE LayawayInventory ADD Cost DECIMAL(18,2) NULL";
        public const string AddSkuToTable = "ALTER TABLE LayawayInventory ADD Sku VARCHAR(20) NULL";
        public const string AddContract_BarcodeToTable = "ALTER TABLE LayawayInventory ADD Contract_Barcode INT NULL";
        public const string AddPriceToTable = "ALTER TABLE LayawayInventory ADD Price DECIMAL(18,2) NULL";
        public const string AddDiscountToTable = "ALTER TABLE LayawayInventory ADD Discount DECIMAL(18,2) NULL";
        public const string AddTaxAmountToTable = "ALTER TABLE LayawayInventory ADD TaxAmount DECIMAL(18,2) NULL";
        public const string AddTaxRatesToTable = "ALTER TABLE LayawayInventory ADD TaxRates VARCHAR(500) NULL";
        public const string AddSerialNumberToTable = "ALTER TABLE LayawayInventory ADD SerialNumber VARCHAR(50) NULL";
        public const string AddItemDiscountReasonToTable = "ALTER TABLE LayawayInventory ADD ItemDiscountReason VARCHAR(150) NULL";

        /// <summary>
        /// ItemNum is the only required column besides the key; LayawayContract_Guid links a line
        /// to its contract the same way payments do, again without a foreign key.
        /// </summary>
        public static string TableCreateScript()
        {
            return "CREATE TABLE LayawayInventory (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, LayawayContract_Guid UNIQUEIDENTIFIER NULL, CompanyCode BIGINT NULL, " +
                "InvGroupId BIGINT NULL, ItemNum BIGINT NOT NULL, Quantity DECIMAL(18,2) NULL, Cost DECIMAL(18,2) NULL, Sku VARCHAR(20) NULL, Contract_Barcode INT NULL, " +
                "Price DECIMAL(18,2) NULL, Discount DECIMAL(18,2) NULL, TaxAmount DECIMAL(18,2) NULL, TaxRates VARCHAR(500) NULL, SerialNumber VARCHAR(50) NULL, " +
                "ItemDiscountReason VARCHAR(150) NULL, LastUpdate DATETIME NULL)";
        }

        /// <summary>
        /// Like the contract class, this carries only the key, the contract link, the item number,
        /// Sku and Price.
        /// </summary>
        public Guid Guid { get; set; }
        public Guid LayawayContract_Guid { get; set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public decimal Price { get; set; }
    }

    public class LayawayDownpaymentCalculation
    {
        /// <summary>
        /// A const, not a method as in the other classes; Percentage keeps four decimal places and
        /// FixedAmount two, so 12.3456 is stored whole as a percentage while an amount is held to
        /// cents.
        /// </summary>
        public const string CREATE_TABLE = "CREATE TABLE LayawayDownpaymentCalculation (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, " +
            "DisplayName VARCHAR(100) NULL, Percentage DECIMAL(18,4) NULL, FixedAmount DECIMAL(18,2) NULL, LastUpdate DATETIME NULL)";
    }

    public class LayawaySettings
    {
        public const string DROP_TABLE = "DROP TABLE LayawaySettings";
        public const string AddReturnInventoryToStockOnOverdueTable = "ALTER TABLE LayawaySettings ADD ReturnInventoryToStockOnOverdue BIT NULL";
        public const string AddEnableLayawayDiscountsToTable = "ALTER TABLE LayawaySettings ADD EnableLayawayDiscounts BIT NULL";
        public const string AddEnableMultiItemLayawayToTable = "ALTER TABLE LayawaySettings ADD EnableMultiItemLayaway BIT NULL";
        public const string AddDownpaymentCalculationMethod_GuidToTable = "ALTER TABLE LayawaySettings ADD DownpaymentCalculationMethod_Guid UNIQUEIDENTIFIER NULL";
        public const string AddIsEnabledToTable = "ALTER TABLE LayawaySettings ADD IsEnabled BIT NULL";
        public const string AddNotesRequiredForPaymentToTable = "ALTER TABLE LayawaySettings ADD NotesRequiredForPayment BIT NULL";
        public const string AddShowOnlyCurrentToTable = "ALTER TABLE LayawaySettings ADD ShowOnlyCurrent BIT NULL";

        /// <summary>
        /// Named like a constant but a method, so it is called with parentheses, unlike
        /// LayawayDownpaymentCalculation.CREATE_TABLE. Every setting column accepts NULL, so a
        /// setting never written reads as NULL rather than false or 0.
        /// </summary>
        public static string CREATE_TABLE()
        {
            return "CREATE TABLE LayawaySettings (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, CompanyCode BIGINT NULL, DaysUntilOverdue INT NULL, " +
                "ReturnInventoryToStockOnOverdue BIT NULL, EnableLayawayDiscounts BIT NULL, EnableMultiItemLayaway BIT NULL, " +
                "DownpaymentCalculationMethod_Guid UNIQUEIDENTIFIER NULL, IsEnabled BIT NULL, NotesRequiredForPayment BIT NULL, ShowOnlyCurrent BIT NULL, LastUpdate DATETIME NULL)";
        }
    }

    public class LayawayTender
    {
        public static string TableCreateScript()
        {
            // Each tender row points to its payment by LayawayPayment_Guid and has the same
            // TenderId, TenderTypeName, Amount and Voided fields as LayawayTenderLineItem, plus
            // its own key and LastUpdate.
            return "CREATE TABLE LayawayTender (Guid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, LayawayPayment_Guid UNIQUEIDENTIFIER NULL, TenderId BIGINT NULL, " +
                "TenderTypeName VARCHAR(100) NULL, Amount DECIMAL(18,2) NULL, Voided BIT NULL, LastUpdate DATETIME NULL)";
        }
    }

    // one tender of a layaway payment, as held in LayawayPayment.PaymentTypes
    public class LayawayTenderLineItem
    {
        public long? TenderId { get; set; }
        public string TenderTypeName { get; set; }
        /// <summary>
        /// Amount is a plain decimal, so a tender with no amount comes back as 0, while TenderId
        /// and Voided stay nullable.
        /// </summary>
        public decimal Amount { get; set; }
        public bool? Voided { get; set; }
    }
}
