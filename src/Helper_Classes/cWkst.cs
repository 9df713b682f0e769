/*
 * Reads the current workstation and inventory group from cCompany, treating a null or null entity
 * as absent. Each property then falls back: LocationId and InvGroupId to company-level values,
 * address lines to "", and Phone to the company settings' store phone. The drawer properties read
 * and write the workstation entity; with no workstation, reads give false or null and writes are
 * dropped. LastZoutDate queries Z-out rows for this company and location, taking the newest.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
    // The current workstation (cCompany.currentWkst): its store's address for report headers and
    // its cash drawer state.
    public static class cWkst
    {
        /// <summary>
        /// Folds both null and the IdeaBlade null entity into null, so every member below only
        /// needs a null check.
        /// </summary>
        private static CompanyLocation Wkst { get { return cCompany.currentWkst != null && !cCompany.currentWkst.IsNullEntity ? cCompany.currentWkst : null; } }
        private static InvGroup Store { get { return cCompany.currentInvGroup != null && !cCompany.currentInvGroup.IsNullEntity ? cCompany.currentInvGroup : null; } }

        public static string LocationId { get { return Wkst != null ? Wkst.LocationId : cCompany.LocationId; } }
        /// <summary>
        /// Prefers StoreNum, then LocationId. Without a workstation it uses the company's
        /// LocationId, or "" when that is null.
        /// </summary>
        public static string Name { get { return Wkst != null ? (Wkst.StoreNum ?? Wkst.LocationId) : (cCompany.LocationId ?? ""); } }
        public static long? InvGroupId { get { return Wkst != null ? Wkst.InvGroupId : cCompany.currentInvGroupId; } }

        public static string Address1 { get { return Store != null ? (Store.Address1 ?? "") : ""; } }
        public static string CityStateZip { get { return Store != null ? (Store.CityStateZip ?? "") : ""; } }
        public static string Phone { get { return Store != null ? (Store.Phone ?? "") : (Settings.CompanySettings.Default.StorePhone ?? ""); } }
        public static string AddressInfo
        {
            // Trim removes the newlines left by empty parts at either end. For example, "", "" and
            // "555" join to two newlines plus "555", which trims to "555". An empty middle part
            // still leaves a blank line.
            get { return string.Join(Environment.NewLine, new[] { Address1, CityStateZip, Phone }).Trim(); }
        }

        /// <summary>
        /// "== true" makes a null nullable flag count as false.
        /// </summary>
        public static bool DrawerMustBeOpen { get { return Wkst != null && Wkst.DrawerMustBeOpen == true; } }
        public static bool DrawerIsOpen
        {
            get { return Wkst != null && Wkst.DrawerIsOpen == true; }
            set { if (Wkst != null) Wkst.DrawerIsOpen = value; }
        }
        public static decimal? DrawerOpenAmount
        {
            get { return Wkst != null ? Wkst.DrawerOpenAmount : null; }
            // Only changes the entity in memory; nothing here saves it.
            set { if (Wkst != null) Wkst.DrawerOpenAmount = value; }
        }
        public static decimal DrawerOpenAmt { get { return DrawerOpenAmount ?? 0m; } }

        // True when the drawer has to be opened (day begin) before an X-out or Z-out and is not.
        public static bool CheckDrawerIsNotOpen() { return DrawerMustBeOpen && !DrawerIsOpen; }

        // End of this workstation's last Z-out: the start of the period the next one covers.
        public static DateTime LastZoutDate()
        {
            // Uses the workstation's own persistence manager when it has one, so the query shares
            // that manager's cache.
            PersistenceManager pm = Wkst != null && Wkst.PersistenceManager != null ? Wkst.PersistenceManager : PersistenceManager.DefaultManager;
            RdbQuery q = new RdbQuery(typeof(Zout));
            q.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, LocationId);
            // Descending timestamp order makes GetEntity return the newest Z-out.
            q.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
            Zout last = pm.GetEntity<Zout>(q, QueryStrategy.Normal);
            // With no Z-out, or with a null timestamp, the period starts at today's midnight.
            return last == null || last.IsNullEntity ? DateTime.Today : (last.TimeStamp ?? DateTime.Today);
        }
    }
}
