/*
 * Drives a customer-facing display form. The form shows sale lines in a grid bound to a list,
 * subtotal, tax and total boxes, and a wrapping label for greetings or a total. The static
 * cPoleDisplayScreen class holds one shared form, places it borderless and maximized on a
 * configured screen, and most of its calls reopen the form first when it is not marked open. Lines
 * are matched by the ReceiptDetail or cDocDetailBase object they were created with, or by text
 * when they have neither. Text containing "*VOID*" is never matched, and its amounts are
 * subtracted from the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using Model;

namespace FrontEndV1_4.SalesForms
{
    public partial class xPoleDisplay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The grid's BindingSource wraps this plain List, which raises no change notifications, so
        /// every method that changes it calls gridView1.RefreshData afterwards.
        /// </summary>
        public List<cPoleDisplayLine> lineData;
        /// <summary>
        /// Set by cPoleDisplayScreen.ShowForm and CloseForm; CheckFormOpen reads it to decide
        /// whether to show the form again.
        /// </summary>
        public static bool isOpen;

        /// <summary>
        /// These three fields are written only by SetTax, which shows them in place of the totals
        /// SetTotal computes.
        /// </summary>
        decimal subTotal;
        decimal taxTotal;
        decimal grandTotal;


        public xPoleDisplay()
        {
            InitializeComponent();

            Text = "Customer Display";

            lineData = new List<cPoleDisplayLine>();
            lineDataBS.DataSource = lineData;

            // Field names must match cPoleDisplayLine property names. Quantity has VisibleIndex 1,
            // so it sits between the text and the right-aligned price.
            gridColumn1.FieldName = "TextToDisplay";
            gridColumn1.Caption = "";

            gridColumn2.FieldName = "ExtPrice";
            gridColumn2.Caption = "";

            gridColumn3.FieldName = "Quantity";
            gridColumn3.Caption = "";

            labelControl1.Text = "";
            taxTotal = 0m;
        }

        /// <summary>
        /// Always appends, even when a line with the same text exists. Tax is zero, so ExtPriceWTax
        /// equals the price. MoveLast keeps the newest row in view.
        /// </summary>
        public void AddLine(string textLine1, decimal priceLine1, decimal quantity)
        {
            lineData.Add(new cPoleDisplayLine(textLine1, priceLine1, quantity));
            SetTotal();

            gridView1.RefreshData();
            gridView1.MoveLast();
        }

        /// <summary>
        /// pDetail must be non-null, because the line constructor reads its Tax.
        /// </summary>
        public void AddLine(string textLine1, decimal priceLine1, decimal quantity, cDocDetailBase pDetail)
        {
            lineData.Add(new cPoleDisplayLine(textLine1, priceLine1, quantity, pDetail));
            SetTotal();

            gridView1.RefreshData();
            gridView1.MoveLast();
        }

        public void AddLine(string textLine1, decimal priceLine1, decimal quantity, ReceiptDetail pDetail)
        {
            lineData.Add(new cPoleDisplayLine(textLine1, priceLine1, quantity, pDetail));
            SetTotal();

            gridView1.RefreshData();
            gridView1.MoveLast();
        }

        /// <summary>
        /// Matches the first line whose text is equal and that has no ReceiptDetail; a line made
        /// from a cDocDetailBase can also match. Example: "Coffee" at 2.50, then "Coffee" at 5.00
        /// with quantity 2, updates the one row; "Coffee" at 0 then removes it.
        /// </summary>
        public void AddUpdateLine(string textLine1, decimal priceLine1, decimal quantity)
        {
            Predicate<cPoleDisplayLine> predSearch = pLine => { if (pLine.ReceiptDetail == null && pLine.TextToDisplay == textLine1) return true; else return false; };
            cPoleDisplayLine foundLine = lineData.Find(predSearch);
            if (textLine1.Contains("*VOID*")) foundLine = null;

            if (foundLine != null)
            {
                // The removed object is still assigned below, but it is no longer in the list, so
                // SetTotal leaves it out.
                if (priceLine1 == 0m) lineData.Remove(foundLine);

                foundLine.ExtPrice = priceLine1;
                foundLine.Quantity = quantity;

                foundLine.Tax = 0m;
                foundLine.ExtPriceWTax = foundLine.ExtPrice;
                SetTotal();

                gridView1.RefreshData();
                gridView1.MoveLast();
            }
            else
            {
                // When no line matches, a zero price adds nothing, so zero-price text lines and
                // zero-price voids never appear.
                if (priceLine1 != 0m)
                    AddLine(textLine1, priceLine1, quantity);
            }
        }

        /// <summary>
        /// Lines are matched with == against the cDocDetailBase they were built from. The passed
        /// price updates ExtPrice only. Tax and ExtPriceWTax come from the detail's own ExtPrice
        /// and Tax.
        /// </summary>
        public void AddUpdateLine(string textLine1, decimal priceLine1, decimal quantity, cDocDetailBase pDetail)
        {
            Predicate<cPoleDisplayLine> predSearch = pLine => { if (pLine.cDocDetailTemp == pDetail) return true; else return false; };
            cPoleDisplayLine foundLine = lineData.Find(predSearch);
            if (textLine1.Contains("*VOID*")) foundLine = null;

            if (foundLine != null)
            {
                foundLine.ExtPrice = priceLine1;
                foundLine.Quantity = quantity;

                foundLine.Tax = cConvert.ToDecimal(pDetail.Tax);
                foundLine.ExtPriceWTax = cConvert.ToDecimal(pDetail.ExtPrice) + cConvert.ToDecimal(pDetail.Tax);
                SetTotal();

                gridView1.RefreshData();
                gridView1.MoveLast();
            }
            else
                AddLine(textLine1, priceLine1, quantity, pDetail);
        }

        /// <summary>
        /// Same as the cDocDetailBase overload, matched on ReceiptDetail. A void never updates the
        /// original row; it adds a second row for the same detail, which SetTotal subtracts.
        /// Example: an item at 10.00 with 0.80 tax, then voided, gives totals of 0, 0 and 0.
        /// </summary>
        public void AddUpdateLine(string textLine1, decimal priceLine1, decimal quantity, ReceiptDetail pDetail)
        {
            Predicate<cPoleDisplayLine> predSearch = pLine => { if (pLine.ReceiptDetail == pDetail) return true; else return false; };
            cPoleDisplayLine foundLine = lineData.Find(predSearch);
            if (textLine1.Contains("*VOID*")) foundLine = null;

            if (foundLine != null)
            {
                foundLine.ExtPrice = priceLine1;
                foundLine.Quantity = quantity;

                foundLine.Tax = cConvert.ToDecimal(pDetail.Tax);
                foundLine.ExtPriceWTax = cConvert.ToDecimal(pDetail.ExtPrice) + cConvert.ToDecimal(pDetail.Tax);
                SetTotal();

                gridView1.RefreshData();
                gridView1.MoveLast();
            }
            else
                AddLine(textLine1, priceLine1, quantity, pDetail);
        }

        public void ClearLines()
        {
            lineData.Clear();
            SetTotal();

            gridView1.RefreshData();
            gridView1.MoveLast();
        }

        /// <summary>
        /// Recomputes all three boxes from every line, subtracting void lines. Example: a line at
        /// 4.00 with tax 0.30 and "Soda*VOID*" at 1.50 with tax 0.10 give a subtotal of 2.50, tax
        /// of 0.20 and a total of 4.30 − 1.60 = 2.70. Each line's text must be non-null, because
        /// Contains is called on it.
        /// </summary>
        private void SetTotal()
        {
            decimal subAmt = 0m;
            decimal taxAmt = 0m;
            decimal extAmt = 0m;

            foreach (cPoleDisplayLine pLine in lineData)
            {
                if (pLine.TextToDisplay.Contains("*VOID*"))
                {
                    subAmt = subAmt - pLine.ExtPrice;
                    taxAmt = taxAmt - cConvert.ToDecimal(pLine.Tax);
                    extAmt = extAmt - cConvert.ToDecimal(pLine.ExtPriceWTax);
                }
                else
                {
                    subAmt = subAmt + pLine.ExtPrice;
                    taxAmt = taxAmt + cConvert.ToDecimal(pLine.Tax);
                    extAmt = extAmt + cConvert.ToDecimal(pLine.ExtPriceWTax);
                }
            }

            // The "C" format uses the current culture's currency symbol and decimals.
            textSubTotal.Text = subAmt.ToString("C");
            textTax.Text = taxAmt.ToString("C");
            textTotal.Text = extAmt.ToString("C");
        }

        /// <summary>
        /// SetTotal runs first, but its text is overwritten here. The caller's figures stay shown
        /// until the next line change recomputes the totals from the lines.
        /// </summary>
        public void SetTax(decimal tax, decimal subAmt, decimal totalAmt)
        {
            taxTotal = tax;
            subTotal = subAmt;
            grandTotal = totalAmt;

            SetTotal();

            textSubTotal.Text = subTotal.ToString("C");
            textTax.Text = taxTotal.ToString("C");
            textTotal.Text = grandTotal.ToString("C");
        }

        public void Show_Total(string descriptionText, decimal price)
        {
            // decimal.Round defaults to banker's rounding, and the empty format adds no currency
            // symbol: 12.345 shows as "12.34".
            string priceString = decimal.Round(price, 2).ToString("");
            Show_MultiLine(descriptionText, priceString);
        }

        public void Show_MultiLine(string textLine1, string textLine2)
        {
            // The second line is indented by two spaces under the first in the wrapping label.
            string displayString = textLine1 + System.Environment.NewLine + "  " + textLine2;

            labelControl1.Text = displayString;
        }
    }

    /// <summary>
    /// Static wrapper around one shared xPoleDisplay instance, so every caller updates the same
    /// form.
    /// </summary>
    public class cPoleDisplayScreen
    {
        public static xPoleDisplay aForm;

        public static void ShowForm()
        {
            cDebug.log(true, "Attempting to display Pole Display.");

            try
            {
                // The setting is 1-based; subtracting 1 gives the index into Screen.AllScreens, so
                // a setting of 2 picks index 1. A bad or out-of-range value throws, is logged, and
                // leaves isOpen false.
                int screenNumber = Convert.ToInt32(Settings.PrintingSettings.Default.PoleDisplayScreenId);
                screenNumber = screenNumber - 1;

                if (aForm == null) aForm = new xPoleDisplay();

                Screen[] screens = Screen.AllScreens;

                aForm.FormBorderStyle = FormBorderStyle.None;
                // The window is moved to the chosen screen's top-left corner with a manual start
                // position before it is maximized, so it fills that screen.
                aForm.Left = screens[screenNumber].Bounds.Left;
                aForm.Top = screens[screenNumber].Bounds.Top;
                aForm.StartPosition = FormStartPosition.Manual;
                aForm.WindowState = FormWindowState.Maximized;
                aForm.Show();

                Show_Greeting();

                xPoleDisplay.isOpen = true;
                cDebug.log(true, "Pole Display is open.");
            }
            catch (Exception eX)
            {
                cDebug.log(true, "Exception displaying Pole Display. Message: " + eX.Message);
            }
        }

        /// <summary>
        /// Clearing the reference makes the next ShowForm build a new, empty form. isOpen becomes
        /// false even when there was no form or Close threw; if Close throws, aForm stays set.
        /// </summary>
        public static void CloseForm()
        {
            if (aForm != null)
            {
                try
                {
                    aForm.Close();
                    aForm = null;
                }
                catch(Exception eX)
                {
                    cDebug.log_Exception(eX);
                }
            }

            xPoleDisplay.isOpen = false;
        }

        /// <summary>
        /// If a first ShowForm fails, isOpen is still false, so the second check tries once more.
        /// </summary>
        private static void CheckFormOpen()
        {
            if (aForm == null) ShowForm();
            if (!xPoleDisplay.isOpen) ShowForm();
        }

        /// <summary>
        /// Calls the form's text-matching AddUpdateLine rather than its AddLine, so equal text
        /// updates the existing row.
        /// </summary>
        public static void AddLine(string textLine1, decimal priceLine1, decimal quantity)
        {
            CheckFormOpen();

            if(aForm != null)
                aForm.AddUpdateLine(textLine1, priceLine1, quantity);
        }

        public static void AddUpdateLine(string textLine1, decimal priceLine1, decimal quantity, cDocDetailBase pDetail)
        {
            CheckFormOpen();

            if (aForm != null)
                aForm.AddUpdateLine(textLine1, priceLine1, quantity, pDetail);
        }
        public static void AddUpdateLine(string textLine1, decimal priceLine1, decimal quantity, ReceiptDetail pDetail)
        {
            CheckFormOpen();

            if (aForm != null)
                aForm.AddUpdateLine(textLine1, priceLine1, quantity, pDetail);
        }

        public static void ClearLines()
        {
            CheckFormOpen();

            if (aForm != null) aForm.ClearLines();
        }

        /// <summary>
        /// Only the exact empty string is skipped. Whitespace-only text passes the check and is
        /// trimmed to empty.
        /// </summary>
        public static void Show_DescAndPrice(string descriptionText, decimal price, decimal quantity)
        {
            CheckFormOpen();

            if (descriptionText != "")
            {
                string descText = descriptionText.Trim();
                AddLine(descText, price, quantity);
            }
        }

        public static void Show_DescAndPrice(string descriptionText, decimal price, decimal quantity, ReceiptDetail pDetail)
        {
            CheckFormOpen();

            if (descriptionText != "")
            {
                string descText = descriptionText.Trim();
                AddUpdateLine(descText, price, quantity, pDetail);
            }
        }

        /// <summary>
        /// The "*VOID*" tag makes SetTotal subtract the line and stops it from matching existing
        /// rows.
        /// </summary>
        public static void Show_DescAndPriceVoid(string descriptionText, decimal price, decimal quantity)
        {
            CheckFormOpen();

            if (descriptionText != "")
            {
                string descText = descriptionText.Trim() + "*VOID*";
                AddLine(descText, price, quantity);
            }
        }

        public static void Show_DescAndPriceVoid(string descriptionText, decimal price, decimal quantity, ReceiptDetail pDetail)
        {
            CheckFormOpen();

            if (descriptionText != "")
            {
                string descText = descriptionText.Trim() + "*VOID*";
                AddUpdateLine(descText, price, quantity, pDetail);
            }
        }

        public static void Show_TaxAmt(decimal tax, decimal subAmt, decimal totalAmt)
        {
            CheckFormOpen();

            if(aForm != null)
                aForm.SetTax(tax, subAmt, totalAmt);
        }

        public static void Show_Total(string descriptionText, decimal price)
        {
            CheckFormOpen();

            if (aForm != null)
                aForm.Show_Total(descriptionText, price);
        }

        /// <summary>
        /// Does not call CheckFormOpen, so it does nothing when no form exists; ShowForm calls it
        /// on every successful show.
        /// </summary>
        public static void Show_Greeting()
        {
            if (aForm != null) 
                aForm.Show_MultiLine(
                    Settings.PrintingSettings.Default.GreetingLine1,
                    Settings.PrintingSettings.Default.GreetingLine2);
        }

        /// <summary>
        /// Does not open the form. The label is blanked and the totals are zeroed; ClearLines then
        /// recomputes them from the empty list, which also gives zero.
        /// </summary>
        public static void Clear_Full()
        {
            if (aForm != null)
            {
                aForm.Show_MultiLine("", "");
                aForm.SetTax(0m, 0m, 0m);
                aForm.ClearLines();
            }
        }
    }

    /// <summary>
    /// One grid row, bound by property name through the grid columns' field names.
    /// </summary>
    public class cPoleDisplayLine
    {
        /// <summary>
        /// Quantity, Tax and ExtPriceWTax stay 0, and both detail references stay null.
        /// </summary>
        public cPoleDisplayLine() 
        {
            TextToDisplay = "";
            ExtPrice = 0m;
        }

        public cPoleDisplayLine(string textToDisplay, decimal extPrice, decimal quantity)
        {
            TextToDisplay = textToDisplay;
            ExtPrice = extPrice;
            Quantity = quantity;
            Tax = 0m;
            ExtPriceWTax = ExtPrice + Tax;
        }
        /// <summary>
        /// ExtPriceWTax adds the detail's tax to the price passed in, not to the detail's ExtPrice.
        /// </summary>
        public cPoleDisplayLine(string textToDisplay, decimal extPrice, decimal quantity, cDocDetailBase pDetail)
        {
            TextToDisplay = textToDisplay;
            ExtPrice = extPrice;
            Quantity = quantity;

            cDocDetailTemp = pDetail;
            Tax = cConvert.ToDecimal(pDetail.Tax);
            ExtPriceWTax = ExtPrice + Tax;
        }
        public cPoleDisplayLine(string textToDisplay, decimal extPrice, decimal quantity, ReceiptDetail pDetail)
        {
            TextToDisplay = textToDisplay;
            ExtPrice = extPrice;
            Quantity = quantity;

            ReceiptDetail = pDetail;
            Tax = cConvert.ToDecimal(pDetail.Tax);
            ExtPriceWTax = ExtPrice + Tax;
        }

        public string TextToDisplay { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal ExtPriceWTax { get; set; }
        public decimal Tax { get; set; }
        public decimal Quantity { get; set; }
        public long Id { get; set; }
        public cDocDetailBase cDocDetailTemp { get; set; }
        public ReceiptDetail ReceiptDetail { get; set; }
    }
}
