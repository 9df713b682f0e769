using System;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // The current values of a store quantity row, kept while the row's changes are rejected and reapplied.
    public class cInvStoreQty
    {
        public long? ComTransferQty, DefectiveQty, DemoQty, LastRcvdQty, LocationOHQty, OnOrderQty;
        public bool? Inactive;
        public string ItemLoc1, ItemLoc2, ItemLoc3, ItemLoc4, ItemLoc5, ItemLoc6;
        public DateTime? LastRcvd;

        public cInvStoreQty(InvStoreQuantity q)
        {
            ComTransferQty = q.ComTransferQty; DefectiveQty = q.DefectiveQty; DemoQty = q.DemoQty; Inactive = q.Inactive;
            ItemLoc1 = q.ItemLoc1; ItemLoc2 = q.ItemLoc2; ItemLoc3 = q.ItemLoc3; ItemLoc4 = q.ItemLoc4; ItemLoc5 = q.ItemLoc5; ItemLoc6 = q.ItemLoc6;
            LastRcvd = q.LastRcvd; LastRcvdQty = q.LastRcvdQty; LocationOHQty = q.LocationOHQty; OnOrderQty = q.OnOrderQty;
        }
    }
}
