/*
 * Holds an editable transfer between two inventory groups and runs its life cycle. AddDetail adds
 * lines, GenerateTransfer produces the entities to persist, and ShipTransfer, ReceiveTransfer and
 * CancelTransfer move on-hand quantities and set the header flags. Shipping subtracts each line's
 * quantity at the source group and receiving adds it at the destination. Cancelling a shipped but
 * unreceived transfer adds the quantity back at the source. The header fields here are in-memory
 * copies that reach the TransferHeader entity only when GenerateTransfer writes them.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using FrontEndV1_4.InvForms.Transfer;
    using FrontEndV1_4.Labels;
    using IdeaBlade.Persistence;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class cTransHeaderTemp
    {
        /// <summary>
        /// Creates a header entity straight away to take its TransferNum as DocName. Because the
        /// entity is kept, GenerateTransfer reuses it instead of creating another.
        /// </summary>
        public cTransHeaderTemp()
        {
            TransferHeader aHeader = cTransferHeader.CreateNew();
            this.Comment = "";
            this.DocName = aHeader.TransferNum;
            this.Freight = decimal.Zero;
            this.InvGroupId_Dest = null;
            this.InvGroupId_Source = null;
            this.Notes = "";
            this.TotalCost = decimal.Zero;
            this.TotalItemCount = decimal.Zero;
            this.TransferDetails = new List<cTransDetailTemp>();
            this.TransferHeader = aHeader;
        }

        /// <summary>
        /// Copies the stored header fields and wraps its details. TotalItemCount starts at 0 and is
        /// filled only by a later CalcTotals.
        /// </summary>
        public cTransHeaderTemp(TransferHeader transferHeader)
        {
            this.Comment = transferHeader.Comment;
            this.DocName = transferHeader.TransferNum;
            this.Freight = cConvert.ToDecimal(transferHeader.Freight);
            this.InvGroupId_Dest = transferHeader.InvGroupIdDest;
            this.InvGroupId_Source = transferHeader.InvGroupIdSource;
            this.Notes = transferHeader.Notes;
            this.TotalCost = cConvert.ToDecimal(transferHeader.TotalCost);
            this.TotalItemCount = decimal.Zero;
            this.TransferDetails = cTransDetailTemp.BuildList(transferHeader);
            this.TransferHeader = transferHeader;
        }

        /// <summary>
        /// Finds the item by sku or barcode. If nothing is found, a message is shown only when
        /// showError is set. An item with AllowTransfer false returns before the timing log without
        /// adding anything.
        /// </summary>
        public void AddDetail(string mSearchSku, QueryStrategy queryStrategy, decimal quantity, bool showError)
        {
            DateTime now = DateTime.Now;
            cTransDetailTemp item = null;
            Inventory pItem = cBarcode.FindInventoryItem(mSearchSku, queryStrategy);
            if (!cInventory.isNullEntity(pItem))
            {
                if (pItem.AllowTransfer == false)
                {
                    return;
                }
                bool found = false;
                // Lotto payout items always get a new line, with quantity forced to -1 regardless
                // of the requested quantity or the consolidation setting.
                if ((pItem.IsLottoPayout.HasValue) && ((bool)pItem.IsLottoPayout))
                {
                    found = false;
                    quantity = -1M;
                }
                else if (FrontEndV1_4.Settings.TerminalSettings.Default.ConsolidateLikeItems)
                {
                    // With ConsolidateLikeItems on, an item already listed adds to the first
                    // matching line; for example, 3 on the line plus 2 scanned gives 5, and the
                    // Quantity setter refreshes ExtCost. Only lines whose ItemNum is non-null and
                    // equal to the item's match.
                    Predicate<cTransDetailTemp> match = delegate (cTransDetailTemp pData)
                    {
                        long? dataItemNum = pData.ItemNum;
                        long searchItemNum = pItem.ItemNum;
                        return (dataItemNum.GetValueOrDefault() == searchItemNum) && dataItemNum.HasValue;
                    };
                    try
                    {
                        cTransDetailTemp existing = this.TransferDetails.Find(match);
                        if (existing != null)
                        {
                            existing.Quantity += quantity;
                            found = true;
                        }
                    }
                    catch (Exception exception)
                    {
                        cDebug.log_Exception(exception);
                    }
                }
                if (!found)
                {
                    bool priceFlag = false;
                    long priceParam = 0L;
                    List<cDocPackItem> packItems = new List<cDocPackItem>();
                    if ((pItem.IsPackage.HasValue) && ((bool)pItem.IsPackage))
                    {
                        packItems = cDocPackItem.buildList(pItem);
                    }
                    decimal price = cInventory.GetPrice(pItem, priceFlag, priceParam);
                    // The new line starts with cost 0, so it raises the item count but adds
                    // nothing to TotalCost.
                    item = new cTransDetailTemp(pItem, quantity);
                    this.TransferDetails.Add(item);
                }
                // Runs after both the consolidate and new-line paths, so the totals always reflect
                // the change.
                this.CalcTotals();
            }
            else if (showError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Item Not Found");
            }
            cDebug.log_Transfer("Add Detail", now);
        }
        /// <summary>
        /// Sums ExtCost and Quantity over every line. For example, lines of 10 at 2.00 and 3 at
        /// 1.50 give TotalCost 24.50 and TotalItemCount 13. A lotto line's -1 lowers the count.
        /// </summary>
        public void CalcTotals()
        {
            decimal totalCost = new decimal();
            decimal totalCount = new decimal();
            foreach (cTransDetailTemp detail in this.TransferDetails)
            {
                totalCost += detail.ExtCost;
                totalCount += detail.Quantity;
            }
            this.TotalCost = totalCost;
            this.TotalItemCount = totalCount;
        }

        /// <summary>
        /// Returns false when there is no header entity or the transfer was already received. If it
        /// was shipped, each line's persisted Quantity is added back at the source group.
        /// IsCanceled is then set and true is returned, even when some quantity updates failed and
        /// were only logged.
        /// </summary>
        public bool CancelTransfer()
        {
            if (!cTransferHeader.isNullEntity(this.TransferHeader))
            {
                bool? isReceived = this.TransferHeader.IsReceived;
                if (((isReceived.GetValueOrDefault() == true) && isReceived.HasValue))
                {
                    return false;
                }
                isReceived = this.TransferHeader.IsShipped;
                if ((isReceived.GetValueOrDefault() == true) && isReceived.HasValue)
                {
                    foreach (cTransDetailTemp detail in this.TransferDetails)
                    {
                        // This uses the entity's stored Quantity, not the wrapper's, so lines must
                        // already have entities, which GenerateTransfer sets.
                        Model.TransferDetail transferDetail = detail.TransferDetail;
                        try
                        {
                            long qty = cConvert.ToInt64(transferDetail.Quantity);
                            long? invGroupIdSource = this.TransferHeader.InvGroupIdSource;
                            cQtyUpdate.UpdateQty(transferDetail.ItemNum, invGroupIdSource, qty, string.Format("Transfer: {0}", this.DocName), "POS Transfer Cancel");
                        }
                        catch (Exception exception)
                        {
                            cDebug.log_Exception(exception);
                        }
                    }
                }
                this.TransferHeader.IsCanceled = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Totals the requested quantity per item and checks it against on-hand stock at the source
        /// group. UOM sub-items are converted to their parent item first: quantity times
        /// multiplier, keyed by the parent's ItemNum. For example, 2 of a sub-item with multiplier
        /// 12 count as 24 of the parent.
        /// </summary>
        private bool CheckOhQty()
        {
            bool enough = true;
            Dictionary<long, long> qtyByItem = new Dictionary<long, long>();
            foreach (cTransDetailTemp detail in this.TransferDetails)
            {
                Inventory inventory = detail.Inventory;
                long itemNum = cConvert.ToInt64(detail.ItemNum);
                long qty = cConvert.ToInt64(detail.Quantity);
                bool? isUOMSubItem = inventory.IsUOMSubItem;
                if ((isUOMSubItem.GetValueOrDefault() == true) && isUOMSubItem.HasValue)
                {
                    decimal multiplier = cConvert.ToDecimal(inventory.UOMQtyMultiplyer);
                    decimal uomQty = qty * multiplier;
                    qty = cConvert.ToInt64(uomQty);
                    itemNum = cConvert.ToInt64(inventory.UOMParentItemNum);
                    inventory = cInventory.getSingle(itemNum);
                }
                if (qtyByItem.ContainsKey(itemNum))
                {
                    qtyByItem[itemNum] += qty;
                }
                else
                {
                    qtyByItem.Add(itemNum, qty);
                }
            }
            foreach (KeyValuePair<long, long> pair in qtyByItem)
            {
                long key = pair.Key;
                long newQty = pair.Value;
                // A missing source group is looked up as 0. An item with no store quantity record
                // is skipped and does not make the check fail.
                InvStoreQuantity quantity = cInvStoreQuantity.getSingleByItemNum(key, this.TransferHeader.InvGroupIdSource.HasValue ? ((long)this.TransferHeader.InvGroupIdSource) : 0L);
                if (!cInvStoreQuantity.isNullEntity(quantity))
                {
                    long requestedQty = cConvert.ToInt64_Zero(newQty);
                    long onHandQty = cConvert.ToInt64_Zero(quantity.LocationOHQty);
                    if (requestedQty > onHandQty)
                    {
                        // A negative on-hand value is treated as zero, so every matching line with
                        // a positive quantity is cut to 0.
                        if (onHandQty < 0L)
                        {
                            onHandQty = 0L;
                        }
                        List<cTransDetailTemp> matches = this.TransferDetails.FindAll(delegate (cTransDetailTemp x) {
                            long? detailItemNum = x.ItemNum;
                            long searchItemNum = key;
                            return (detailItemNum.GetValueOrDefault() == searchItemNum) && detailItemNum.HasValue;
                        });
                        if (matches != null)
                        {
                            // Shares the available stock across lines in list order. Each line
                            // keeps its full quantity while stock remains, the first line that
                            // does not fit is cut to the remainder, and later lines drop to 0.
                            // Example: on hand 5 with lines of 3 and 4 leaves 3 and 2. Both the
                            // entity and the wrapper quantity are updated.
                            long remaining = onHandQty;
                            foreach (cTransDetailTemp matchDetail in matches)
                            {
                                Model.TransferDetail transferDetail = matchDetail.TransferDetail;
                                long detailQty = cConvert.ToInt64(transferDetail.Quantity);
                                if (remaining >= detailQty)
                                {
                                    remaining -= detailQty;
                                }
                                else
                                {
                                    transferDetail.Quantity = new long?(remaining);
                                    matchDetail.Quantity = remaining;
                                    remaining = 0L;
                                }
                            }
                        }
                        // Any shortfall returns false even though quantities were already trimmed,
                        // so ShipTransfer refuses and the user can review the new amounts.
                        enough = false;
                    }
                }
            }
            return enough;
        }

        public string Comment { get; set; }
        public string DocName { get; set; }
        public decimal Freight { get; set; }

        /// <summary>
        /// Reuses the held header or, if none exists, creates one with cleared status flags, the
        /// creating location and the current time. It then writes the in-memory header fields and
        /// returns the header followed by one entity per line. Cost and Quantity are overwritten
        /// from the wrappers on every call, and RsvdQty is reset to 0.
        /// </summary>
        public EntityList<Entity> GenerateTransfer()
        {
            DateTime timestamp = DateTime.Now;
            Model.TransferHeader header = null;
            EntityList<Entity> list = new EntityList<Entity>();
            if (cTransferHeader.isNullEntity(TransferHeader))
            {
                header = cTransferHeader.CreateNew();
                TransferHeader = header;
                header.CreatedBy = cCompany.LocationId;
                header.IsCanceled = false;
                header.IsDefectiveShipment = false;
                header.IsPOHold = false;
                header.IsReceived = false;
                header.IsShipped = false;
                header.PoHeaderId = null;
                header.ReceiveTimeStamp = null;
                header.ReceiveUser = null;
                header.ShipTimeStamp = null;
                header.ShipUser = null;
                header.SOId = null;
                header.TransferDateTime = DateTime.Now;
            }
            else
            {
                header = TransferHeader;
            }
            header.Comment = this.Comment;
            header.EmployeeId = cEmployee.EmployeeId;
            header.Freight = this.Freight;
            header.InvGroupIdDest = this.InvGroupId_Dest;
            header.InvGroupIdSource = this.InvGroupId_Source;
            header.Notes = this.Notes;
            header.TotalCost = this.TotalCost;
            header.WebOrderId = null;
            list.Add(header);
            foreach (cTransDetailTemp temp in TransferDetails)
            {
                Model.TransferDetail item = null;
                if (cTransferDetail.isNullEntity(temp.TransferDetail))
                {
                    // A new line entity is linked to the header's TransferId. Its OrigQuantity is
                    // fixed at the quantity when it is first created, while existing entities keep
                    // theirs.
                    item = Model.TransferDetail.Create(Form1.mPersMgr, new long?(cCompany.CompanyCode), temp.ItemNum, new long?(header.TransferId));
                    item.OrigQuantity = new long?(cConvert.ToInt64(temp.Quantity));
                    temp.TransferDetail = item;
                    // Marks an unchanged header as modified once it gains a new line, so the
                    // header no longer reads as unchanged.
                    if (((Entity)header).RowState == DataRowState.Unchanged)
                    {
                        header.SetModified();
                    }
                }
                else
                {
                    item = temp.TransferDetail;
                }
                item.Cost = new decimal?(temp.Cost);
                item.Quantity = new long?(cConvert.ToInt64(temp.Quantity));
                item.RsvdQty = 0M;
                list.Add(item);
            }
            cDebug.log_Transfer("Generate Transfer", timestamp);
            return list;
        }
        public long? InvGroupId_Dest { get; set; }
        public long? InvGroupId_Source { get; set; }
        /// <summary>
        /// This property and the two after it return false when there is no header entity;
        /// otherwise they convert the header's flag.
        /// </summary>
        public bool isCancelled
        {
            get
            {
                if (cTransferHeader.isNullEntity(this.TransferHeader))
                {
                    return false;
                }
                return cConvert.ToBool(this.TransferHeader.IsCanceled);
            }
        }
        public bool isReceived
        {
            get
            {
                if (cTransferHeader.isNullEntity(this.TransferHeader))
                {
                    return false;
                }
                return cConvert.ToBool(this.TransferHeader.IsReceived);
            }
        }
        public bool isShipped
        {
            get
            {
                if (cTransferHeader.isNullEntity(this.TransferHeader))
                {
                    return false;
                }
                return cConvert.ToBool(this.TransferHeader.IsShipped);
            }
        }

        public string Notes { get; set; }
        /// <summary>
        /// Defaults to false. ReceiveTransfer queues a line's labels only when this and the line's
        /// printLabel are both true.
        /// </summary>
        public bool printLabels { get; set; }

        /// <summary>
        /// Returns false when there is no header entity. When the TransferVerifyQtyShip setting is
        /// on, the verify form must be confirmed, and cancelling it returns false with nothing
        /// changed. Each line's persisted Quantity is added at the destination group.
        /// </summary>
        public bool ReceiveTransfer()
        {
            if (!cTransferHeader.isNullEntity(TransferHeader))
            {
                if (FrontEndV1_4.Settings.TerminalSettings.Default.TransferVerifyQtyShip)
                {
                    bool ok = xTransferVerifyQty.ShowForm(this);
                    if (!ok) return false;
                }

                EntityList<Model.TransferDetail> TransDetList = new EntityList<Model.TransferDetail>();

                foreach (cTransDetailTemp det in TransferDetails)
                {
                    Model.TransferDetail pDetail = det.TransferDetail;
                    try
                    {
                        if ((det.printLabel) && (printLabels))
                        {
                            TransDetList.Add(pDetail);
                        }
                        long quantity = cConvert.ToInt64(pDetail.Quantity);
                        cQtyUpdate.UpdateQty(pDetail.ItemNum, TransferHeader.InvGroupIdDest, quantity,
                            string.Format("Transfer: {0}", DocName), "POS Transfer Receive");
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
                // The received flags are set after the loop even if some line updates failed and
                // were only logged. Labels are shown only after that.
                TransferHeader.IsReceived = true;
                TransferHeader.ReceiveTimeStamp = DateTime.Now;
                TransferHeader.ReceiveUser = cEmployee.EmployeeId;
                if (TransDetList.Count > 0)
                {
                    xLabelMulti.ShowForm(TransDetList);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false when there is no header entity. If stock is short, CheckOhQty has already
        /// trimmed the lines, so a message is shown, false is returned, and no stock moves.
        /// Otherwise the optional verify form runs, and then each line's persisted Quantity is
        /// subtracted at the source group.
        /// </summary>
        public bool ShipTransfer()
        {
            if (!cTransferHeader.isNullEntity(TransferHeader))
            {
                if (!CheckOhQty())
                {
                    string msg = "Not enough on hand quantity to ship all items.";
                    msg += Environment.NewLine + "Quantities have been adjusted to match on hand.";
                    msg += Environment.NewLine + "Please review the quantities and try again.    ";
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                    return false;
                }
                else
                {
                    if (FrontEndV1_4.Settings.TerminalSettings.Default.TransferVerifyQtyShip)
                    {
                        bool ok = xTransferVerifyQty.ShowForm(this);
                        if (!ok) return false;
                    }
                }
                foreach (cTransDetailTemp det in TransferDetails)
                {
                    Model.TransferDetail pDetail = det.TransferDetail;
                    try
                    {
                        // The quantity is negated so UpdateQty lowers stock; for example, a line
                        // of 4 is sent as -4.
                        long quantity = 0 - cConvert.ToInt64(pDetail.Quantity);
                        cQtyUpdate.UpdateQty(pDetail.ItemNum, TransferHeader.InvGroupIdSource, quantity,
                            string.Format("Transfer: {0}", DocName), "POS Transfer Ship");
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
                // The shipped flags are set even if some line updates failed and were only logged.
                TransferHeader.IsShipped = true;
                TransferHeader.ShipTimeStamp = DateTime.Now;
                TransferHeader.ShipUser = cEmployee.EmployeeId;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the header entity's CurrentStatus, or "" when no header is held.
        /// </summary>
        public string Status
        {
            get
            {
                if (!cTransferHeader.isNullEntity(TransferHeader))
                {
                    return TransferHeader.CurrentStatus;
                }
                else
                {
                    return "";
                }
            }
        }
        public decimal TotalCost { get; set; }
        public decimal TotalItemCount { get; set; }
        /// <summary>
        /// Line order matters: consolidation adds to the first match, and CheckOhQty trims later
        /// lines first.
        /// </summary>
        public List<cTransDetailTemp> TransferDetails { get; set; }

        public Model.TransferHeader TransferHeader { get; set; }
    }
}
