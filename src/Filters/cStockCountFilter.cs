using System.Collections.Generic;

namespace FrontEndV1_4.Filters
{
    // Stock-count report filter: a store, bin locations (each used only when its *Use flag is set),
    // departments, categories (optionally items without one) and vendors.
    public class cStockCountFilter
    {
        public bool isContinue;
        public long InvGroupId;
        public bool ItemLoc1Use, ItemLoc2Use, ItemLoc3Use, ItemLoc4Use, ItemLoc5Use, ItemLoc6Use;
        public string ItemLoc1 = "", ItemLoc2 = "", ItemLoc3 = "", ItemLoc4 = "", ItemLoc5 = "", ItemLoc6 = "";
        public List<long?> DepartmentCodes = new List<long?>();
        public List<string> CategoryCodes = new List<string>();
        public bool CategoryNullInclude;
        public List<string> VendorCodes = new List<string>();
    }
}
