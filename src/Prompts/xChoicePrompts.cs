/*
 * Four modal choice prompts follow the same ShowForm pattern: construct the form, ShowDialog, then
 * return a result field that keeps its default on cancel. The tender picker returns the chosen
 * TenderType or null. The package prompt returns one Inventory per package group. The print prompt
 * returns flags for the button pressed, and the fill prompt returns a cSoFill value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Prompts
{
    // picks one of the company's custom tender types (ids above 100); showAll lists the inactive ones too
    public class xCustomTenderPrompt : xPromptForm
    {
        readonly ListBox list = new ListBox { DisplayMember = "TenderType" };
        /// <summary>
        /// This stays null until Choose finds a selection, so ShowForm returns null on cancel.
        /// </summary>
        TenderType result;

        public xCustomTenderPrompt(IEnumerable<TenderType> tenders) : base("Custom Tenders", "Choose the tender:", 360, 360)
        {
            foreach (TenderType t in tenders) list.Items.Add(t);
            AddBody(list);
            // Double-click and OK both go through Choose; with nothing selected, Choose leaves the
            // form open.
            list.DoubleClick += (s, e) => Choose();
            AcceptButton = AddButton("OK", (s, e) => Choose());
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        void Choose()
        {
            result = list.SelectedItem as TenderType;
            if (result != null) Close();
        }

        public static TenderType ShowForm(bool showAll)
        {
            // showAll picks getCustomAll over getCustomActive.
            return Show(showAll ? cTenderType.getCustomAll() : cTenderType.getCustomActive());
        }

        /// <summary>
        /// This overload gives the same result as ShowForm(showAll); the persistence manager is not
        /// passed on.
        /// </summary>
        public static TenderType ShowForm(PersistenceManager pPersMgr, bool showAll)
        {
            return ShowForm(showAll);
        }

        internal static TenderType Show(IEnumerable<TenderType> tenders)
        {
            // An empty list shows a message and returns null without opening the form, the same
            // null a cancel returns.
            if (!tenders.Any())
            {
                XtraMessageBox.Show("No custom tenders are set up.");
                return null;
            }
            using (var f = new xCustomTenderPrompt(tenders)) { f.ShowDialog(); return f.result; }
        }
    }

    // the contents of a package item: one item chosen from each of its groups
    public class xSoPackagePrompt : xPromptForm
    {
        readonly List<ComboBox> groups = new List<ComboBox>();
        /// <summary>
        /// On cancel the caller gets this empty list, not null.
        /// </summary>
        EntityList<Inventory> result = new EntityList<Inventory>();

        public xSoPackagePrompt(Inventory pPackage) : base("Package", pPackage.Description, 420, 320)
        {
            var table = AddBody(new TableLayoutPanel { ColumnCount = 2, AutoScroll = true });
            // Each group adds a label and then a combo to the two-column table, so each pair
            // shares a row.
            foreach (cDocPackItem g in cDocPackItem.buildList(pPackage))
            {
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260, DisplayMember = "Description" };
                foreach (PackagesItem item in g.PackagesGroup.PackagesItems)
                    if (!item.Inventory.IsNullEntity) combo.Items.Add(item.Inventory);
                // The first item is preselected, so OK works without touching any combo.
                if (combo.Items.Count > 0) combo.SelectedIndex = 0;
                table.Controls.Add(new Label { Text = g.GroupName, AutoSize = true });
                table.Controls.Add(combo);
                groups.Add(combo);
            }
            AcceptButton = AddButton("OK", (s, e) =>
            {
                if (groups.Any(c => c.SelectedItem == null))
                {
                    XtraMessageBox.Show("Choose an item for every group of the package.");
                    return;
                }
                // Items come out in the order buildList gave the groups, one per group. The same
                // item can appear twice if two groups offer it.
                result.AddRange(groups.Select(c => (Inventory)c.SelectedItem));
                Close();
            });
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        public static EntityList<Inventory> ShowForm(PersistenceManager pPersMgr, Inventory pPackage)
        {
            using (var f = new xSoPackagePrompt(pPackage)) { f.ShowDialog(); return f.result; }
        }
    }

    // print, preview or e-mail a sales order (e-mail only when the customer has an address)
    public class xSoPrintPrompt : xPromptForm
    {
        /// <summary>
        /// At most one flag is set before closing, and Done sets none.
        /// </summary>
        readonly cPrintReceiptResult result = new cPrintReceiptResult();

        public xSoPrintPrompt(bool sendEmail) : base("Sales Order", "Print the sales order?", 480, 120)
        {
            CancelButton = AddButton("Done", (s, e) => Close());
            // The E-mail button exists only when sendEmail is true.
            if (sendEmail) AddButton("E-mail", (s, e) => { result.EmailReceipt = true; Close(); });
            AddButton("Preview", (s, e) => { result.PreviewReceipt = true; Close(); });
            // Print is the accept button, so Enter prints.
            AcceptButton = AddButton("Print", (s, e) => { result.PrintReceipt = true; Close(); });
        }

        public static cPrintReceiptResult ShowForm(bool sendEmail)
        {
            using (var f = new xSoPrintPrompt(sendEmail)) { f.ShowDialog(); return f.result; }
        }
    }

    // how a new sales order is filled
    public class xSoFillPrompt : xPromptForm
    {
        /// <summary>
        /// No button picks Cancel, so this default is returned only when the window is closed some
        /// other way.
        /// </summary>
        cSoFill result = cSoFill.Cancel;

        public xSoFillPrompt() : base("Fill Sales Order", "How is this sales order to be filled?", 600, 120)
        {
            AddButton("PO Out Of Stock", (s, e) => Pick(cSoFill.PoOutOfStock));
            AddButton("Purchase Order", (s, e) => Pick(cSoFill.PurchaseOrder));
            AddButton("Transfer", (s, e) => Pick(cSoFill.TransferOrder));
            // Enter picks From Stock.
            AcceptButton = AddButton("From Stock", (s, e) => Pick(cSoFill.Stock));
        }

        void Pick(cSoFill fill) { result = fill; Close(); }

        public static cSoFill ShowForm()
        {
            using (var f = new xSoFillPrompt()) { f.ShowDialog(); return f.result; }
        }
    }
}
