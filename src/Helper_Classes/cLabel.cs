/*
 * Builds the text records that label layouts print for inventory items. cLabelPref describes one
 * print request: an Inventory record, a label count, and the default printer and layout from
 * PrintingSettings. Its BuildList overloads make requests from inventory lists, receiving rows,
 * transfer rows or selection rows. cLabelData.CreateLabels then turns each request into LabelCount
 * copies of a cLabelData built from that Inventory record. The file also holds the list of layout
 * names, the reports folder path, and a check that an entity's table has a given column.
 */
using Model;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace FrontEndV1_4.Helper_Classes
{
    /// <summary>
    /// One printed label, held as flat strings; prices, MSRP and the cost code are stored already
    /// converted to text, and PrintDateTime records when the object was made.
    /// </summary>
    public class cLabelData
    {
        public cLabelData()
        {

        }

        /// <summary>
        /// Copies every text field from another label, used by CreateLabels to turn one template
        /// into many labels.
        /// </summary>
        public cLabelData(cLabelData pItem)
        {
            Barcode = pItem.Barcode;
            ItemNumber = pItem.ItemNumber;
            ItemNumber2 = pItem.ItemNumber2;
            ItemNumber3 = pItem.ItemNumber3;
            Description1 = pItem.Description1;
            Description2 = pItem.Description2;
            Description3 = pItem.Description3;
            Description4 = pItem.Description4;
            Size = pItem.Size;
            Attribute1 = pItem.Attribute1;
            Attribute2 = pItem.Attribute2;
            Price = pItem.Price;
            MSRP = pItem.MSRP;
            CompanyName = pItem.CompanyName;
            StoreName = pItem.StoreName;
            Motto = pItem.Motto;
            Department = pItem.Department;
            Category = pItem.Category;
            VendorName = pItem.VendorName;
            VendorAbvName = pItem.VendorAbvName;
            VendorItemNum = pItem.VendorItemNum;
            CostCode = pItem.CostCode;
            PriceLevel1 = pItem.PriceLevel1;
            PriceLevel2 = pItem.PriceLevel2;
            PriceLevel3 = pItem.PriceLevel3;
            PriceLevel4 = pItem.PriceLevel4;
            PriceLevel5 = pItem.PriceLevel5;
            ItemLoc1 = pItem.ItemLoc1;
            ItemLoc2 = pItem.ItemLoc2;
            ItemLoc3 = pItem.ItemLoc3;
            ItemLoc4 = pItem.ItemLoc4;
            ItemLoc5 = pItem.ItemLoc5;
            ItemLoc6 = pItem.ItemLoc6;
            ExtendedSku = pItem.ExtendedSku;

            // The source's PrintDateTime is not copied, so each copy carries the time at which it
            // was created.
            PrintDateTime = DateTime.Now;
        }

        /// <summary>
        /// Builds a label from an inventory record: Sku fills the barcode and all three item
        /// numbers, text is trimmed with cString.Trim, and numbers become text through cConvert.
        /// Company name, store name and motto come from cCompany. Department, category and vendor
        /// values are looked up through cInventory rather than read from the item's own properties.
        /// </summary>
        public cLabelData(Inventory pItem)
        {
            Barcode = cString.Trim(pItem.Sku);
            ItemNumber = cString.Trim(pItem.Sku);
            ItemNumber2 = cString.Trim(pItem.Sku);
            ItemNumber3 = cString.Trim(pItem.Sku);
            Description1 = cString.Trim(pItem.Description);
            Description2 = cString.Trim(pItem.Description2);
            Description3 = cString.Trim(pItem.Description3);
            Description4 = cString.Trim(pItem.Description4);
            Size = cString.Trim(pItem.Size);
            Attribute1 = cString.Trim(pItem.Attribute);
            Attribute2 = cString.Trim(pItem.Attribute2);
            Price = cConvert.ToString((object)pItem.Price);
            MSRP = cConvert.ToString((object)pItem.Msrp);
            CompanyName = cCompany.CompanyName;
            StoreName = cCompany.StoreName;
            Motto = cCompany.Motto;
            Department = cString.Trim(cInventory.DepartmentName(pItem));
            Category = cString.Trim(cInventory.CategoryName(pItem));
            VendorName = cString.Trim(cInventory.VendorName(pItem));
            VendorAbvName = cString.Trim(cInventory.VendorAbvName(pItem));
            VendorItemNum = cString.Trim(cInventory.VendorItemNum(pItem,
                pItem.VendorCode,
                QueryStrategy.Normal));
            // The label shows a code derived from the cost by cCompany.CostCode, not the cost
            // itself; a null cost goes through cConvert.ToDecimal first.
            CostCode = cCompany.CostCode(cConvert.ToDecimal((object)pItem.Cost));
            PriceLevel1 = cConvert.ToString((object)pItem.PriceLevel1);
            PriceLevel2 = cConvert.ToString((object)pItem.PriceLevel2);
            PriceLevel3 = cConvert.ToString((object)pItem.PriceLevel3);
            PriceLevel4 = cConvert.ToString((object)pItem.PriceLevel4);
            PriceLevel5 = cConvert.ToString((object)pItem.PriceLevel5);
            ExtendedSku = pItem.ExtendedSku;

            // Locations come from the item's active store-quantity record for the current
            // inventory group; with no such record all six are set to empty strings, so they are
            // never left null by this constructor.
            var invStoreQuantity = cInvStoreQuantity.getActive(pItem.ItemNum, cCompany.currentInvGroupId);
            if (invStoreQuantity != null)
            {
                ItemLoc1 = cString.Trim(invStoreQuantity.ItemLoc1);
                ItemLoc2 = cString.Trim(invStoreQuantity.ItemLoc2);
                ItemLoc3 = cString.Trim(invStoreQuantity.ItemLoc3);
                ItemLoc4 = cString.Trim(invStoreQuantity.ItemLoc4);
                ItemLoc5 = cString.Trim(invStoreQuantity.ItemLoc5);
                ItemLoc6 = cString.Trim(invStoreQuantity.ItemLoc6);
            }
            else
            {
                ItemLoc1 = "";
                ItemLoc2 = "";
                ItemLoc3 = "";
                ItemLoc4 = "";
                ItemLoc5 = "";
                ItemLoc6 = "";
            }

            PrintDateTime = DateTime.Now;
        }

        /// <summary>
        /// Builds a label from explicit values the caller supplies: a description override, a price
        /// group, a store name, up to six locations and a vendor item number. It differs from the
        /// Inventory-only constructor in several ways. Barcode and ItemNumber are not trimmed.
        /// ItemNumber2, ItemNumber3, CompanyName and VendorName stay null. PrintDateTime stays at
        /// default(DateTime).
        /// </summary>
        public cLabelData(Inventory aItem, string description, long? invGroupId, string storeName,
            string itemLoc1 = "", string itemLoc2 = "", string itemLoc3 = "",
            string itemLoc4 = "", string itemLoc5 = "", string itemLoc6 = "",
            string vendItemNum = ""
            )
        {
            Barcode = aItem.Sku;
            // A non-empty description is used exactly as passed, untrimmed; for example, passing
            // "Sale item" prints that text, while null or "" falls back to the item's trimmed
            // Description.
            if (description != null && description != "")
                Description1 = description;
            else
                Description1 = cString.Trim(aItem.Description);

            Description2 = cString.Trim(aItem.Description2);
            Description3 = cString.Trim(aItem.Description3);
            Description4 = cString.Trim(aItem.Description4);
            // The price comes from cInventory.GetPrice for the given inventory group, not from the
            // item's own Price field used by the other constructor.
            Price = cConvert.ToString((object)cInventory.GetPrice(aItem, invGroupId));
            PriceLevel1 = cConvert.ToString((object)aItem.PriceLevel1);
            PriceLevel2 = cConvert.ToString((object)aItem.PriceLevel2);
            PriceLevel3 = cConvert.ToString((object)aItem.PriceLevel3);
            PriceLevel4 = cConvert.ToString((object)aItem.PriceLevel4);
            PriceLevel5 = cConvert.ToString((object)aItem.PriceLevel5);
            MSRP = cConvert.ToString((object)aItem.Msrp);
            CostCode = cCompany.CostCode(cConvert.ToDecimal((object)aItem.Cost));
            Size = cString.Trim(aItem.Size);
            Attribute1 = cString.Trim(aItem.Attribute);
            Attribute2 = cString.Trim(aItem.Attribute2);
            StoreName = storeName;
            Department = cString.Trim(aItem.DepartmentName);
            Category = cString.Trim(aItem.CategoryName);
            ItemNumber = aItem.Sku;
            // Reads the abbreviation through the item's Vendor reference, so it depends on that
            // reference being loaded.
            VendorAbvName = cString.Trim(aItem.Vendor.VendorAbvName);
            // Same override rule as the description: a non-empty vendItemNum wins, while null or
            // "" falls back to the item's trimmed VendorItemNum.
            if (vendItemNum != null && vendItemNum != "")
                VendorItemNum = vendItemNum;
            else
                VendorItemNum = cString.Trim(aItem.VendorItemNum);

            Motto = cCompany.Motto;
            ItemLoc1 = itemLoc1;
            ItemLoc2 = itemLoc2;
            ItemLoc3 = itemLoc3;
            ItemLoc4 = itemLoc4;
            ItemLoc5 = itemLoc5;
            ItemLoc6 = itemLoc6;
            ExtendedSku = aItem.ExtendedSku;
        }

        /// <summary>
        /// Copies from a print request through its getters. When the request has an Inventory
        /// record, the barcode and description values therefore come from that record, not from the
        /// request's own stored text.
        /// </summary>
        public cLabelData(cLabelPref pData)
        {
            Barcode = pData.Barcode;
            ItemNumber = pData.ItemNumber;
            ItemNumber2 = pData.ItemNumber2;
            ItemNumber3 = pData.ItemNumber3;
            Description1 = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Attribute1 = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Price = pData.Price;
            MSRP = pData.MSRP;
            CompanyName = pData.CompanyName;
            StoreName = pData.StoreName;
            Motto = pData.Motto;
            Department = pData.Department;
            Category = pData.Category;
            VendorName = pData.VendorName;
            VendorAbvName = pData.VendorAbvName;
            VendorItemNum = pData.VendorItemNum;
            CostCode = pData.CostCode;
            PriceLevel1 = pData.PriceLevel1;
            PriceLevel2 = pData.PriceLevel2;
            PriceLevel3 = pData.PriceLevel3;
            PriceLevel4 = pData.PriceLevel4;
            PriceLevel5 = pData.PriceLevel5;
            ItemLoc1 = pData.ItemLoc1;
            ItemLoc2 = pData.ItemLoc2;
            ItemLoc3 = pData.ItemLoc3;
            ItemLoc4 = pData.ItemLoc4;
            ItemLoc5 = pData.ItemLoc5;
            ItemLoc6 = pData.ItemLoc6;
            ExtendedSku = pData.ExtendedSku;

            PrintDateTime = DateTime.Now;
        }

        public string Barcode { get; set; }

        public string ItemNumber { get; set; }

        public string ItemNumber2 { get; set; }

        public string ItemNumber3 { get; set; }

        /// <summary>
        /// Read-only alias for Description1, so layouts can bind to either name.
        /// </summary>
        public string Description { get { return Description1;} }

        public string Description1 { get; set; }

        public string Description2 { get; set; }

        public string Description3 { get; set; }

        public string Description4 { get; set; }

        public string Size { get; set; }

        /// <summary>
        /// Read-only alias for Attribute1.
        /// </summary>
        public string Attribute { get { return Attribute1;} }

        public string Attribute1 { get; set; }

        public string Attribute2 { get; set; }

        public string Price { get; set; }

        public string MSRP { get; set; }

        public string CompanyName { get; set; }

        public string StoreName { get; set; }

        public string Motto { get; set; }

        public string Department { get; set; }

        public string Category { get; set; }

        public string VendorName { get; set; }

        public string VendorAbvName { get; set; }

        public string VendorItemNum { get; set; }

        public string CostCode { get; set; }

        public string PriceLevel1 { get; set; }

        public string PriceLevel2 { get; set; }

        public string PriceLevel3 { get; set; }

        public string PriceLevel4 { get; set; }

        public string PriceLevel5 { get; set; }

        public string ItemLoc1 { get; set; }

        public string ItemLoc2 { get; set; }

        public string ItemLoc3 { get; set; }

        public string ItemLoc4 { get; set; }

        public string ItemLoc5 { get; set; }

        public string ItemLoc6 { get; set; }

        public string ExtendedSku { get; set; }

        public DateTime PrintDateTime { get; set; }

        /// <summary>
        /// Formats with the current culture's short date pattern; PrintTime below does the same
        /// with the short time pattern.
        /// </summary>
        public string PrintDate { get { return PrintDateTime.ToShortDateString(); } }

        public string PrintTime { get { return PrintDateTime.ToShortTimeString(); } }

        /// <summary>
        /// Returns count separate copies of the template, each with its own PrintDateTime; a count
        /// of zero or less returns an empty list.
        /// </summary>
        public static List<cLabelData> CreateLabels(cLabelData label, int count)
        {
            List<cLabelData> list = new List<cLabelData>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new cLabelData(label));
            }
            return list;
        }

        /// <summary>
        /// Builds the template from the inventory record once, so the database lookups run once and
        /// not per label. For example, count 3 makes one lookup-based object and three copies of
        /// it.
        /// </summary>
        public static List<cLabelData> CreateLabels(Inventory pItem, int count)
        {
            List<cLabelData> list = new List<cLabelData>();
            cLabelData item = new cLabelData(pItem);
            for (int i = 0; i < count; i++)
            {
                list.Add(new cLabelData(item));
            }
            return list;
        }

        /// <summary>
        /// Flattens the requests in order, each adding LabelCount labels: requests with counts 2, 0
        /// and 1 give three labels. Only each request's Inventory and LabelCount are used; its
        /// printer, size and stored text fields do not reach the labels.
        /// </summary>
        public static List<cLabelData> CreateLabels(List<cLabelPref> pList)
        {
            List<cLabelData> labels = new List<cLabelData>();
            foreach (cLabelPref informaton in pList)
            {
                List<cLabelData> innerList = CreateLabels(informaton.Inventory, informaton.LabelCount);
                if (innerList.Count > 0)
                    labels.AddRange(innerList);
            }
            return labels;
        }
    }

    /// <summary>
    /// A label print request: which inventory record, how many labels, and which printer and
    /// layout. It also stores label text for requests that have no Inventory attached.
    /// </summary>
    public class cLabelPref
    {
        /// <summary>
        /// Backing values that the Barcode and Description getters return only while Inventory is
        /// null.
        /// </summary>
        private string _barcode;
        private string _description;
        private string _description2;
        private string _description3;
        private string _description4;

        /// <summary>
        /// Empty request: no inventory, one label and an empty printer name, with LabelSize left
        /// null.
        /// </summary>
        public cLabelPref()
        {
            Inventory = null;
            LabelCount = 1;
            LabelPrinter = "";
        }

        /// <summary>
        /// Asks for one label of the item, using the default printer and layout from
        /// PrintingSettings.
        /// </summary>
        public cLabelPref(Inventory pItem)
        {
            Inventory = pItem;
            LabelCount = 1;
            LabelPrinter = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultPrinter;
            LabelSize = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultLayout;
            ExtendedSku = pItem.ExtendedSku;
        }

        /// <summary>
        /// Asks for one label per received unit: cConvert.ToInt turns the received quantity into
        /// LabelCount. Quantity is read through .Value, and BuildList only passes rows whose
        /// Quantity is above zero.
        /// </summary>
        public cLabelPref(ReceivingDetail pItem)
        {
            Inventory = pItem.Inventory;
            LabelCount = cConvert.ToInt((object)pItem.Quantity);
            LabelPrinter = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultPrinter;
            LabelSize = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultLayout;
            Quantity = (int)pItem.Quantity.Value;
            // If the detail has no Inventory, reading ExtendedSku throws; the empty catch lets
            // construction finish with ExtendedSku left null.
            try
            {
                ExtendedSku = pItem.Inventory.ExtendedSku;
            }
            catch { }
        }

        /// <summary>
        /// Same as the receiving constructor, but for transfer rows: one label per transferred
        /// unit, with ExtendedSku guarded the same way.
        /// </summary>
        public cLabelPref(TransferDetail pItem)
        {
            Inventory = pItem.Inventory;
            LabelCount = cConvert.ToInt((object)pItem.Quantity);
            LabelPrinter = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultPrinter;
            LabelSize = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultLayout;
            Quantity = (int)pItem.Quantity.Value;
            try
            {
                ExtendedSku = pItem.Inventory.ExtendedSku;
            }
            catch { }
        }

        /// <summary>
        /// LabelCount comes from the selection's Qty. Quantity stays 0, and InvRecord's ExtendedSku
        /// is read without a guard.
        /// </summary>
        public cLabelPref(cInvSelect pItem)
        {
            Inventory = pItem.InvRecord;
            LabelCount = cConvert.ToInt(pItem.Qty);
            LabelPrinter = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultPrinter;
            LabelSize = global::FrontEndV1_4.Settings.PrintingSettings.Default.Label_DefaultLayout;
            ExtendedSku = pItem.InvRecord.ExtendedSku;
        }

        /// <summary>
        /// Turns an existing label back into a request with no Inventory, so the Barcode and
        /// Description getters return this label's stored text. Printer and size stay null, and
        /// LabelCount stays 0 because nothing sets it.
        /// </summary>
        public cLabelPref(cLabelData pData)
        {
            _barcode = pData.Barcode;
            _description = pData.Description;
            _description2 = pData.Description2;
            _description3 = pData.Description3;
            _description4 = pData.Description4;
            Price = pData.Price;
            Size = pData.Size;
            Attribute = pData.Attribute;
            Motto = pData.Motto;
            Department = pData.Department;
            ItemNumber = pData.ItemNumber;
            MSRP = pData.MSRP;
            VendorAbvName = pData.VendorAbvName;
            VendorItemNum = pData.VendorItemNum;
            Category = pData.Category;
            CostCode = pData.CostCode;
            ExtendedSku = pData.ExtendedSku;
            // Any exception while copying the price levels is logged with its message and stack
            // trace; levels not yet copied stay null and construction continues.
            try
            {
                PriceLevel1 = pData.PriceLevel1;
                PriceLevel2 = pData.PriceLevel2;
                PriceLevel3 = pData.PriceLevel3;
                PriceLevel4 = pData.PriceLevel4;
                PriceLevel5 = pData.PriceLevel5;
            }
            catch (Exception ex)
            {
                cDebug.log_General("Exception caught! Error: " + ex.Message + "\n Found at: \n" + ex.StackTrace);
            }
        }

        public Inventory Inventory { get; set; }

        public int LabelCount { get; set; }

        public string LabelPrinter { get; set; }

        public string LabelSize { get; set; }

        public DateTime PrintDateTime { get; set; }

        /// <summary>
        /// Read-only alias for LabelPrinter.
        /// </summary>
        public string PrinterName { get { return LabelPrinter;} }

        public int Quantity { get; set; }

        /// <summary>
        /// While an Inventory record is attached, the getter returns its trimmed Sku and ignores
        /// any value set here. The setter only writes the backing field, so a set value shows only
        /// once Inventory is null. Any exception in the getter returns "".
        /// </summary>
        public string Barcode
        {
            get
            {
                try
                {
                    return Inventory == null ? cString.Trim(_barcode) : cString.Trim(Inventory.Sku);
                }
                catch
                {
                    return "";
                }
            }
            
            set
            {
                _barcode = value;
            }
        }

        /// <summary>
        /// Same rule as Barcode: the trimmed Inventory Description wins over the stored value, and
        /// any failure returns "". Description2 to Description4 below follow the same pattern.
        /// </summary>
        public string Description
        {
            get
            {
                try
                {
                    return Inventory == null ? cString.Trim(_description) : cString.Trim(Inventory.Description);
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                _description = value;
            }
        }

        public string Description2
        {
            get
            {
                try
                {
                    return Inventory == null ? cString.Trim(_description2) : cString.Trim(Inventory.Description2);
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                _description2 = value;
            }
        }

        public string Description3
        {
            get
            {
                try
                {
                    return Inventory == null ? cString.Trim(_description3) : cString.Trim(Inventory.Description3);
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                _description3 = value;
            }
        }

        public string Description4
        {
            get
            {
                try
                {
                    return Inventory == null ? cString.Trim(_description4) : cString.Trim(Inventory.Description4);
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                _description4 = value;
            }
        }

        public string CompanyName { get; set; }

        public string StoreName { get; set; }

        public string VendorName { get; set; }

        public string VendorAbvName { get; set; }

        public string VendorItemNum { get; set; }

        public string Category { get; set; }

        public string CostCode { get; set; }

        public string Attribute { get; set; }

        public string Attribute2 { get; set; }

        public string MSRP { get; set; }

        public string Price { get; set; }

        public string Motto { get; set; }

        public string Department { get; set; }

        public string Size { get; set; }

        public string ItemNumber { get; set; }

        public string ItemNumber2 { get; set; }

        public string ItemNumber3 { get; set; }

        public string ItemNumber4 { get; set; }

        public string PriceLevel1 { get; set; }

        public string PriceLevel2 { get; set; }

        public string PriceLevel3 { get; set; }

        public string PriceLevel4 { get; set; }

        public string PriceLevel5 { get; set; }

        public string ItemLoc1 { get; set; }

        public string ItemLoc2 { get; set; }

        public string ItemLoc3 { get; set; }

        public string ItemLoc4 { get; set; }

        public string ItemLoc5 { get; set; }

        public string ItemLoc6 { get; set; }

        public string ExtendedSku { get; set; }

        /// <summary>
        /// Makes one request per inventory item with no quantity filter, so each item gets one
        /// label.
        /// </summary>
        public static List<cLabelPref> BuildList(EntityList<Inventory> pList)
        {
            List<cLabelPref> listReturn = new List<cLabelPref>();
            foreach (Inventory aItem in pList)
            {
                listReturn.Add(new cLabelPref(aItem));
            }
            return listReturn;
        }

        /// <summary>
        /// Keeps only rows with a received quantity above zero; for example, rows with quantities
        /// 5, 0 and 2 give two requests, with label counts 5 and 2.
        /// </summary>
        public static List<cLabelPref> BuildList(EntityList<ReceivingDetail> pList)
        {
            List<cLabelPref> listReturn = new List<cLabelPref>();
            foreach (ReceivingDetail aItem in pList)
            {
                if (aItem.Quantity > 0)
                    listReturn.Add(new cLabelPref(aItem));
            }
            return listReturn;
        }

        /// <summary>
        /// Same filter as the receiving overload, applied to transfer rows.
        /// </summary>
        public static List<cLabelPref> BuildList(EntityList<TransferDetail> pList)
        {
            List<cLabelPref> listReturn = new List<cLabelPref>();
            foreach (TransferDetail aItem in pList)
            {
                if (aItem.Quantity > 0)
                    listReturn.Add(new cLabelPref(aItem));
            }
            return listReturn;
        }

        /// <summary>
        /// Keeps only selections whose Qty is above zero.
        /// </summary>
        public static List<cLabelPref> BuildList(List<cInvSelect> pList)
        {
            List<cLabelPref> listReturn = new List<cLabelPref>();
            foreach (cInvSelect aItem in pList)
            {
                if (aItem.Qty > 0)
                    listReturn.Add(new cLabelPref(aItem));
            }
            return listReturn;
        }


    }

    /// <summary>
    /// Display names of the label layouts, in the form stored as LabelSize.
    /// </summary>
    public class cLabelSize
    {
        public const string Avery5160 = "Avery 5160";

        public const string Size1_19x1_00_2Across = "1.19W x 1.00L 2 Across";
        public const string Size1_20x0_85 = "1.2W x 0.85L";
        public const string Size1_25x1_00 = "1.25W x 1.00L";
        public const string Size2_20x0_50 = "2.20W x 0.50L";
        public const string Size2_20x0_50largeFont = "2.20W x 0.50L Large Font";
        public const string Size2_20x0_50noBarcode = "2.20W x 0.50L (no Barcode)";
        public const string Size2_25x1_25 = "2.25W x 1.25L";
        public const string Size2_25x1_37 = "2.25W x 1.37L";
        public const string Size3_00x1_00 = "3.00W x 1.00L";

        /// <summary>
        /// Builds a new list on each read with eight entries, so callers can change it without
        /// affecting later reads. Avery5160 and the large-font 2.20 x 0.50 layout are not among
        /// them.
        /// </summary>
        public static List<string> getList
        {
            get
            {
                List<string> list = new List<string>();
                list.Add(Size1_19x1_00_2Across);
                list.Add(Size1_20x0_85);
                list.Add(Size1_25x1_00);
                list.Add(Size2_20x0_50);
                list.Add(Size2_20x0_50noBarcode);
                list.Add(Size2_25x1_25);
                list.Add(Size2_25x1_37);
                list.Add(Size3_00x1_00);
                return list;
            }
        }
    }

    public class cCustomReport
    {
        /// <summary>
        /// Returns the machine-wide application data folder followed by the reports subfolder. The
        /// trailing backslash lets callers append a file name directly; the folder is not created
        /// here.
        /// </summary>
        public static string GetFolderPath()
        {
            string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appDataFolder += "\\RealTimePOS\\Reports\\";
            return appDataFolder;
        }
    }

    internal class cModelHelper
    {
        /// <summary>
        /// Checks whether entity type T's table schema has the named column, using the null entity
        /// from cPersMgr so no row is loaded. Any exception returns false.
        /// </summary>
        public static bool isColumnValid<T>(string columnName) where T : Entity
        {
            try
            {
                T item = cPersMgr.GetNullEntity<T>();
                return item.Table.Columns.Contains(columnName);
            }
            catch (Exception)
            { }
            return false;
        }
    }

}
