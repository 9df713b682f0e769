using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Settings;
using FrontEndV1_4.Helper_Classes;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using IdeaBlade.Util;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraUserControl
    {
        #region Item Group buttons
        /// <summary>
        /// Turns the current document into a sales return after a Yes/No prompt. It strips lines
        /// whose inventory is NonReturnable and negates positive quantities. It then sets DocType
        /// to SalesReturn, shows an editable return-type column, and seeds the first row's
        /// ReturnType from its inventory default. Answering No calls CancelReceipt instead of
        /// leaving the document as it was.
        /// </summary>
        private void MarkReturn()
        {
            try
            {
                // Lines with no ItemNum count as service lines, and any such line blocks the
                // conversion before the prompt is shown. If the count itself throws, the empty
                // catch swallows it and the conversion carries on.
                int dCount = docHeader.DetailList.Count(x => !x.ItemNum.HasValue);
                if (dCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Connot Convert a Service Order to a Return without removing all services first.");
                    return;
                }
            }
            catch { }
            // checkpoint is a shared field stepped from 1 to 10 through this method. When
            // MarkReturn runs inside MarkReturn2's try, that method's catch logs the last value
            // reached, which shows the stage where the failure happened.
            checkpoint = 1;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to turn the current receipt into a return?", "Create Return?", MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                checkpoint = 2;
                //Remove Unreturnable items
                List<cTempReceiptDetail> Detail_ToRemove = new List<cTempReceiptDetail>();
                // Matching lines are copied into a separate list first and removed afterwards, so
                // DetailList is not changed while the Where query is still enumerating it. The
                // message appears only when at least one line was removed.
                Detail_ToRemove.AddRange(docHeader.DetailList.Where(x => x.Inventory.NonReturnable == true));
                if (Detail_ToRemove.Count > 0)
                {
                    foreach (var item in Detail_ToRemove)
                    {
                        docHeader.DetailList.Remove(item);
                    }
                    XtraMessageBox.Show("Items on this receipt that are marked as NonReturnable have been removed.");
                }
                checkpoint = 3;
                foreach (cTempReceiptDetail detail in docHeader.DetailList)
                {
                    // Only positive quantities are negated, so lines that are already negative
                    // keep their sign. For example, 3 becomes -3, while a -2 added by MarkReturn2
                    // stays -2 instead of flipping back to 2.
                    if (detail.Quantity > 0)
                    {
                        detail.Quantity = 0 - detail.Quantity;
                    }
                }

                checkpoint = 4;
                docHeader.DocType = (long)eTempHeaderType.SalesReturn;
                panelReturn.Visible = true;

                // The return-type column becomes visible and editable. Its lookup lists
                // mReturnTypeBS, shows Description, stores Id, and displays "[Return Type Not
                // Set]" for rows whose ReturnType is empty.
                colReturnedItemType.Visible = true;
                colReturnedItemType.OptionsColumn.AllowEdit = true;
                repositoryReturnTypeLUE.DataSource = mReturnTypeBS;
                repositoryReturnTypeLUE.DisplayMember = "Description";
                repositoryReturnTypeLUE.ValueMember = "Id";
                repositoryReturnTypeLUE.NullText = "[Return Type Not Set]";
                colReturnedItemType.ColumnEdit = repositoryReturnTypeLUE;
                checkpoint = 5;
                if (docHeader.DetailList.Count > 0)
                {
                    // Focus moves to grid row 0, and that handle is then translated to a
                    // DetailList index, because grid order can differ from list order when the
                    // view is sorted. Only this one line gets its ReturnType defaulted from
                    // Inventory.DefaultReturnType; every other line keeps its current value.
                    mDocDetailGV.FocusedRowHandle = 0;
                    checkpoint = 6;
                    int rowToFocus = mDocDetailGV.FocusedRowHandle;
                    checkpoint = 7;
                    int rowSource = mDocDetailGV.GetDataSourceRowIndex(rowToFocus);
                    checkpoint = 8;
                    // The range check skips the default when the handle maps to a negative index
                    // or to one past the end of DetailList. For example, with 4 lines only indexes
                    // 0 to 3 are accepted.
                    if (rowSource > -1 && rowSource < docHeader.DetailList.Count)
                    {
                        cTempReceiptDetail tempReceipt = docHeader.DetailList[rowSource];
                        checkpoint = 9;
                        tempReceipt.ReturnType = tempReceipt.Inventory.DefaultReturnType;
                    }
                }
                checkpoint = 10;
                UpdateTotals();
                labelReturn.Text = "Return";
            }
            else
            {
                CancelReceipt();
            }
        }
        /// <summary>
        /// Entry point for building a return, either in place or from an original receipt. A
        /// service-line check runs first, then the user chooses the return mode. A return with
        /// receipt needs an empty document, after which the original receipt's lines are appended
        /// with negated quantities. MarkReturn finishes the conversion, and OrigRecId links the new
        /// return to the original receipt.
        /// </summary>
        private void MarkReturn2()
        {

            try
            {
                int dCount = docHeader.DetailList.Count(x => !x.ItemNum.HasValue);
                if (dCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Connot Convert a Service Order to a Return without removing all services first.");
                    return;
                }
            }
            catch { }
            checkpoint = 0;
            // The mode defaults to CreateReturn. The simple-return prompt appears only when the
            // company enables simple returns and the employee has the matching right; otherwise
            // the user always goes through the receipt search.
            SalesOptions option = SalesOptions.CreateReturn;
            if (cCompany.EnableSimpleReturns && cEmployee.hasRight("FrontEnd - Sales - Create Simple Returns"))
            {
                option = xReturnTypePrompt.ShowForm();
            }
            // The with-receipt path appends the original's lines to DetailList, so it is refused
            // while any line is already on screen. For example, one item on screen plus
            // CreateReturn shows the message and changes nothing.
            if (docHeader.DetailList.Count > 0 & option == SalesOptions.CreateReturn)
            {
                string message = "Cannot continue with Return with Receipt";
                message += Environment.NewLine + "unless current receipt is blank.        ";
                XtraMessageBox.Show(message);
            }
            else
            {
                // Cancel leaves everything untouched. SimpleReturn converts whatever lines are
                // already on screen, with no link to an original receipt.
                if (option == SalesOptions.Cancel) { return; }
                if (option == SalesOptions.SimpleReturn)
                    MarkReturn();
                else
                {
                    cReturnSearchResult result = xReturnSearch.ShowForm();
                    // When isContinue is false the search was abandoned, and the document is left
                    // as it was.
                    if (result.isContinue)
                    {
                        try
                        {
                            EntityList<ReceiptDetail> searchDetailList = new EntityList<ReceiptDetail>();
                            if (result.isQuick)
                            {
                                // In quick mode every detail line of the original receipt is
                                // added, and each quantity is the negated ReturnQty. For example,
                                // a ReturnQty of 2 is added as -2, and MarkReturn keeps it
                                // negative.
                                searchDetailList.ReplaceRange(result.ReceiptHeader.ReceiptDetails);
                                foreach (ReceiptDetail detail in searchDetailList)
                                {
                                    decimal adjQty = 0 - cConvert.ToDecimal(detail.ReturnQty);
                                    docHeader.AddDetail(detail, adjQty);
                                }
                                // MarkReturn still shows its own confirmation and strips
                                // NonReturnable items from the lines just added.
                                MarkReturn();
                            }
                            else
                            {
                                // In detailed mode only the lines picked in xReturnItemSearch are
                                // added, using the negated QtyTemp. If nothing is picked, no lines
                                // are added and MarkReturn is not called.
                                searchDetailList.ReplaceRange(xReturnItemSearch.ShowForm(result.ReceiptHeader));
                                if (searchDetailList.Count > 0)
                                {
                                    foreach (ReceiptDetail detail in searchDetailList)
                                    {
                                        decimal adjQty = 0 - cConvert.ToDecimal(detail.QtyTemp);
                                        docHeader.AddDetail(detail, adjQty);
                                    }
                                    MarkReturn();
                                }
                            }
                            // OrigRecId is set on both the quick and the detailed path, after the
                            // lines are added. The grid and the totals are then refreshed to show
                            // the new lines.
                            docHeader.OrigRecId = result.ReceiptHeader.Id;
                            mDocDetailGV.RefreshData();
                            UpdateTotals();
                        }
                        catch (Exception ex)
                        {
                            // Any exception while adding lines or running MarkReturn logs the
                            // checkpoint last reached and the exception. It then tells the user
                            // and calls CancelReceipt.
                            cDebug.log(true, string.Format("Exception Checkpoint: {0}", checkpoint));
                            cDebug.log_Exception(ex);
                            XtraMessageBox.Show("The return could not be created from the original receipt.");
                            CancelReceipt();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Marks current header as sales receipt.
        /// Handles the message box
        /// Optional: Override Message Box to force conversion
        /// </summary>
        public void MarkSaleReceipt(bool showPrompt = true)
        {
            // Same service-line guard as the return path. A failure while counting is ignored.
            try
            {
                int dCount = docHeader.DetailList.Count(x => !x.ItemNum.HasValue);
                if (dCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Connot Convert a Service Order to a Sales Receipt without removing all services first.");
                    return;
                }
            }
            catch { }
            // result starts as Yes, so the conversion runs with no question when showPrompt is
            // false or DetailList is empty.
            DialogResult result = System.Windows.Forms.DialogResult.Yes;
            // A sales order or service order that already has tenders cannot become a receipt.
            // Only a message is shown, and nothing changes.
            if (docHeader.TenderList.Count > 0 && docHeader.DocType == (long)eTempHeaderType.SalesOrder)
            {
                XtraMessageBox.Show("Cannot mark this Sales Order as a sales receipt.");
            }
            else if (docHeader.TenderList.Count > 0 && docHeader.DocType == (long)eTempHeaderType.ServiceOrder)
            {
                XtraMessageBox.Show("Cannot mark this Service Order as a sales receipt.");
            }
            else
            {
                if (docHeader.DetailList.Count > 0 && showPrompt)
                {
                    result = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to mark this as a sales receipt?", "Mark Sales Receipt", MessageBoxButtons.YesNo);
                }
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    //Turn UI Options Off
                    tileSalesOrderNotes.Visible = false;
                    tileViewDeposits.Visible = false;
                    tileCoupon.Visible = true;
                    tileSoDelivery.Visible = false;
                    tileDocComments.Visible = false;
                    dateOrderDate.DateTime = DateTime.Now;
                    labelOrderDate.Visible = true;
                    labelOrderDate.Text = "Order Date";
                    dateOrderDate.Visible = true;
                    labelOrderDueDate.Visible = false;
                    labelOrderDueDate.Text = "Order Due Date";
                    labelTotalDeposits.Visible = false;
                    textTotalDeposits.Visible = false;
                    dateOrderDueDate.Visible = false;

                    docHeader.DocType = (long)eTempHeaderType.Receipt;
                    ResetView();

                    //Get Next Receipt Num
                    if (cReceiptHeader.isNullEntity(docHeader.ReceiptHeader))
                    {
                        cReceiptNum nRecNum = cTempHeader.GenerateReceiptNum2();
                        docHeader.DocNum = nRecNum.DocNum;
                    }
                    // This reverses MarkReturn's negation so the receipt carries positive
                    // quantities, for example -3 becomes 3. CalcTotals then runs on the corrected
                    // quantities.
                    foreach (cTempReceiptDetail detail in docHeader.DetailList)
                    {
                        if (detail.Quantity < 0)
                            detail.Quantity = 0 - detail.Quantity;
                    }
                    docHeader.CalcTotals();
                    textDocNum.Text = docHeader.DocNum.ToString();
                    panelCustomer.Visible = true;
                    if (soCustInfo != null)
                        soCustInfo.Visible = false;
                    //Update Messaging
                    labelReturn.Text = "Return";
                    //Handle Return Type Buttons
                    panelReturn.Visible = false;
                    colReturnedItemType.Visible = false;
                    colReturnedItemType.OptionsColumn.AllowEdit = false;
                    colNotes.Visible = true;
                    UpdateTotals();
                }
            }
        }
        /// <summary>
        /// Marks current header as sales order.
        /// Optional: Override promot with no prompt
        /// </summary>
        public void MarkSalesOrder(bool showPrompt = true)
        {
            try
            {
                int dCount = docHeader.DetailList.Count(x => !x.ItemNum.HasValue);
                if (dCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Connot Convert a Service Order to a Sales Order without removing all services first.");
                    return;
                }
            }
            catch { }
            // Defaults to Yes, so with no prompt and no blocking condition the conversion proceeds
            // silently.
            DialogResult result = System.Windows.Forms.DialogResult.Yes;
            // A service order with tenders is refused. result becomes No, so none of the
            // conversion below runs.
            if (docHeader.TenderList.Count > 0 && docHeader.DocType == (long)eTempHeaderType.ServiceOrder)
            {
                string message = "You cannot mark a Service Order with deposits as a Sales Order.";
                XtraMessageBox.Show(message);
                result = System.Windows.Forms.DialogResult.No;
            }
            else if (docHeader.DetailList.Count > 0 & showPrompt)
            {
                result = System.Windows.Forms.DialogResult.No;
                string message = "Do you want to mark the current receipt as a Sales Order?";
                result = DevExpress.XtraEditors.XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo);
            }

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                //Turn UI Options Off
                tileSalesOrderNotes.Visible = true;
                tileViewDeposits.Visible = true;
                tileCoupon.Visible = false;
                tileServiceList.Visible = false;
                tileFindServiceObject.Visible = false;
                panelServiceOrder.Visible = false;
                // The delivery and document-comment tiles appear only when an SOHeader is
                // attached.
                tileSoDelivery.Visible = docHeader.SOHeader != null;
                tileDocComments.Visible = docHeader.SOHeader != null;
                dateOrderDate.DateTime = DateTime.Now;
                dateOrderDueDate.DateTime = DateTime.Now;
                labelOrderDate.Visible = true;
                labelOrderDate.Text = "Order Date";
                dateOrderDate.Visible = true;
                labelOrderDueDate.Visible = true;
                labelOrderDueDate.Text = "Order Due Date";
                labelTotalDeposits.Visible = true;
                textTotalDeposits.Visible = true;
                dateOrderDueDate.Visible = true;


                docHeader.DocType = (long)eTempHeaderType.SalesOrder;

                // A sales-order number is fetched only when no SOHeader entity exists yet, so a
                // recalled order keeps its number.
                if (cSOHeader.isNullEntity(docHeader.SOHeader))
                    docHeader.DocNum = cSOHeader.GetNextDocNum(0).DocNum;
                textDocNum.Text = docHeader.DocNum.ToString();
                UpdateTotals();
                // Other methods check soCustInfo for null before using it, but here it is used
                // right after ShowSoCustInfo. That call must therefore stay ahead of
                // ChangeCustomer.
                ShowSoCustInfo();
                soCustInfo.ChangeCustomer(docHeader);
                //Update Messaging
                labelReturn.Text = "Sales Order";
                //Handle Return Type Buttons
                panelReturn.Visible = true;
                colReturnedItemType.Visible = false;
                colReturnedItemType.OptionsColumn.AllowEdit = false;
                colNotes.Visible = true;
            }
        }
        /// <summary>
        /// Show GUI items for service orders.
        /// </summary>
        /// <param name="showPrompt">Ask before converting a receipt that already has items</param>
        public void MarkServiceOrder(bool showPrompt = true)
        {
            //Skip messaging, used for clean switch over
            DialogResult result = System.Windows.Forms.DialogResult.Yes;
            // Unlike the other conversions, this one has no service-line check. The only block is
            // a sales order that already has deposits.
            if (docHeader.TenderList.Count > 0 && docHeader.DocType == (long)eTempHeaderType.SalesOrder)
            {
                string message = "You cannot mark a Sales Order with deposits as a Service Order.";
                XtraMessageBox.Show(message);
                result = System.Windows.Forms.DialogResult.No;
            }
            else if (docHeader.DetailList.Count > 0 && showPrompt)
            {
                result = System.Windows.Forms.DialogResult.No;
                string message = "Do you want to mark the current receipt as a Service Order?";
                result = DevExpress.XtraEditors.XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo);
            }
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                tileSalesOrderNotes.Visible = false;
                tileViewDeposits.Visible = true;
                tileFindServiceObject.Visible = true;
                // Element access is wrapped in a try, so a tile without elements simply keeps its
                // text.
                try { tileFindServiceObject.Elements[0].Text = "Find Service Object"; }
                catch { }
                panelServiceOrder.Visible = true;
                tileServiceList.Visible = true;
                tileSoDelivery.Visible = false;
                tileDocComments.Visible = docHeader.ServiceHeader != null;
                // The return panel is shown only when the control is at least 1334 pixels wide.
                panelReturn.Visible = Size.Width >= 1334;
                colNotes.Visible = true;
                if (soCustInfo != null)
                {
                    soCustInfo.Visible = false;
                }
                panelCustomer.Visible = true;
                //Update Messaging
                labelReturn.Text = "Service Order";

                //Handle Return Type Buttons
                colReturnedItemType.Visible = false;
                colReturnedItemType.OptionsColumn.AllowEdit = false;
                docHeader.DocType = (long)eTempHeaderType.ServiceOrder;
                // A new service number is generated only when no ServiceHeader exists, and the
                // number is requested for the current cCompany.LocationId.
                if (cServiceHeader.isNullEntity(docHeader.ServiceHeader))
                    docHeader.DocNum = cServiceHeader.GetNextDocNum(cCompany.LocationId);

                textDocNum.Text = docHeader.DocNum.ToString();
                dateOrderDate.DateTime = DateTime.Now;
                dateOrderDueDate.DateTime = DateTime.Now;
                labelOrderDate.Visible = true;
                labelOrderDate.Text = "Start Date";
                dateOrderDate.Visible = true;
                labelOrderDueDate.Visible = true;
                labelOrderDueDate.Text = "Estimated Date";
                dateOrderDueDate.Visible = true;
                labelTotalDeposits.Visible = true;
                textTotalDeposits.Visible = true;
                //Load Technicians
                EntityList<Employee> techList = cEmployee.getActive_Tech();
                // The active technician list is rebound before the lookup's EditValue is set, so
                // the lookup has items to match TechnicianCode against.
                mTechnicianBS.DataSource = techList;
                mTechnician_LUE.Refresh();
                //Calc Totals
                UpdateTotals();

                try
                {
                    // If setting the technician fails, the error is ignored and the lookup keeps
                    // whatever value it had.
                    mTechnician_LUE.EditValue = docHeader.TechnicianCode;
                }
                catch
                {
                }
                comboStatus.Properties.Items.Clear();
                // The status list is cleared first, so repeated calls do not duplicate entries. It
                // is then refilled by splitting the company's ServiceStatuses on '|'; for example,
                // "Open|Waiting|Done" gives three choices.
                comboStatus.Properties.Items.AddRange(cCompany.ServiceStatuses.Split('|'));
                // Each descriptor label uses the company's custom label when one is set, and falls
                // back to the default text when it is null or empty.
                labelItemDescriptor1.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel1) ? "Item Description 1" : cCompany.aCurrentCompany.ServiceObjectLabel1;
                labelItemDescriptor2.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel2) ? "Item Description 2" : cCompany.aCurrentCompany.ServiceObjectLabel2;
                labelItemDescriptor3.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel3) ? "Item Description 3" : cCompany.aCurrentCompany.ServiceObjectLabel3;
                labelItemDescriptor4.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel4) ? "Item Description 4" : cCompany.aCurrentCompany.ServiceObjectLabel4;
                labelItemDescriptor5.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel5) ? "Item Description 5" : cCompany.aCurrentCompany.ServiceObjectLabel5;
            }
        }
        /// <summary>
        /// Loads an existing service order into the UI: descriptors, status, technician, dates and
        /// the service list controls. It shows no prompt, makes no tender check, and neither
        /// changes DocType nor assigns a number. RecallSale sets docHeader to the recalled document
        /// before calling this, so the values read from docHeader are the recalled ones.
        /// </summary>
        public void MarkServiceOrder(cTempHeader passedHeader)
        {
            tileFindServiceObject.Visible = true;
            try { tileFindServiceObject.Elements[0].Text = "Find Service Object"; }
            catch { }
            panelServiceOrder.Visible = true;
            tileServiceList.Visible = true;
            tileViewDeposits.Visible = true;
            panelReturn.Visible = Size.Width >= 1334;
            colNotes.Visible = true;
            if (soCustInfo != null)
            {
                soCustInfo.Visible = false;
            }
            panelCustomer.Visible = true;            
            //Update Messaging
            labelOrderDate.Visible = true;
            dateOrderDate.Visible = true;
            labelOrderDueDate.Visible = true;
            dateOrderDueDate.Visible = true;
            labelOrderDate.Text = "Start Date";
            labelOrderDueDate.Text = "Estimated Date";
            labelReturn.Text = "Service Order";

            //Handle Return Type Buttons
            colReturnedItemType.Visible = false;
            colReturnedItemType.OptionsColumn.AllowEdit = false;
            textDocNum.Text = docHeader.DocNum.ToString();

            textItemDescriptor1.Text = docHeader.ItemDescriptor1;
            textItemDescriptor2.Text = docHeader.ItemDescriptor2;
            textItemDescriptor3.Text = docHeader.ItemDescriptor3;
            textItemDescriptor4.Text = docHeader.ItemDescriptor4;
            textItemDescriptor5.Text = docHeader.ItemDescriptor5;
            comboStatus.Text = docHeader.Status;
            // Staff_PrimaryId is set first and then overwritten with TechnicianCode once the
            // technician list is bound. If that later assignment throws, Staff_PrimaryId remains
            // selected.
            mTechnician_LUE.EditValue = docHeader.Staff_PrimaryId;
            // A missing start date or estimated completion date falls back to the current time.
            dateOrderDate.DateTime = docHeader.OrderDateStartDate ?? DateTime.Now;
            dateOrderDueDate.DateTime = docHeader.OrderDueDateEstCompleteDate ?? DateTime.Now;
            //Load Technicians
            EntityList<Employee> techList = cEmployee.getActive_Tech();
            mTechnicianBS.DataSource = techList;
            mTechnician_LUE.Refresh();
            try
            {
                mTechnician_LUE.EditValue = docHeader.TechnicianCode;
            }
            catch
            {
            }
            //Calc Totals
            UpdateTotals();
            comboStatus.Properties.Items.Clear();
            // The status choices come from the current company's '|'-separated list and replace
            // any earlier items.
            comboStatus.Properties.Items.AddRange(cCompany.aCurrentCompany.ServiceStatuses.Split('|'));
            labelItemDescriptor1.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel1) ? "Item Description 1" : cCompany.aCurrentCompany.ServiceObjectLabel1;
            labelItemDescriptor2.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel2) ? "Item Description 2" : cCompany.aCurrentCompany.ServiceObjectLabel2;
            labelItemDescriptor3.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel3) ? "Item Description 3" : cCompany.aCurrentCompany.ServiceObjectLabel3;
            labelItemDescriptor4.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel4) ? "Item Description 4" : cCompany.aCurrentCompany.ServiceObjectLabel4;
            labelItemDescriptor5.Text = String.IsNullOrEmpty(cCompany.aCurrentCompany.ServiceObjectLabel5) ? "Item Description 5" : cCompany.aCurrentCompany.ServiceObjectLabel5;
        }
        #endregion
        #region Sale Button Actions
        /// <summary>
        /// Lets the user pick a saved document on the given tab; null means nothing was chosen.
        /// When createNew is set, the current receipt is cancelled and a fresh one started;
        /// otherwise the recalled document replaces docHeader. The matching Mark method then runs
        /// with no prompts, the grid is rebound, and employees, headers and totals are reloaded.
        /// </summary>
        public void RecallSale(int tabPage = 0)
        {
            cTempHeader recalledDoc = xRecallSale.ShowForm(tabPage);
            if (recalledDoc != null)
            {
                if (recalledDoc.createNew)
                {
                    CancelReceipt();
                    StartNewReceipt(true);
                }
                else
                {
                    docHeader = recalledDoc;
                }
                try
                {
                    // Only Receipt, SalesOrder and ServiceOrder types get a Mark call, and any
                    // exception thrown inside them is swallowed.
                    if (recalledDoc.Type == eTempHeaderType.Receipt)
                    {
                        MarkSaleReceipt(false);
                    }

                    else if (recalledDoc.Type == eTempHeaderType.SalesOrder)
                    {
                        MarkSalesOrder(false);
                    }
                    else if (recalledDoc.Type == eTempHeaderType.ServiceOrder)
                    {
                        // A new service order goes through the bool overload, which assigns a
                        // number when no ServiceHeader exists. An existing one is loaded through
                        // the header overload.
                        if (recalledDoc.createNew)
                            MarkServiceOrder(false);
                        else
                            MarkServiceOrder(recalledDoc);
                    }
                }
                catch { }
                //Load DocumentGridView
                mDocDetailBS.DataSource = docHeader.DetailList;
                // The grid is rebound to docHeader.DetailList, because docHeader may have just
                // been replaced by the recalled document.
                mDocDetailGV.RefreshData();

                //Load Employees
                LoadEmployees();
                // Return types are reloaded only when a new document was started.
                if (recalledDoc.createNew)
                    LoadReturnTypes();
                LoadHeaders();
                UpdateTotals();
                // For example, two employees on the document show the column, while a single
                // employee shows it only when SalesShowEmpColAlways is set.
                colEmployee.Visible = docEmployees.Count > 1 || TestSettings.Default.SalesShowEmpColAlways;
            }
        }
        private void SetPriceLevel()
        {
            // -1 means no price level was chosen, which leaves the current level and totals
            // untouched. Any other value is stored and totals are recalculated.
            long priceLevel = xPriceLevelSet.ShowForm();
            if (priceLevel != -1)
            {
                docHeader.PriceLevel = priceLevel;
                docHeader.CalcTotals();
            }
        }

        #endregion
        #region Menu Actions

        /// <summary>
        /// These menu actions open nothing directly. Each one records "SalesScreen" in the matching
        /// ...Prev field on Form1 and raises the matching ...Show flag.
        /// </summary>
        private void ShowReportList()
        {
            Form1.reportListPrev = "SalesScreen";
            Form1.reportListShow = true;
        }
        private void ShowTransferList()
        {
            Form1.transferListPrev = "SalesScreen";
            Form1.transferListShow = true;
        }
        private void ShowReceivePo()
        {
            Form1.receiveListPrev = "SalesScreen";
            Form1.receiveListShow = true;
        }
        private void ShowTimeClock()
        {
            EmpForms.xTimeClock.ShowForm(false);
        }
        #endregion
        #region Misc Buttons
        public void ItemNotes()
        {
            // aSelected is recorded before the lookup, so it changes even when no line can be
            // found.
            aSelected = SalesOptions.ItemNotes;

            try
            {
                //Get Item from Grid View
                int rowToFocus = mDocDetailGV.FocusedRowHandle;
                // The focused grid handle is mapped to its DetailList index. With no usable row
                // the index is invalid, the indexer throws, and the catch returns without opening
                // notes.
                int rowSource = mDocDetailGV.GetDataSourceRowIndex(rowToFocus);
                cTempReceiptDetail itemIsSaying = docHeader.DetailList[rowSource];
                xDocItemNotes.ShowForm(itemIsSaying);
            }
            catch (Exception)
            {
                //No Item To Update, Return
                return;
            }
        }
        private void ViewInventory()
        {
            // The InventoryListV2 setting chooses between the newer search form and the older
            // select list.
            if (TestSettings.Default.InventoryListV2)
                InvForms.xInvSearch.ShowForm(true, null);
            else
                InvForms.xInvSelectList.ShowForm(true, 0, null);

        }
        private void TakePI()
        {
            InvForms.xInvTakePI.ShowForm();
        }
        #endregion
        #region Layout Save/Restore

        /// <summary>
        /// The grid layout is serialized into a byte array, stored in
        /// FormLayoutSettings.SalesScreen and saved. RestoreLayout reads back the same setting.
        /// </summary>
        public void SaveLayout()
        {
            MemoryStream stream = new MemoryStream();
            mDocDetailGV.SaveLayoutToStream(stream);
            byte[] bytes = stream.ToArray();
            FormLayoutSettings.Default.SalesScreen = bytes;
            FormLayoutSettings.Default.Save();
        }

        public void RestoreLayout(long? otherInvGroupId = null)
        {
            // The force-default flag is one-shot: it is cleared and saved, then the method returns
            // without restoring. The default layout is kept for this call, and the saved layout
            // applies next time.
            if (TestSettings.Default.InvListForceDefaultLayout)
            {
                TestSettings.Default.InvListForceDefaultLayout = false;
                TestSettings.Default.Save();
                return;
            }
            try
            {
                // If the setting is not a byte array, bytes is null and constructing the stream
                // throws. The catch below only logs the message, and the current layout remains.
                byte[] bytes = FormLayoutSettings.Default.SalesScreen as byte[];
                MemoryStream stream = new MemoryStream(bytes);
                if (stream.Length > 0)
                {
                    cDebug.log_General("RestoreSavedLayout Found");
                    //Hide all field by default
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in mDocDetailGV.Columns)
                    {
                        column.Visible = false;
                    }
                    cDebug.log_General("RestoreSavedLayout Columns Hidden Before Restore");
                    mDocDetailGV.RestoreLayoutFromStream(stream);
                    cDebug.log_General("RestoreSavedLayout Restored");
                }
            }
            catch (Exception ex)
            {
                string x = string.Format("Exception Caught: {0}", ex.Message);
                cDebug.log_General(x);
            }
        }
        #endregion
        #region Close

        public void tileClose_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Closing only sets Form1.exitSaleScreen; this handler does not close anything itself.
            Form1.exitSaleScreen = true;
        }

        #endregion
    }
}
