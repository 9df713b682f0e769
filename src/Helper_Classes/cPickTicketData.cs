/*
 * Turns one document line into a flat row of printable text for a pick ticket. The line can be a
 * temporary receipt line, or a PO, receipt, receiving, service, SO or transfer detail. The entity
 * constructors store their detail, set RecordId from its Id, and call LoadItemLocation to fill six
 * item location values and their labels from the item's store quantity record for the relevant
 * inventory group. The text properties read from docDetail when it is set and otherwise from the
 * inventory item of the first detail present, turning any exception into an empty string. The
 * static BuildList overloads map a whole entity list to these rows.
 */
using Model;

using System;

using IdeaBlade.Persistence;

namespace FrontEndV1_4.Helper_Classes {
    /// <summary>
    /// Rows built from a cTempReceiptDetail carry only docDetail, while entity rows carry one
    /// detail reference plus RecordId. Readers always prefer docDetail, so a receiving row, which
    /// gets both, prints from its converted copy.
    /// </summary>
    public class cPickTicketData {
        //
        // constructor //
        //
        public cPickTicketData(cTempReceiptDetail pDetail, long? invGroupId) {
            // Used for temporary receipt lines: no entity detail is stored and RecordId stays
            // unset, so every text property reads from pDetail.
            docDetail = pDetail;
            // groupId is fixed at 1 and tempId at 0 here; the entity constructors leave both at
            // the int default of 0.
            groupId = 1;
            InvGroupId = invGroupId;
            // Labels start empty, so a missing store quantity record prints no labels; the ItemLoc
            // values themselves stay null in that case.
            ItemLoc1Label = "";
            ItemLoc2Label = "";
            ItemLoc3Label = "";
            ItemLoc4Label = "";
            ItemLoc5Label = "";
            ItemLoc6Label = "";
            // Looks up the store quantity row by item number and the given group with
            // QueryStrategy.Normal, unlike LoadItemLocation, which calls getActive. There is no
            // try/catch here, so an exception from the lookup leaves the constructor.
            InvStoreQuantity sq = cInvStoreQuantity.getItem_StorePrice(pDetail.ItemNum, invGroupId, QueryStrategy.Normal);
            if (cInvStoreQuantity.isNullEntity(sq) == false) {
                ItemLoc1 = cConvert.ToString(sq.ItemLoc1);
                // A label is set only when its location text is non-empty, and a colon is
                // appended: location "B4" with company label "Bin" gives ItemLoc1Label "Bin:".
                if (ItemLoc1 != "")
                    ItemLoc1Label = cCompany.ItemLoc1Label + ":";
                ItemLoc2 = cConvert.ToString(sq.ItemLoc2);
                if (ItemLoc2 != "")
                    ItemLoc2Label = cCompany.ItemLoc2Label + ":";
                ItemLoc3 = cConvert.ToString(sq.ItemLoc3);
                if (ItemLoc3 != "")
                    ItemLoc3Label = cCompany.ItemLoc3Label + ":";
                ItemLoc4 = cConvert.ToString(sq.ItemLoc4);
                if (ItemLoc4 != "")
                    ItemLoc4Label = cCompany.ItemLoc4Label + ":";
                ItemLoc5 = cConvert.ToString(sq.ItemLoc5);
                if (ItemLoc5 != "")
                    ItemLoc5Label = cCompany.ItemLoc5Label + ":";
                ItemLoc6 = cConvert.ToString(sq.ItemLoc6);
                if (ItemLoc6 != "")
                    ItemLoc6Label = cCompany.ItemLoc6Label + ":";
            }
            tempId = 0;
        }// constructor //

        //
        // constructor //
        //
        public cPickTicketData(PersistenceManager pPersMgr, PODetail pDetail) {
            // The PO row takes its inventory group from the detail itself; no docDetail is
            // created, so the text properties fall through to PODetail.Inventory.
            PODetail = pDetail;
            ReceiptDetail = null;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;
            RecordId = cConvert.ToString(pDetail.Id);
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.InvGroupId);
        }// constructor //

        //
        // constructor //
        //
        public cPickTicketData(PersistenceManager pPersMgr, ReceiptDetail pDetail) {
            ReceiptDetail = pDetail;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;
            RecordId = cConvert.ToString(pDetail.Id);
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.InvGroupId);
        }// constructor //

        //
        // constructor //
        //
        public cPickTicketData(PersistenceManager pPersMgr, ReceivingDetail pDetail) {
            ReceiptDetail = null;
            ReceivingDetail = pDetail;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;
            RecordId = cConvert.ToString(pDetail.Id);
            // Receiving rows also get a docDetail built from the line's inventory, sku, quantity
            // and cost, so Description, Size, Barcode and Quantity read this copy rather than
            // ReceivingDetail.
            docDetail = new cTempReceiptDetail(pDetail.Inventory, pDetail.Inventory.Sku, cConvert.ToDecimal(pDetail.Quantity), false, 0, cConvert.ToDecimal(pDetail.Cost));
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.InvGroupId);
        }// constructor //

        //
        // constructor //
        //
        public cPickTicketData(PersistenceManager pPersMgr, ServiceDetail pDetail) {
            ServiceDetail = pDetail;
            SODetail = null;
            TransferDetail = null;
            RecordId = cConvert.ToString(pDetail.Id);
            // Service lines take the inventory group from their header, not the detail.
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.ServiceHeader.InvGroupId);
        }// constructor //

        //
        // constructor //
        //
        public cPickTicketData(PersistenceManager pPersMgr, SODetail pDetail) {
            ServiceDetail = null;
            SODetail = pDetail;
            TransferDetail = null;
            RecordId = cConvert.ToString(pDetail.Id);
            // Sales order lines likewise take the group from SOHeader.
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.SOHeader.InvGroupId);
        }// constructor //

        //
        // constructor //
        //
        public cPickTicketData(PersistenceManager pPersMgr, TransferDetail pDetail, bool showDestination) {
            ReceivingDetail = null;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = pDetail;
            RecordId = cConvert.ToString(pDetail.Id);
            // The source group is the default; showDestination switches the location lookup to the
            // destination group, so the same transfer can print either side's locations.
            long? invGroupId = pDetail.TransferHeader.InvGroupIdSource;
            if (showDestination) {
                invGroupId = pDetail.TransferHeader.InvGroupIdDest;
            }
            LoadItemLocation(pPersMgr, pDetail.ItemNum, invGroupId);
        }// constructor //

        //
        // Attribute //
        //
        public string Attribute {
            get {
                string returnValue = "";
                try {
                    // docDetail wins when present; otherwise Item resolves the first non-null
                    // detail. A null attribute makes ToString throw, and after logging the catch
                    // returns an empty string.
                    returnValue = (docDetail != null ? docDetail.Attribute : Item.Attribute).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // Barcode //
        //
        public string Barcode {
            get {
                string returnValue = "";
                try {
                    // Only docDetail carries a barcode; on rows without one the access throws and
                    // the result is an empty string.
                    returnValue = docDetail.Barcode.ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // build list //
        //
        public static System.Collections.Generic.List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<PODetail> detailList) {
            // Makes one constructor call per detail, in list order. An exception from any detail
            // ends the loop and is logged, and the rows built so far are still returned.
            System.Collections.Generic.List<cPickTicketData> list = new System.Collections.Generic.List<cPickTicketData>();
            try {
                foreach (PODetail item in detailList) {
                    list.Add(new cPickTicketData(pPersMgr, item));
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
            return list;
        }// buildList //

        //
        // build list //
        //
        public static System.Collections.Generic.List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ReceiptDetail> detailList) {
            System.Collections.Generic.List<cPickTicketData> list = new System.Collections.Generic.List<cPickTicketData>();
            try {
                foreach (ReceiptDetail item in detailList) {
                    list.Add(new cPickTicketData(pPersMgr, item));
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
            return list;
        }// buildList //

        //
        // build list //
        //
        public static System.Collections.Generic.List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ReceivingDetail> detailList) {
            System.Collections.Generic.List<cPickTicketData> list = new System.Collections.Generic.List<cPickTicketData>();
            try {
                foreach (ReceivingDetail item in detailList) {
                    list.Add(new cPickTicketData(pPersMgr, item));
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
            return list;
        }// buildList //

        //
        // build list //
        //
        public static System.Collections.Generic.List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ServiceDetail> detailList) {
            System.Collections.Generic.List<cPickTicketData> list = new System.Collections.Generic.List<cPickTicketData>();
            try {
                foreach (ServiceDetail item in detailList) {
                    list.Add(new cPickTicketData(pPersMgr, item));
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
            return list;
        }// buildList //

        //
        // build list //
        //
        public static System.Collections.Generic.List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<SODetail> detailList) {
            System.Collections.Generic.List<cPickTicketData> list = new System.Collections.Generic.List<cPickTicketData>();
            try {
                foreach (SODetail item in detailList) {
                    list.Add(new cPickTicketData(pPersMgr, item));
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
            return list;
        }// buildList //

        //
        // build list //
        //
        public static System.Collections.Generic.List<cPickTicketData> BuildList(
            PersistenceManager pPersMgr, EntityList<TransferDetail> detailList, bool showDestination) {
            // The same showDestination applies to every row in the list.
            System.Collections.Generic.List<cPickTicketData> list = new System.Collections.Generic.List<cPickTicketData>();
            try {
                foreach (TransferDetail item in detailList) {
                    list.Add(new cPickTicketData(pPersMgr, item, showDestination));
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
            return list;
        }// buildList //

        //
        // Description //
        //
        public string Description {
            get {
                string returnValue = "";
                try {
                    // Same fallback as Attribute: the temporary line's description first, then the
                    // resolved item's.
                    returnValue = (docDetail != null ? docDetail.Description : Item.Description).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // Description2 //
        //
        public string Description2 {
            get {
                string returnValue = "";
                try {
                    returnValue = (docDetail != null ? docDetail.Description2 : Item.Description2).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // Description3 //
        //
        public string Description3 {
            get {
                string returnValue = "";
                try {
                    // A null Description3 on either source yields an empty string through the
                    // catch.
                    returnValue = (docDetail != null ? docDetail.Description3 : Item.Description3).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // Description4 //
        //
        public string Description4 {
            get {
                string returnValue = "";
                try {
                    returnValue = (docDetail != null ? docDetail.Description4 : Item.Description4).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // docDetail //
        //
        public cTempReceiptDetail docDetail { get; set; }

        //
        // groupId //
        //
        public int groupId { get; set; }

        //
        // InvGroupId //
        //
        public long? InvGroupId { get; set; }

        //
        // ItemLoc1 //
        //
        public string ItemLoc1 { get; set; }

        //
        // ItemLoc1Label //
        //
        public string ItemLoc1Label { get; set; }

        //
        // ItemLoc2 //
        //
        public string ItemLoc2 { get; set; }

        //
        // ItemLoc2Label //
        //
        public string ItemLoc2Label { get; set; }

        //
        // ItemLoc3 //
        //
        public string ItemLoc3 { get; set; }

        //
        // ItemLoc3Label //
        //
        public string ItemLoc3Label { get; set; }

        //
        // ItemLoc4 //
        //
        public string ItemLoc4 { get; set; }

        //
        // ItemLoc4Label //
        //
        public string ItemLoc4Label { get; set; }

        //
        // ItemLoc5 //
        //
        public string ItemLoc5 { get; set; }

        //
        // ItemLoc5Label //
        //
        public string ItemLoc5Label { get; set; }

        //
        // ItemLoc6 //
        //
        public string ItemLoc6 { get; set; }

        //
        // ItemLoc6Label //
        //
        public string ItemLoc6Label { get; set; }

        //
        // load Item Location //
        //
        public void LoadItemLocation(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId) {
            // All six labels are cleared first, so a repeated call never keeps labels from an
            // earlier item. The ItemLoc values are only overwritten when a row is found, so
            // otherwise they keep their prior values (null on a new object).
            try {
                ItemLoc1Label = "";
                ItemLoc2Label = "";
                ItemLoc3Label = "";
                ItemLoc4Label = "";
                ItemLoc5Label = "";
                ItemLoc6Label = "";
                // The result is checked only for a null reference, unlike the isNullEntity test in
                // the first constructor. An exception is logged and stops the filling at whatever
                // field it reached.
                InvStoreQuantity item = cInvStoreQuantity.getActive(pItemNum, pInvGroupId);
                if ((object)item != null) {
                    ItemLoc1 = cConvert.ToString(item.ItemLoc1);
                    if (ItemLoc1 != "")
                        ItemLoc1Label = cCompany.ItemLoc1Label + ":";
                    ItemLoc2 = cConvert.ToString(item.ItemLoc2);
                    if (ItemLoc2 != "")
                        ItemLoc2Label = cCompany.ItemLoc2Label + ":";
                    ItemLoc3 = cConvert.ToString(item.ItemLoc3);
                    if (ItemLoc3 != "")
                        ItemLoc3Label = cCompany.ItemLoc3Label + ":";
                    ItemLoc4 = cConvert.ToString(item.ItemLoc4);
                    if (ItemLoc4 != "")
                        ItemLoc4Label = cCompany.ItemLoc4Label + ":";
                    ItemLoc5 = cConvert.ToString(item.ItemLoc5);
                    if (ItemLoc5 != "")
                        ItemLoc5Label = cCompany.ItemLoc5Label + ":";
                    ItemLoc6 = cConvert.ToString(item.ItemLoc6);
                    if (ItemLoc6 != "")
                        ItemLoc6Label = cCompany.ItemLoc6Label + ":";
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }// loadItemLocation //

        //
        // The item and quantity of a document's own line (receiving, PO, order, service, transfer, receipt).
        private Inventory Item { get { return docDetail != null ? docDetail.Inventory : ReceivingDetail != null ? ReceivingDetail.Inventory : PODetail != null ? PODetail.Inventory : SODetail != null ? SODetail.Inventory : ServiceDetail != null ? ServiceDetail.Inventory : TransferDetail != null ? TransferDetail.Inventory : ReceiptDetail.Inventory; } }
        /// <summary>
        /// Uses the same priority order as Item, minus docDetail. When every other detail is null
        /// it reads ReceiptDetail, which then throws, and Quantity's catch returns an empty string.
        /// </summary>
        private decimal? ItemQty { get { return ReceivingDetail != null ? ReceivingDetail.Quantity : PODetail != null ? PODetail.Quantity : SODetail != null ? SODetail.Quantity : ServiceDetail != null ? ServiceDetail.Quantity : TransferDetail != null ? TransferDetail.Quantity : ReceiptDetail.Quantity; } }
        /// <summary>
        /// There is no catch here, so an exception while resolving Item reaches the caller.
        /// </summary>
        public string ItemNumber { get { return Item.Sku; } }

        // PO Detail //
        //
        public PODetail PODetail { get; set; }

        //
        // Quantity //
        //
        public string Quantity {
            get {
                string returnValue = "";
                try {
                    // A temporary line's own quantity wins; otherwise ItemQty is used, and an
                    // ItemQty with no value formats as an empty string.
                    returnValue = (docDetail != null ? docDetail.Quantity : ItemQty).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // Receipt Detail //
        //
        public ReceiptDetail ReceiptDetail { get; set; }

        //
        // Receiving Detail //
        //
        public ReceivingDetail ReceivingDetail { get; set; }

        //
        // RecordId //
        //
        public string RecordId { get; set; }

        //
        // Service Detail //
        //
        public ServiceDetail ServiceDetail { get; set; }

        //
        // Size //
        //
        public string Size {
            get {
                string returnValue = "";
                try {
                    // Size follows the same docDetail-then-Item order as the descriptions.
                    returnValue = (docDetail != null ? docDetail.Size : Item.Size).ToString();
                }
                catch (Exception e) {
                    cDebug.log_Exception(e);
                }
                return returnValue;
            }
        }

        //
        // SO Detail //
        //
        public SODetail SODetail { get; set; }

        //
        // tempId //
        //
        public int tempId { get; set; }

        //
        // Transfer Detail //
        //
        public TransferDetail TransferDetail { get; set; }
    }
}
