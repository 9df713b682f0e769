/*
 * Turns one sale line from an estimate, layaway, receipt, sales order, service record, gift-card
 * amount or inventory item into one working line object. Each constructor copies the source's
 * values, mostly turning nulls into 0 or false and setting tempId to 0, and several keep a
 * reference to the source entity. Derived properties compute adjusted prices, tax, flash-item
 * overrides, return types and delivery quantities from those values. Which source reference is set
 * decides delivery behaviour, because QtyDeliverable and the QtyDelivered setter look at
 * ReceiptDetail, ServiceDetail and SODetail. BuildList wraps all details of a receipt header this
 * way.
 */
using FrontEndV1_4.EpsClasses;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FrontEndV1_4.Helper_Classes {
    public class cTempReceiptDetail : cDocDetailBase {
        public List<cDocPackItem> PackItems;
        /// <summary>
        /// References to the source entity the line was built from; each constructor sets at most
        /// one of these links.
        /// </summary>
        public EstimateDetail EstimateDetail;
        public ReceiptDetail ReceiptDetail;
        public SODetail SODetail;
        public ServiceDetail ServiceDetail;
        public ServiceWork ServiceWork;
        public cCardResponse giftCardResponse;

        #region cTempReceiptDetail

        /// <summary>
        /// Copies another working line; decimal values pass through cConvert.ToDecimal, and of the
        /// source references only ReceiptDetail is carried over.
        /// </summary>
        public cTempReceiptDetail(cTempReceiptDetail pDetail) : base(pDetail) {
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            EmployeeId = pDetail.EmployeeId;
            EmployeeUsername = pDetail.EmployeeUsername;
            Inventory = pDetail.Inventory;
            isGCActivate = pDetail.isGCActivate;
            ItemNum = pDetail.ItemNum;
            OrigPrice = cConvert.ToDecimal(pDetail.OrigPrice);
            Price = cConvert.ToDecimal(pDetail.Price);
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            QtySaleMarked = pDetail.QtySaleMarked;
            QtyComboMarked = pDetail.QtyComboMarked;
            ReceiptDetail = pDetail.ReceiptDetail;
            Tax = cConvert.ToDecimal(pDetail.Tax);
            SellByWeight = pDetail.SellByWeight;
            // A copy starts with tempId 0 rather than the source's value.
            tempId = 0;
        }

        public cTempReceiptDetail(EstimateDetail pDetail) {
            Barcode = pDetail.Barcode;
            // A null line description falls back to the inventory item's description.
            Description = pDetail.Description ?? pDetail.Inventory.Description;
            EmployeeId = pDetail.EstimateHeader.EmployeeId;
            EmployeeUsername = pDetail.EstimateHeader.Employee.UserName;
            Inventory = pDetail.Inventory;
            isGCActivate = false;
            ItemNum = pDetail.ItemNum;
            // OrigPrice and Price both start at the estimate price, so a fresh line shows no
            // markdown; a null price becomes 0.
            OrigPrice = pDetail.Price ?? 0M;
            Price = pDetail.Price ?? 0M;
            Quantity = pDetail.Quantity ?? 0;
            QtySaleMarked = 0M;
            QtyComboMarked = 0M;
            Tax = 0M;
            tempId = 0;
            IsSplit = false;
            EstimateDetail = pDetail;
            SellByWeight = pDetail.Inventory.SellByWeight ?? false;
        }

        /// <summary>
        /// Builds a single-unit line for a layaway item, priced at the layaway price and credited
        /// to the employee who created the contract.
        /// </summary>
        public cTempReceiptDetail(
            Model.Unmapped.Layaways.LayawayContract contract,
            Model.Unmapped.Layaways.LayawayInventory layawayInventory,
            Model.Unmapped.Layaways.LayawayPayment layawayPayment,
            Inventory item,
            Employee employee
            ) {
            Barcode = layawayInventory.Sku;
            Description = item.Description;
            EmployeeId = contract.CreatedBy;
            EmployeeUsername = employee.UserName;
            Inventory = item;
            isGCActivate = false;
            ItemNum = item.ItemNum;
            OrigPrice = layawayInventory.Price;
            Price = layawayInventory.Price;
            Quantity = 1;
            QtySaleMarked = 0M;
            QtyComboMarked = 0M;
            // Tax is taken from the contract's total taxes to be collected, not computed from this
            // line's price.
            Tax = contract.TotalTaxesToBeCollected;
            tempId = 0;
            IsSplit = false;
            SellByWeight = false;
        }

        /// <summary>
        /// Wraps a saved receipt line; nullable amounts and flags become 0 or false, and keeping
        /// the ReceiptDetail reference makes QtyDeliverable return 0.
        /// </summary>
        public cTempReceiptDetail(ReceiptDetail pDetail) : base(pDetail) {
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            EmployeeId = pDetail.EmployeeId;
            EmployeeUsername = pDetail.Employee.UserName;
            Inventory = pDetail.Inventory;
            isGCActivate = pDetail.IsGCActivation ?? false;
            ItemNum = pDetail.ItemNum;
            OrigPrice = pDetail.OrigPrice ?? 0;
            Price = pDetail.Price ?? 0;
            Quantity = pDetail.Quantity ?? 0;
            QtySaleMarked = pDetail.QtySaleMarked;
            QtyComboMarked = pDetail.QtyComboMarked;
            Tax = pDetail.Tax ?? 0;
            tempId = 0;
            IsSplit = pDetail.IsSplit ?? false;
            ReceiptDetail = pDetail;
            SellByWeight = pDetail.Inventory.SellByWeight ?? false;
        }

        public cTempReceiptDetail(SODetail pDetail) : base(pDetail) {
            Barcode = pDetail.Sku;
            Description = pDetail.Description;
            EmployeeId = pDetail.EmployeeId;
            EmployeeUsername = pDetail.Employee.UserName;
            Inventory = pDetail.Inventory;
            isGCActivate = false;
            ItemNum = pDetail.ItemNum;
            OrigPrice = pDetail.OrigPrice ?? 0;
            Price = pDetail.Price ?? 0;
            // DiscPerc is only assigned when the order line has one, so otherwise it keeps
            // whatever value it already held.
            if (pDetail.DiscPerc != null) {
                DiscPerc = pDetail.DiscPerc ?? 0;
            };
            Quantity = pDetail.Quantity ?? 0;
            // SODetail is assigned further down, so this setter runs before the line is linked to
            // its sales order.
            QtyDelivered = pDetail.QtyDelivered ?? 0;
            Tax = 0M;
            tempId = 0;
            IsSplit = false;
            SellByWeight = pDetail.Inventory.SellByWeight ?? false;
            SODetail = pDetail;
        }

        public cTempReceiptDetail(ServiceDetail pDetail) : base(pDetail) {
            ServiceDetail = pDetail;
        }

        /// <summary>
        /// Labor line from a service item: no inventory, only estimate price and labor cost, with
        /// nulls becoming 0.
        /// </summary>
        public cTempReceiptDetail(ServiceItem pDetail) : base(pDetail) {
            Inventory = null;
            IsLabor = true;
            PriceEstimate = pDetail.PriceEstimate ?? 0;
            LaborCost = pDetail.LaborCost ?? 0;
        }

        /// <summary>
        /// Labor line from service work that also keeps the ServiceWork reference and its completed
        /// and requested flags.
        /// </summary>
        public cTempReceiptDetail(ServiceWork pDetail) : base(pDetail) {
            ServiceWork = pDetail;
            Inventory = null;
            IsLabor = true;
            PriceEstimate = pDetail.PriceEstimate ?? 0;
            LaborCost = pDetail.LaborCost ?? 0;
            IsCompleted = pDetail.IsCompleted ?? false;
            IsRequested = pDetail.IsRequested ?? false;
        }

        /// <summary>
        /// Gift-card line: one unit priced at the card amount, no inventory or item number,
        /// credited to the signed-in employee via cEmployee.
        /// </summary>
        public cTempReceiptDetail(cGiftCardGetAmount rAmount, string description, string barcode) {
            Barcode = barcode;
            Description = description;
            EmployeeId = cEmployee.EmployeeId;
            EmployeeUsername = cEmployee.Username;
            Inventory = null;
            isGCActivate = true;
            ItemNum = null;
            Cost = 0M;
            OrigPrice = rAmount.Amount;
            Price = rAmount.Amount;
            Quantity = 1M;
            Tax = 0M;
            SellByWeight = false;
            ReceiptDetail = null;
            Notes = "";
            tempId = 0;
        }

        /// <summary>
        /// Line for a scanned or searched item; Barcode is the searched sku and the caller supplies
        /// the price used for both OrigPrice and Price.
        /// </summary>
        public cTempReceiptDetail(Inventory pItem, string mSearchSku, decimal quantity, bool custPriceLevelUse, long custPriceLevel, decimal price) : base(pItem, mSearchSku) {
            Barcode = mSearchSku;
            Description = pItem.Description;
            EmployeeId = cEmployee.EmployeeId;
            EmployeeUsername = cEmployee.Username;
            Inventory = pItem;
            isGCActivate = false;
            ItemNum = pItem.ItemNum;
            Cost = cConvert.ToDecimal(pItem.Cost);
            OrigPrice = price;
            Price = price;
            Quantity = quantity;
            Tax = 0M;
            SellByWeight = pItem.SellByWeight ?? false;
            ReceiptDetail = null;
            Notes = pItem.Notes;
            tempId = 0;
        }

        #endregion

        #region Properties

        public decimal avgDiscAmt { get; set; } = 0M;
        public string EmployeeUsername { get; set; }
        /// <summary>
        /// Example: Price 10, avgDiscAmt 1.5 and Quantity 3 give PriceAdj 8.5 and ExtPriceAdj 25.5.
        /// </summary>
        public decimal ExtPriceAdj => PriceAdj * Quantity;
        /// <summary>
        /// Returns the stored flash cost only for flash items, else 0, so the getter never yields
        /// null; when Inventory is null, as on labor and gift-card lines, the access throws, is
        /// logged, and 0 is returned.
        /// </summary>
        public decimal? FlashCost {
            get {
                decimal value = 0M;
                try {
                    if (Inventory.IsFlashItem == true) {
                        if (flashCost != null) value = cConvert.ToDecimal(flashCost);
                    }
                } catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }

                return value;
            }
            set => flashCost = value;
        }

        private decimal? flashCost { get; set; }
        /// <summary>
        /// Uses the flash description when it is non-null and non-empty, otherwise the ordinary
        /// Description.
        /// </summary>
        public string FlashItemDescription {
            get {
                string value = Description;
                if (flashItemDescription != null) {
                    if (flashItemDescription != "") value = flashItemDescription;
                }

                return value;
            }
            set => flashItemDescription = value;
        }

        public string flashItemDescription { get; set; }
        /// <summary>
        /// Same rule as FlashItemDescription, falling back to Sku.
        /// </summary>
        public string FlashItemNum {
            get {
                string value = Sku;
                if (flashItemNum != null) {
                    if (flashItemNum != "") value = flashItemNum;
                }

                return value;
            }
            set => flashItemNum = value;
        }

        public string flashItemNum { get; set; }
        public bool isGCActivate { get; set; }
        public bool IsSplit { get; set; }
        /// <summary>
        /// True for lines flagged as activations and for lines whose barcode is one of the two
        /// gift-card marker strings.
        /// </summary>
        public bool isGiftCard {
            get {
                if (isGCActivate) return true;
                if (Barcode == "*GC Activate*") return true;
                if (Barcode == "*GC Add Value*") return true;
                return false;
            }
        }

        public long? OrigRecDetId { get; set; }
        /// <summary>
        /// Only a line linked to a sales order can have anything to deliver; receipt and service
        /// links are checked first and force 0 even if SODetail is also set.
        /// </summary>
        public long QtyDeliverable {
            get {
                if (!cReceiptDetail.isNullEntity(ReceiptDetail)) return 0L;
                if (!cServiceDetail.isNullEntity(ServiceDetail)) return 0L;
                if (!cSODetail.isNullEntity(SODetail)) {
                    return SODetail.QtyDeliverable;
                }

                return 0L;
            }
        }

        public decimal QtyDeliverablePrice =>
            QtyDeliverable * Price;
        private long qtyDelivered { get; set; } = 0;

        public long QtyDelivered {
            get => qtyDelivered;
            // Mirrors the value onto the linked sales-order line so both stay in step.
            set {
                qtyDelivered = value;
                if (!cSODetail.isNullEntity(SODetail)) {
                    SODetail.QtyDelivered = value;
                }
            }
        }

        public decimal QtyDeliveredPrice =>
            QtyDelivered * Price;
        private long qtyDeliveredTemp { get; set; }

        public long QtyDeliveredTemp {
            get => qtyDeliveredTemp;
            // Clamped to QtyDeliverable: with 5 deliverable, setting 8 stores 5 and setting 3
            // stores 3; values below zero are not clamped.
            set => qtyDeliveredTemp = value > QtyDeliverable ? QtyDeliverable : value;
        }

        public decimal QtyDeliveredTempPrice =>
            QtyDeliveredTemp * Price;
        public decimal QtySaleMarked { get; set; }
        public decimal QtyComboMarked { get; set; }
        public decimal TaxEffectiveAmt {
            get {
                // When per-rate tax data is present, the rates are parsed and summed and the sum
                // is cached in taxValue.
                if (TaxRateItems != null && TaxRateItems != "") {
                    string jString = TaxRateItems;
                    List<cTaxRateInfo> lItems = cTaxRateInfo.build_List(
                        jString);

                    decimal sumValue = lItems.Sum(x => x.RateValue);
                    taxValue = sumValue;
                }

                // Once taxValue has been cached it is returned on every later read, even if
                // TaxRateItems is cleared afterwards.
                if (taxValue != null) {
                    return taxValue ?? 0M;
                }

                // Otherwise tax is the extended price times the effective rate, rounded to 2
                // places with decimal.Round's default banker's rounding: 19.99 × 0.0825 = 1.649175
                // gives 1.65, and a midpoint such as 0.125 gives 0.12.
                var extAmt = ExtPrice * TaxEffectivePerc;
                extAmt = decimal.Round(extAmt, 2);
                return extAmt;
            }
        }

        public decimal TaxEffectivePerc { get; set; }
        private decimal? taxValue { get; set; } = null;

        public decimal DiscCombo { get; set; }
        public bool SellByWeight { get; set; }
        public string ReturnType { get; set; }
        public decimal PriceAdj => Price - avgDiscAmt;

        /// <summary>
        /// Reading this with no ReturnType set writes the item's default return type into
        /// ReturnType as a side effect; names map to 0, 1 or 2, unknown names give 0, and a failure
        /// such as a null Inventory gives null.
        /// </summary>
        public long? ReturnTypeInt64 {
            get {
                try {
                    if (ReturnType == null || ReturnType == string.Empty)
                        ReturnType = Inventory.DefaultReturnType;
                    if (ReturnType == "Resellable") return 0;
                    if (ReturnType == "Demo") return 1;
                    if (ReturnType == "Defective") return 2;
                    return 0;
                } catch {
                    return null;
                }
            }
            set {
                // Any value other than 1 or 2 is stored as Resellable.
                if (value == 0) ReturnType = "Resellable";
                else if (value == 1) ReturnType = "Demo";
                else if (value == 2) ReturnType = "Defective";
                else ReturnType = "Resellable";
            }
        }

        /// <summary>
        /// Accepts either the numeric or the named form of the return type and returns an empty
        /// string for anything else; unlike ReturnTypeInt64 it does not fill in the item default.
        /// </summary>
        public string ReturnTypeString {
            get {
                try {
                    if (ReturnType == "0" || ReturnType == "Resellable") return "Resellable";
                    if (ReturnType == "1" || ReturnType == "Demo") return "Demo";
                    if (ReturnType == "2" || ReturnType == "Defective") return "Defective";
                    return string.Empty;
                } catch {
                    return string.Empty;
                }
            }
        }

        public bool isConsolidated { get; set; }

        public bool IsLabor { get; set; }
        public decimal PriceEstimate { get; set; }
        public decimal LaborCost { get; set; }
        public decimal LaborCostExt { get; set; }
        public DateTime? DateRequested { get; set; }
        public DateTime? DateCompleted { get; set; }
        public long ServiceIntakeId { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsRequested { get; set; }


        #endregion

        #region Static

        /// <summary>
        /// Loads the header's receipt details through cReceiptDetail.getList into an EntityList and
        /// wraps each one in its own working line, in list order.
        /// </summary>
        public static List<cTempReceiptDetail> BuildList(
            ReceiptHeader pHeader) {
            List<cTempReceiptDetail> vDetList = new List<cTempReceiptDetail>();
            EntityList<ReceiptDetail> lDetails = new EntityList<ReceiptDetail>();
            lDetails.ReplaceRange(cReceiptDetail.getList(pHeader));

            foreach (ReceiptDetail detail in lDetails) {
                vDetList.Add(new cTempReceiptDetail(detail));
            }

            return vDetList;
        }

        #endregion
    }
}
