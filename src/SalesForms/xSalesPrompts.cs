/*
 * Small modal prompts used by the sales screens, most of them built on xPromptForm with a body
 * control and a row of buttons. Each form has a static ShowForm or ShowForm_ method that creates
 * it, shows it modally and returns the choice, read from a field the button handlers set before
 * Close. The value is read after ShowDialog returns and before the using block disposes the form.
 * Prompts that edit notes write straight into the passed header or detail, and only when Save is
 * pressed, so Cancel leaves them untouched. Lists are filled in the constructors from cPersMgr
 * queries or helper lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Result of xReceiptVoidConfirm: Confirmed stays false and Reason stays empty when the prompt
    /// is cancelled or closed, so callers check Confirmed before using Reason.
    /// </summary>
    public class cVoidConfirm
    {
        public bool Confirmed { get; set; }
        public string Reason { get; set; } = "";
    }

    // confirms voiding a receipt (or writing goods off as defective, demo or lost) and asks the reason
    public class xReceiptVoidConfirm : xPromptForm
    {
        readonly TextBox textReason = new TextBox { Multiline = true };
        readonly cVoidConfirm result = new cVoidConfirm();

        public xReceiptVoidConfirm(string title, string message) : base(title, message, 420, 220)
        {
            AddBody(textReason);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            AddButton("Confirm", (s, e) =>
            {
                // A reason of only spaces counts as missing, and the stored reason is the trimmed
                // text. The form stays open until a reason is entered or Cancel is pressed.
                if (textReason.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Enter the reason.");
                    return;
                }
                result.Confirmed = true;
                result.Reason = textReason.Text.Trim();
                Close();
            });
        }

        /// <summary>
        /// Shared by both wrappers below, which differ only in title and message.
        /// </summary>
        static cVoidConfirm Show(string title, string message)
        {
            using (var f = new xReceiptVoidConfirm(title, message)) { f.ShowDialog(); return f.result; }
        }

        public static cVoidConfirm ShowForm_Void() { return Show("Void Receipt", "Void this receipt? Enter the reason:"); }

        public static cVoidConfirm ShowForm_Defective() { return Show("Complete Receipt", "Take these items out of stock? Enter the reason:"); }
    }

    // one of the company's custom tenders for the document
    public class xTendersCustom
    {
        /// <summary>
        /// Shows the active custom tenders from cTenderType and returns the one picked in
        /// xCustomTenderPrompt.
        /// </summary>
        public static TenderType ShowForm(cTempHeader pHeader, decimal amountDue)
        {
            return xCustomTenderPrompt.Show(cTenderType.getCustomActive());
        }
    }

    // the document's notes (the labels come from the company settings)
    public class xDocNotes : xPromptForm
    {
        readonly TextBox[] notes = new TextBox[4];
        readonly TextBox notesLong = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

        public xDocNotes(cTempHeader pHeader) : base("Document Notes", "", 460, 380)
        {
            var table = AddBody(new TableLayoutPanel { ColumnCount = 2 });
            // A blank or null label falls back to Notes 1 to Notes 4 by position. The table's two
            // columns take each label and box in turn, so every row is a label followed by its
            // field.
            string[] labels = { cCompany.ReceiptNotes1Label, cCompany.ReceiptNotes2Label, cCompany.ReceiptNotes3Label, cCompany.ReceiptNotes4Label };
            string[] values = { pHeader.Notes1, pHeader.Notes2, pHeader.Notes3, pHeader.Notes4 };
            for (int i = 0; i < 4; i++)
            {
                // Null notes show as empty boxes, so saving writes empty strings back where there
                // were nulls.
                notes[i] = new TextBox { Text = values[i] ?? "", Width = 300 };
                table.Controls.Add(new Label { Text = string.IsNullOrEmpty(labels[i]) ? "Notes " + (i + 1) : labels[i], AutoSize = true });
                table.Controls.Add(notes[i]);
            }
            notesLong.Text = pHeader.NotesLong ?? "";
            notesLong.Size = new System.Drawing.Size(300, 120);
            table.Controls.Add(new Label { Text = "Notes", AutoSize = true });
            table.Controls.Add(notesLong);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            // Only Save copies the boxes back to the header; Cancel and the window's close button
            // leave it untouched.
            AcceptButton = AddButton("Save", (s, e) =>
            {
                pHeader.Notes1 = notes[0].Text; pHeader.Notes2 = notes[1].Text;
                pHeader.Notes3 = notes[2].Text; pHeader.Notes4 = notes[3].Text;
                pHeader.NotesLong = notesLong.Text;
                Close();
            });
        }

        public static void ShowForm(cTempHeader pHeader)
        {
            using (var f = new xDocNotes(pHeader)) f.ShowDialog();
        }
    }

    // the note on one line of the document
    public class xDocItemNotes : xPromptForm
    {
        readonly TextBox textNotes = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

        public xDocItemNotes(cTempReceiptDetail pDetail) : base("Item Notes", pDetail.Description, 420, 240)
        {
            textNotes.Text = pDetail.Notes ?? "";
            AddBody(textNotes);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            // Save writes the text straight into the passed detail; closing any other way leaves
            // the note as it was.
            AddButton("Save", (s, e) => { pDetail.Notes = textNotes.Text; Close(); });
        }

        public static void ShowForm(cTempReceiptDetail pDetail)
        {
            using (var f = new xDocItemNotes(pDetail)) f.ShowDialog();
        }
    }

    // the loyalty program the receipt earns under
    public class xLoyaltyLookup : xPromptForm
    {
        readonly ListBox list = new ListBox { DisplayMember = "Description01" };
        long? result;

        public xLoyaltyLookup(long? current) : base("Loyalty", "Choose the loyalty program:", 360, 320)
        {
            // Starting from the current program means Cancel, or closing the window, returns it
            // unchanged. None is the only way to clear it, and OK with nothing selected keeps the
            // form open. A null return therefore means either None or a cancelled prompt that had
            // no program.
            result = current;
            RdbQuery q = new RdbQuery(typeof(Loyalty));
            foreach (Loyalty l in cPersMgr.GetEntities<Loyalty>(q, QueryStrategy.Normal))
            {
                list.Items.Add(l);
                // Preselects the current program when it is among the loaded ones.
                if (l.Id == current) list.SelectedItem = l;
            }
            AddBody(list);
            AddButton("Cancel", (s, e) => Close());
            AddButton("None", (s, e) => { result = null; Close(); });
            AcceptButton = AddButton("OK", (s, e) => { if (list.SelectedItem is Loyalty l) { result = l.Id; Close(); } });
        }

        public static long? ShowForm(long? current)
        {
            using (var f = new xLoyaltyLookup(current)) { f.ShowDialog(); return f.result; }
        }
    }

    // the lines of an earlier receipt to take back
    public class xReturnItemSearch : xPromptForm
    {
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true };
        readonly List<ReceiptDetail> result = new List<ReceiptDetail>();

        public xReturnItemSearch(ReceiptHeader pHeader) : base("Return Items", "Receipt " + pHeader.ReceiptNumFull + ": check the items returned", 520, 380)
        {
            // Keeps only lines with some quantity left to return, counting nulls as 0. A line sold
            // 3 with 1 already returned shows as x2, while one sold 2 with 2 returned is left out.
            var lines = cReceiptDetail.getList(pHeader).Where(d => (d.Quantity ?? 0) - (d.ReturnQty ?? 0) > 0).ToList();
            foreach (ReceiptDetail d in lines)
                list.Items.Add(new ListItem(d, string.Format("{0}  {1}  x{2}  {3:C}", d.Barcode, d.Description, (d.Quantity ?? 0) - (d.ReturnQty ?? 0), d.Price ?? 0)));
            AddBody(list);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            AcceptButton = AddButton("Return", (s, e) =>
            {
                // Returns the checked ReceiptDetail entities themselves; the remaining quantity
                // exists only in the display text. Cancel returns an empty list.
                result.AddRange(list.CheckedItems.Cast<ListItem>().Select(x => x.Detail));
                Close();
            });
        }

        /// <summary>
        /// Pairs a detail with its display text; the CheckedListBox shows ToString, so Text is what
        /// the user sees.
        /// </summary>
        class ListItem
        {
            public ListItem(ReceiptDetail d, string text) { Detail = d; Text = text; }
            public ReceiptDetail Detail; public string Text;
            public override string ToString() { return Text; }
        }

        public static List<ReceiptDetail> ShowForm(ReceiptHeader pHeader)
        {
            using (var f = new xReturnItemSearch(pHeader)) { f.ShowDialog(); return f.result; }
        }
    }

    // the customer's service objects (the things brought in for service)
    public class xServiceObjectSearch : xPromptForm
    {
        readonly ListBox list = new ListBox();
        ServiceObject result;

        public xServiceObjectSearch(Customer pCustomer) : base("Service Objects", pCustomer == null ? "All service objects" : pCustomer.FullName, 480, 360)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceObject));
            q.AddClause(ServiceObjectDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Without a customer, every service object of the company is listed.
            if (pCustomer != null) q.AddClause(ServiceObjectDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomer.CustomerCode);
            // Each object is wrapped in Item so the list shows its descriptors rather than the
            // entity's own ToString.
            foreach (ServiceObject o in cPersMgr.GetEntities<ServiceObject>(q, QueryStrategy.Normal)) list.Items.Add(new Item(o));
            AddBody(list);
            list.DoubleClick += (s, e) => Choose();
            CancelButton = AddButton("Cancel", (s, e) => Close());
            AcceptButton = AddButton("OK", (s, e) => Choose());
        }

        /// <summary>
        /// Used by both OK and double-click. With nothing selected the form stays open, and Cancel
        /// leaves the result null.
        /// </summary>
        void Choose() { if (list.SelectedItem is Item i) { result = i.Object; Close(); } }

        class Item
        {
            public Item(ServiceObject o) { Object = o; }
            public ServiceObject Object;
            public override string ToString()
            {
                // Empty descriptors and names are skipped so no double gaps appear; an object with
                // all four empty shows as a blank row.
                return string.Join("  ", new[] { Object.ItemDescriptor1, Object.ItemDescriptor2, Object.ItemDescriptor3, Object.CustomerLast_FirstName }.Where(x => !string.IsNullOrEmpty(x)));
            }
        }

        public static ServiceObject ShowForm(Customer pCustomer)
        {
            using (var f = new xServiceObjectSearch(pCustomer)) { f.ShowDialog(); return f.result; }
        }
    }

    // deposits taken on a service order
    public class xServiceDepositView : xPromptForm
    {
        public xServiceDepositView(ServiceHeader pHeader) : base("Service Order Deposits", "Service order " + pHeader.ServiceNum_Wkst, 480, 320)
        {
            // AddBody returns the control it adds, so list is the ListBox placed in the body.
            var list = AddBody(new ListBox());
            foreach (ServiceTender t in cServiceTender.getList(pHeader))
                list.Items.Add(string.Format("{0:g}  {1}  {2:C}{3}", t.TimeStamp, t.TenderType, t.Amount, t.IsVoided == true ? "  (voided)" : ""));
            // Voided tenders are still listed, only marked. The closing line takes its totals from
            // the header, not from summing these rows.
            list.Items.Add(string.Format("Total paid: {0:C}   Due: {1:C}", pHeader.TotalPayments, pHeader.TotalDue));
            CancelButton = AddButton("Close", (s, e) => Close());
        }

        public static void ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            using (var f = new xServiceDepositView(pHeader)) f.ShowDialog();
        }
    }

    // a sales order's or service order's comments; new ones are added through xDocCommentAdd
    public class xDocComments : xPromptForm
    {
        readonly ListBox list = new ListBox();
        readonly SOHeader soHeader;
        readonly ServiceHeader serviceHeader;

        /// <summary>
        /// Private: the two ShowForm overloads pass exactly one header, and a non-null soHeader
        /// selects the sales order path in ShowComment and LoadData.
        /// </summary>
        xDocComments(SOHeader pSo, ServiceHeader pService) : base("Comments", "", 520, 380)
        {
            soHeader = pSo; serviceHeader = pService;
            AddBody(list);
            // Double-clicking opens an existing comment through xDocCommentAdd but does not reload
            // the list afterwards.
            list.DoubleClick += (s, e) => { if (list.SelectedItem is Item i) ShowComment(i.Comment); };
            CancelButton = AddButton("Close", (s, e) => Close());
            // The list is rebuilt only when xDocCommentAdd reports true.
            AddButton("Add Comment", (s, e) => { if (ShowComment(null)) LoadData(); });
            LoadData();
        }

        bool ShowComment(DocComment c)
        {
            return soHeader != null ? xDocCommentAdd.ShowForm(soHeader, c) : xDocCommentAdd.ShowForm(serviceHeader, c);
        }

        void LoadData()
        {
            // Clearing first lets LoadData run again after an add without duplicating rows.
            list.Items.Clear();
            var comments = soHeader != null ? cDocComments.GetDocComments_So(soHeader.Id, QueryStrategy.Normal)
                : cDocComments.GetDocComments_Service(serviceHeader.Id);
            foreach (DocComment c in comments) list.Items.Add(new Item(c));
        }

        class Item
        {
            public Item(DocComment c) { Comment = c; }
            public DocComment Comment;
            public override string ToString() { return string.Format("{0:g}  {1}: {2}", Comment.TimeStamp, Comment.Username, Comment.CommentLong); }
        }

        public static void ShowForm(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            using (var f = new xDocComments(pHeader, null)) f.ShowDialog();
        }

        public static void ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            using (var f = new xDocComments(null, pHeader)) f.ShowDialog();
        }
    }
}

namespace FrontEndV1_4.SalesForms.SalesOrder
{
    // payments taken on a sales order
    public class xSODepositView : xPromptForm
    {
        public xSODepositView(PersistenceManager pPersMgr, SOHeader pHeader) : base("Sales Order Deposits", "Sales order " + pHeader.SoNumFull, 480, 320)
        {
            var list = AddBody(new ListBox());
            foreach (SOPayment p in cSOPayment.getList(pHeader))
                list.Items.Add(string.Format("{0:g}  {1}  {2:C}{3}", p.PaymentDate, p.TenderType, p.Amount, p.IsVoided == true ? "  (voided)" : ""));
            var info = new cSOHeaderInfo(pPersMgr, pHeader);
            // Totals come from cSOHeaderInfo built on the passed PersistenceManager rather than
            // from the listed payments.
            list.Items.Add(string.Format("Total deposits: {0}   Due: {1}", info.TotalDeposits, info.TotalDue));
            CancelButton = AddButton("Close", (s, e) => Close());
        }

        public static void ShowForm(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            using (var f = new xSODepositView(pPersMgr, pHeader)) f.ShowDialog();
        }
    }
}

namespace FrontEndV1_4.SalesForms.Estimates
{
    // what an estimate becomes
    public class xEstimateConvertTo : xPromptForm
    {
        /// <summary>
        /// Cancel is the default, so closing the window without a button returns Cancel; Enter
        /// picks Receipt as the accept button.
        /// </summary>
        eEstimateConvertTo result = eEstimateConvertTo.Cancel;

        public xEstimateConvertTo() : base("Convert Estimate", "Convert this estimate to:", 520, 120)
        {
            CancelButton = AddButton("Cancel", (s, e) => Close());
            AddButton("Service Order", (s, e) => { result = eEstimateConvertTo.ServiceOrder; Close(); });
            AddButton("Sales Order", (s, e) => { result = eEstimateConvertTo.SalesOrder; Close(); });
            AcceptButton = AddButton("Receipt", (s, e) => { result = eEstimateConvertTo.Receipt; Close(); });
        }

        public static eEstimateConvertTo ShowForm()
        {
            using (var f = new xEstimateConvertTo()) { f.ShowDialog(); return f.result; }
        }
    }
}

namespace FrontEndV1_4.Filters
{
    // service items to add to a service order; the hours come from each item's TempHours
    public class xServiceItemListSimple : xPromptForm
    {
        /// <summary>
        /// DisplayMember shows each ServiceItem by its Description, and CheckOnClick toggles a box
        /// with one click.
        /// </summary>
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
        readonly List<ServiceItem> result = new List<ServiceItem>();

        public xServiceItemListSimple() : base("Services", "Check the services to add:", 420, 400)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceItem));
            q.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Lists only this company's service items, ordered by description. Cancel returns an
            // empty list, and Add returns the checked items in list order.
            foreach (ServiceItem i in cPersMgr.GetEntities<ServiceItem>(q, QueryStrategy.Normal).OrderBy(x => x.Description)) list.Items.Add(i);
            AddBody(list);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            AcceptButton = AddButton("Add", (s, e) => { result.AddRange(list.CheckedItems.Cast<ServiceItem>()); Close(); });
        }

        public static List<ServiceItem> ShowForm()
        {
            using (var f = new xServiceItemListSimple()) { f.ShowDialog(); return f.result; }
        }
    }
}
