/*
 * Names the stored procedures that the database update must provide. Each name is a constant, so
 * callers and ProcedureNames share one spelling.
 */
using System.Collections.Generic;

namespace FrontEndV1_4.DatabaseUpdate
{
    public static class ProcConstants
    {
        //Rdb Procs
        public const string procNextIdGet = "procNextIdGet";
        public const string procInvGroupLocationId = "procInvGroupLocationId";
        public const string procUniqueKey = "procUniqueKey";
        public const string procInvQtyAuditCreate = "procInvQtyAuditCreate";
        public const string procInvStoreQtyCreate = "procInvStoreQtyCreate";
        public const string procInvStoreQtyOnHandUpdate = "procInvStoreQtyOnHandUpdate";
        public const string procInvStoreQtySetFieldM = "procInvStoreQtySetFieldM";
        public const string procGetNextCustomerID = "procGetNextCustomerID";
        public const string procCustomerSalesByVendor = "procCustomerSalesByVendor";

        /// <summary>
        /// Builds a new list on each call, in the order the constants are declared. A procedure
        /// added as a constant is left out of this list unless it is also added here.
        /// </summary>
        public static List<string> ProcedureNames()
        {
            List<string> _procedures = new List<string>();

            _procedures.Add(procNextIdGet);
            _procedures.Add(procInvGroupLocationId);
            _procedures.Add(procUniqueKey);
            _procedures.Add(procInvQtyAuditCreate);
            _procedures.Add(procInvStoreQtyCreate);
            _procedures.Add(procInvStoreQtyOnHandUpdate);
            _procedures.Add(procInvStoreQtySetFieldM);
            _procedures.Add(procGetNextCustomerID);
            _procedures.Add(procCustomerSalesByVendor);

            return _procedures;
        }
    }
}
