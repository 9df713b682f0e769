/*
 * Holds the signed-in company, store and workstation as static state for the whole program. The
 * codes come from CompanySettings, while start-up code assigns the CompanyInfo, InvGroup and
 * CompanyLocation entities, which may be missing. Options read through HasCompany or HasStore, so
 * with no record loaded, text options give "" and flags give false instead of throwing.
 * StrategyVar picks cache-only queries when the default manager is not connected. The other
 * members format cost codes, gather location ids and header lines, load the receipt logo and
 * report on the loaded records.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
    // The signed-in company, store (InvGroup) and workstation (CompanyLocation): codes from the
    // settings that Validation.exe filled, entities that the start-up confirms (Form1.DataValidation/Form1.ConfirmDataAndLogin),
    // and the company options read from them.
    public static class cCompany
    {
        /// <summary>
        /// Read from settings on each access, so it is available before any entity is loaded.
        /// </summary>
        public static long CompanyCode { get { return CompanySettings.Default.CompanyCode; } }
        public static long? currentInvGroupId { get { return CompanySettings.Default.InvGroupId; } }
        /// <summary>
        /// Unlike the codes above, the workstation id is set by code, not read from settings.
        /// </summary>
        public static string LocationId { get; set; }
        public static long currentAddressId { get; set; }
        public static bool canReceiveTransferDefective { get; set; }
        public static ArrayList StoreLocationIds { get; set; }

        /// <summary>
        /// Assigned at start-up; these may stay null or null entities, which HasCompany and
        /// HasStore allow for.
        /// </summary>
        public static CompanyInfo aCurrentCompany { get; set; }
        public static InvGroup currentInvGroup { get; set; }
        public static CompanyLocation currentWkst { get; set; }

        private static DateTime mLastSaveTimeUtc;
        public static void SetLastSaveTimeUtc() { mLastSaveTimeUtc = DateTime.UtcNow; }

        // A company text option, trimmed ("" without a company).
        private static string Label(Func<CompanyInfo, string> f) { return HasCompany ? cConvert.ToString(f(aCurrentCompany)) : ""; }

        /// <summary>
        /// Text keeps the value untrimmed, while Label trims it through cConvert.ToString and turns
        /// whitespace-only text into "".
        /// </summary>
        private static string Text(Func<CompanyInfo, string> f) { return HasCompany ? (f(aCurrentCompany) ?? "") : ""; }
        /// <summary>
        /// A null flag counts as false.
        /// </summary>
        private static bool Flag(Func<CompanyInfo, bool?> f) { return HasCompany && f(aCurrentCompany) == true; }

        private static bool HasCompany { get { return aCurrentCompany != null && !aCurrentCompany.IsNullEntity; } }
        private static bool HasStore { get { return currentInvGroup != null && !currentInvGroup.IsNullEntity; } }

        #region query strategy
        /// <summary>
        /// A missing manager counts as offline.
        /// </summary>
        public static bool IsOffline(PersistenceManager pPersMgr) { return pPersMgr == null || !pPersMgr.IsConnected; }
        /// <summary>
        /// Normal whatever the connection state; use StrategyVar where offline work must go to the
        /// cache.
        /// </summary>
        public static QueryStrategy defaultQueryStrategy { get { return QueryStrategy.Normal; } }
        // Normal while the data server is reachable, the entity cache alone when it is not.
        public static QueryStrategy StrategyVar
        {
            // Tests PersistenceManager.DefaultManager, not cPersMgr's manager.
            get { return IsOffline(PersistenceManager.DefaultManager) ? QueryStrategy.CacheOnly : QueryStrategy.Normal; }
        }
        #endregion

        #region company
        /// <summary>
        /// Without a company record, the settings' ProgramName is shown instead.
        /// </summary>
        public static string CompanyName { get { return HasCompany ? Text(c => c.CompanyName) : (CompanySettings.Default.ProgramName ?? ""); } }
        /// <summary>
        /// The store name comes from settings, not from the InvGroup entity.
        /// </summary>
        public static string StoreName { get { return CompanySettings.Default.StoreName ?? ""; } }
        public static string Motto { get { return Label(c => c.Motto); } }
        public static string PoRemark { get { return Label(c => c.PoRemark); } }
        /// <summary>
        /// Follows the current culture, not a company option.
        /// </summary>
        public static string CurrencySymbol { get { return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol; } }
        public static string CommissionType { get { return Label(c => c.CommissionType); } }
        public static string ServiceStatuses { get { return Label(c => c.ServiceStatuses); } }

        public static string Description2Label { get { return Label(c => c.Description2Label); } }
        public static string Description3Label { get { return Label(c => c.Description3Label); } }
        public static string Description4Label { get { return Label(c => c.Description4Label); } }
        public static string AttributeLabel { get { return Label(c => c.AttributeLabel); } }
        public static string Attribute2Label { get { return Label(c => c.Attribute2Label); } }
        public static string ItemLoc1Label { get { return Label(c => c.ItemLoc1Label); } }
        public static string ItemLoc2Label { get { return Label(c => c.ItemLoc2Label); } }
        public static string ItemLoc3Label { get { return Label(c => c.ItemLoc3Label); } }
        public static string ItemLoc4Label { get { return Label(c => c.ItemLoc4Label); } }
        public static string ItemLoc5Label { get { return Label(c => c.ItemLoc5Label); } }
        public static string ItemLoc6Label { get { return Label(c => c.ItemLoc6Label); } }
        public static string ReceiptNotes1Label { get { return Label(c => c.ReceiptNotes1Label); } }
        public static string ReceiptNotes2Label { get { return Label(c => c.ReceiptNotes2Label); } }
        public static string ReceiptNotes3Label { get { return Label(c => c.ReceitpNotes3Label); } }
        public static string ReceiptNotes4Label { get { return Label(c => c.ReceiptNotes4Label); } }
        public static string ReceiptNotesLongLabel { get { return Label(c => c.ReceiptNotesLongLabel); } }
        public static string CustUdf1 { get { return Label(c => c.CustUdf1); } }
        public static string CustUdf2 { get { return Label(c => c.CustUdf2); } }
        public static string CustUdf3 { get { return Label(c => c.CustUdf3); } }
        public static string CustUdf4 { get { return Label(c => c.CustUdf4); } }
        public static string CustUdf5 { get { return Label(c => c.CustUdf5); } }
        public static string CustUdf6 { get { return Label(c => c.CustUdf6); } }
        public static string CustUdf7 { get { return Label(c => c.CustUdf7); } }
        public static string CustUdf8 { get { return Label(c => c.CustUdf8); } }
        public static string CustTrackDate1 { get { return Label(c => c.CustTrackDate1); } }
        public static string CustTrackDate2 { get { return Label(c => c.CustTrackDate2); } }
        public static string CustTrackDate3 { get { return Label(c => c.CustTrackDate3); } }
        public static string CustTrackDate4 { get { return Label(c => c.CustTrackDate4); } }
        public static string CustTrackDate5 { get { return Label(c => c.CustTrackDate5); } }

        public static bool ShowAttr2 { get { return Flag(c => c.ShowAttr2); } }
        public static bool EnableSalesOrders { get { return Flag(c => c.EnableSalesOrders); } }
        public static bool EnableServiceOrders { get { return Flag(c => c.EnableServiceOrders); } }
        public static bool EnableEstimates { get { return Flag(c => c.EnableEstimates); } }
        public static bool EnableSimpleReturns { get { return Flag(c => c.EnableSimpleReturns); } }
        public static bool CanHandleWebOrders { get { return Flag(c => c.CanHandleWebOrders); } }
        public static bool UseReserved { get { return Flag(c => c.UseReserved); } }
        public static bool TaxAfterDiscount() { return Flag(c => c.TaxAfterDiscount); }

        // A return tender or store credit is allowed when the company allows it and the store does not forbid it.
        public static bool AllowCashReturn { get { return Flag(c => c.AllowCashReturn) && !(HasStore && currentInvGroup.DisallowCashReturn == true); } }
        /// <summary>
        /// Example: the company allows credit returns and the store's DisallowCreditReturn is null,
        /// so the result is true; only a store value of true overrides the company.
        /// </summary>
        public static bool AllowCreditReturn { get { return Flag(c => c.AllowCreditReturn) && !(HasStore && currentInvGroup.DisallowCreditReturn == true); } }
        public static bool AllowStoreCredit { get { return Flag(c => c.AllowStoreCredit) && !(HasStore && currentInvGroup.DisallowStoreCredit == true); } }

        // Cost written in the company's ten-letter cost code (letter i stands for digit (i+1) mod 10), cents included.
        public static string CostCode(decimal pCost)
        {
            // Label trims the key and turns an unset key into "".
            string key = Label(c => c.CostCodeKey).Trim();
            // The sign is dropped and the cost becomes whole cents; -12.345 gives 1234, because
            // Math.Round's default rounds a midpoint to the even number.
            string digits = Math.Round(Math.Abs(pCost) * 100m).ToString("0", CultureInfo.InvariantCulture);
            // A key shorter than ten letters leaves the cents as plain digits.
            if (key.Length < 10) return digits;
            StringBuilder sb = new StringBuilder();
            // Digit 1 takes key[0], digit 9 takes key[8] and digit 0 takes key[9]; so 1234 uses
            // key[0] to key[3], and a zero cost yields key[9].
            foreach (char d in digits) sb.Append(key[(d - '0' + 9) % 10]);
            return sb.ToString();
        }
        #endregion

        #region store and workstation
        /// <summary>
        /// 0 when no store is loaded or the store has no tax group.
        /// </summary>
        public static long TaxGroupId { get { return HasStore ? currentInvGroup.TaxGroupId ?? 0 : 0; } }
        public static TaxGroups TaxGroup
        {
            get
            {
                // The query runs on the store entity's own manager, so a store not attached to one
                // gives null.
                if (!HasStore || currentInvGroup.PersistenceManager == null) return null;
                RdbQuery q = new RdbQuery(typeof(TaxGroups));
                q.AddClause(TaxGroupsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, TaxGroupId);
                return currentInvGroup.PersistenceManager.GetEntity<TaxGroups>(q, QueryStrategy.Normal);
            }
        }
        /// <summary>
        /// Null when no workstation record is loaded.
        /// </summary>
        public static long? SpeedMenuId { get { return currentWkst != null && !currentWkst.IsNullEntity ? currentWkst.SpeedMenuId : null; } }
        /// <summary>
        /// A null or zero id means no speed menu.
        /// </summary>
        public static bool SpeedMenuAssigned { get { return SpeedMenuId.HasValue && SpeedMenuId.Value > 0; } }
        public static CompanyLocation ReturnCurrentWkst() { return currentWkst; }

        // Location ids of every workstation of the current store.
        public static ArrayList getLocationIds
        {
            get
            {
                ArrayList ids = new ArrayList();
                if (HasStore) foreach (CompanyLocation loc in currentInvGroup.CompanyLocations) ids.Add(loc.LocationId);
                // The current LocationId is added when the store's list lacks it, so this
                // workstation is included whenever LocationId is set, even without a store.
                if (LocationId != null && !ids.Contains(LocationId)) ids.Add(LocationId);
                return ids;
            }
        }

        // Company name, street, city/state/zip and phone for report headers.
        public static ArrayList HeaderInfo
        {
            // Four entries in fixed order: company name, street, city line and phone; the last
            // three come from cWkst.
            get { return new ArrayList { CompanyName, cWkst.Address1, cWkst.CityStateZip, cWkst.Phone }; }
        }
        #endregion

        #region files
        public static string CommonDataFolder { get { return cFolder.DataFolder; } }
        /// <summary>
        /// Needs both the setting turned on and the file present on disk.
        /// </summary>
        public static bool UseReceiptLogo { get { return CompanySettings.Default.LogoFile_Use && File.Exists(CompanySettings.Default.LogoFile ?? ""); } }
        public static Image GetReceiptLogo
        {
            get
            {
                // Reading the bytes first leaves the logo file closed while the image is in use;
                // any read or decode error gives no logo.
                try { return UseReceiptLogo ? Image.FromStream(new MemoryStream(File.ReadAllBytes(CompanySettings.Default.LogoFile))) : null; }
                catch (Exception) { return null; }
            }
        }
        #endregion

        // Unique key of an audit record written on this register.
        public static string GetUniqueKey() { return Guid.NewGuid().ToString(); }

        // Terminal set-up's check: are the company, store and workstation records loaded and consistent.
        public static void verifyDbEntities_ListView()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Company " + CompanyCode + ": " + (HasCompany ? "found (" + CompanyName + ")" : "MISSING"));
            sb.AppendLine("Store " + currentInvGroupId + ": " + (HasStore ? "found (" + StoreName + ")" : "MISSING"));
            bool hasWkst = currentWkst != null && !currentWkst.IsNullEntity;
            sb.AppendLine("Workstation " + LocationId + ": " + (hasWkst ? "found" : "MISSING"));
            // The mismatch lines appear only when a workstation or company record was found.
            if (hasWkst && currentWkst.InvGroupId != currentInvGroupId) sb.AppendLine("Workstation belongs to store " + currentWkst.InvGroupId + ", not " + currentInvGroupId);
            if (HasCompany && aCurrentCompany.CompanyCode != CompanyCode) sb.AppendLine("Company record has code " + aCurrentCompany.CompanyCode);
            // The results are only shown in a message box; nothing is changed or returned.
            MessageBox.Show(sb.ToString(), "Verify Database");
        }
    }
}
