/*
 * A modal dialog that finds the current company's active inventory items whose sku or description
 * contains the typed text, and lets the user enter a quantity for each. Search rebuilds the bound
 * row list from a fresh query. Select copies every row with a nonzero quantity into the result
 * list, which ShowForm returns once the dialog closes. In view mode every column is read-only and
 * no Select button is added, so the returned list stays empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.InvForms
{
    // inventory search (the list's second version): sku or description text, the store's on-hand, a quantity to order;
    // returns the items given a quantity (none when only viewing)
    public class xInvSearch : xPromptForm
    {
        readonly TextBox textSearch = new TextBox();
        readonly DataGridView grid = new DataGridView { AutoGenerateColumns = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        /// <summary>
        /// The grid's data source; because it is a BindingList, each Clear and Add in Search shows
        /// up in the grid straight away.
        /// </summary>
        readonly BindingList<Row> rows = new BindingList<Row>();
        readonly bool viewInv;
        /// <summary>
        /// When no group is passed, this is cCompany.currentInvGroupId; every row's price and
        /// on-hand are computed for this group.
        /// </summary>
        readonly long? invGroupId;
        readonly List<cInvSelect> result = new List<cInvSelect>();

        public class Row
        {
            internal Inventory Item;
            public string Sku { get; internal set; }
            public string Description { get; internal set; }
            public decimal Price { get; internal set; }
            public int OnHand { get; internal set; }
            /// <summary>
            /// Qty is the only property with a public setter, so it is the one value the grid can
            /// write back.
            /// </summary>
            public decimal Qty { get; set; }
        }

        public xInvSearch(bool pViewInv, long? pInvGroupId) : base("Inventory Search", "Sku or description (Enter searches):", 760, 520)
        {
            viewInv = pViewInv;
            invGroupId = pInvGroupId ?? cCompany.currentInvGroupId;
            textSearch.Dock = DockStyle.Top;
            // SuppressKeyPress keeps the Enter keystroke from being passed on to the text box
            // after it starts a search.
            textSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Search(); } };
            grid.Dock = DockStyle.Fill;
            grid.DataSource = rows;
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in grid.Columns) c.ReadOnly = viewInv || c.DataPropertyName != "Qty";
            };
            // The Fill grid is added before the Top-docked search box so the box takes its strip
            // first and the grid fills what is left.
            panelBody.Controls.Add(grid);
            panelBody.Controls.Add(textSearch);
            CancelButton = AddButton(viewInv ? "Close" : "Cancel", (s, e) => Close());
            if (!viewInv) AddButton("Select", (s, e) =>
            {
                // Commits a quantity cell still being edited, so a value typed but not yet left is
                // counted.
                grid.EndEdit();
                // Any nonzero quantity is taken, negative ones included; each pick wraps the row's
                // Inventory entity with that quantity.
                foreach (Row r in rows.Where(x => x.Qty != 0)) result.Add(new cInvSelect(r.Item) { Qty = r.Qty });
                Close();
            });
            AddButton("Search", (s, e) => Search());
        }

        void Search()
        {
            string text = textSearch.Text.Trim();
            rows.Clear();
            // Blank or all-space text leaves the grid empty instead of listing every item.
            if (text == "") return;
            RdbQuery q = new RdbQuery(typeof(Inventory));
            q.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // The query only narrows by company and inactive flag; the text match is done in
            // memory, case-insensitive, with a null sku or description treated as empty. The
            // result is sorted by sku and capped at 200 rows.
            var found = cPersMgr.GetEntities<Inventory>(q, QueryStrategy.Normal)
                .Where(i => (i.Sku ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                         || (i.Description ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(i => i.Sku).Take(200);
            foreach (Inventory i in found)
                rows.Add(new Row { Item = i, Sku = i.Sku, Description = i.Description, Price = cInventory.GetPrice(i, invGroupId),
                    OnHand = cInventory.GetQuantityOnHand(i, 0m, invGroupId) });
        }

        public static List<cInvSelect> ShowForm(bool viewInv, long? otherInvGroupId = null)
        {
            // The result is read after ShowDialog returns and before the form is disposed; after
            // Cancel or Close it is empty.
            using (var f = new xInvSearch(viewInv, otherInvGroupId)) { f.ShowDialog(); return f.result; }
        }
    }
}
