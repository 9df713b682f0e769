/*
 * Flattens one document or receipt line into the values a receipt printout needs, and
 * Descrip_40Col renders them as multi-line description text controlled by ReceiptSettings flags.
 * One constructor reads a cDocDetailBase line and looks up the salesperson's name through
 * cEmployee. The other reads a saved ReceiptDetail, takes the name from its Employee, keeps the
 * row, and recomputes the discount percent from the discount amount and the original price.
 */
using System;
using System.Collections.Generic;

using FrontEndV1_4.Settings;

using IdeaBlade.Util;

using Model;

namespace FrontEndV1_4.Helper_Classes {
    public class cPrintDetail {
        #region Constructors (2)

        /// <summary>
        /// OrigPrice is not copied here, so it stays at zero for these lines.
        /// </summary>
        public cPrintDetail(cDocDetailBase pItem) {
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Inventory.Attribute2;
            this.Barcode = pItem.Barcode;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.DiscAmt = cConvert.ToDecimal(pItem.DiscAmt);
            this.DiscPerc = cConvert.ToDecimal(pItem.DiscPerc);
            if (pItem.EmployeeId != null) {
                this.EmployeeId = pItem.EmployeeId;
                Dictionary<Int64, String> user = cEmployee.getUsernames(pItem.EmployeeId);
                if (user != null) {
                    // EmployeeId is non-null inside this block, and a name is set only when the
                    // returned dictionary contains that key.
                    Int64 key = pItem.EmployeeId ?? 0;
                    if (user.ContainsKey(key)) this.EmployeeName = user[key];
                }
            }
            this.ExtPrice = cConvert.ToDecimal(pItem.ExtPrice);
            this.Notes = pItem.Notes;
            this.Price = cConvert.ToDecimal(pItem.Price);
            this.Quantity = cConvert.ToDecimal(pItem.Quantity);
            this.SerialNumbers = "";
            this.Size = pItem.Size;
        }

        public cPrintDetail(ReceiptDetail pItem) {
            this.ReceiptDetail = pItem;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Inventory.Attribute2;
            this.Barcode = pItem.Barcode;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.DiscAmt = cConvert.ToDecimal(pItem.DiscAmount);
            this.DiscPerc = cConvert.ToDecimal(pItem.DiscPerc);
            if (pItem.EmployeeId != null) {
                this.EmployeeId = pItem.EmployeeId;
                if (!pItem.Employee.isNullEntity()) this.EmployeeName = pItem.Employee.UserName;
            }
            this.ExtPrice = cConvert.ToDecimal(pItem.ExtPrice);
            this.Notes = pItem.Notes;
            this.OrigPrice = cConvert.ToDecimal(pItem.OrigPrice);
            this.Price = cConvert.ToDecimal(pItem.Price);
            this.Quantity = cConvert.ToDecimal(pItem.Quantity);
            this.SerialNumbers = "";
            this.Size = pItem.Size;
            // Replaces the stored percent with a whole-number value: DiscAmt 5 against OrigPrice
            // 20 gives 5 / 20 × 100 = 25. The step is skipped when OrigPrice is zero, which avoids
            // dividing by zero.
            if (OrigPrice != 0) {
                decimal res = this.DiscAmt / this.OrigPrice;
                res *= 100;
                this.DiscPerc = decimal.Round(res);
            }
        }

        #endregion Constructors

        public ReceiptDetail ReceiptDetail {get;set;}
        public String Attribute { get; set;} 
        public String Attribute2 { get; set;}
        public String Barcode { get; set;}
        public String Description { get; set;}
        public String Description2 { get; set;}
        public String Description3 { get; set;}
        public String Description4 { get; set;}
        public Decimal DiscAmt { get; set;}
        public Decimal DiscPerc { get; set;}
        public Int64? EmployeeId { get; set;}
        /// <summary>
        /// Defaults to empty, so the Sold By check in Descrip_40Col finds no name when no employee
        /// was found.
        /// </summary>
        public String EmployeeName { get; set; } = "";
        public Decimal ExtPrice { get; set;}
        public String Notes { get; set;}
        public Decimal OrigPrice { get; set;}
        public Decimal Price { get; set;}
        public Decimal Quantity { get; set;}
        public String SerialNumbers { get; set; }
        public String Size { get; set;}
        /// <summary>
        /// Starts with Description and adds one line for each enabled, non-blank field, in a fixed
        /// order: Description2 to 4, size and attribute, Attribute2, discount, optional original
        /// price, salesperson, then notes.
        /// </summary>
        public String Descrip_40Col { 
            get {
                String res = this.Description;
                if (ReceiptSettings.Default.PrintDescrip2 & this.Description2 != "") res += Environment.NewLine + this.Description2;
                if (ReceiptSettings.Default.PrintDescrip3 & cString.Trim(this.Description3) != "") res += Environment.NewLine + this.Description3;
                if (ReceiptSettings.Default.PrintDescrip4 & cString.Trim(this.Description4) != "") res += Environment.NewLine + this.Description4;
                if (ReceiptSettings.Default.PrintSize & (cString.Trim(this.Size) != "" | cString.Trim(this.Attribute) != "")) {
                    String tmp_Size = this.Size ?? "";
                    // The size is cut or padded to exactly 14 characters so the attribute always
                    // starts in the same column; for example, size M becomes M plus 13 spaces,
                    // followed by a space and the attribute.
                    if (tmp_Size.Length > 14) tmp_Size = tmp_Size.Substring(0, 14); else tmp_Size = tmp_Size.PadRight(14, ' ');
                    res += Environment.NewLine + tmp_Size + " " + this.Attribute;
                }
                if (ReceiptSettings.Default.PrintAttribute2 & cString.Trim(this.Attribute2) != "") res += Environment.NewLine + this.Attribute2;
                // The discount amount and percent are rounded to two places, and the
                // original-price line is printed only together with a discount.
                if (this.DiscAmt != 0) {
                    res += Environment.NewLine + String.Format("{0}   {1}% Disc", Decimal.Round(this.DiscAmt,2), Decimal.Round(this.DiscPerc,2));
                    if (ReceiptSettings.Default.PrintOrigPrice) {
                        res += Environment.NewLine + String.Format("{0} Orig Price", Decimal.Round(this.OrigPrice, 2));
                    }
                }
                if (ReceiptSettings.Default.PrintEmpLine && cString.Trim(this.EmployeeName) != "") res += Environment.NewLine + "   Sold By: " + EmployeeName;
                if (this.Notes != "") {
                    res += Environment.NewLine + "   " + this.Notes;
                }

                return res;
            }
        }

    }
}
