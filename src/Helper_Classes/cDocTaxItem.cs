/*
 * Computes the tax that one tax-group rate adds to a single receipt or sales-order line. Each
 * instance copies one TaxGroupItems row, its group's inclusive flag and the company's
 * tax-after-discount setting at construction, and BuildList makes one instance per rate in a
 * group. For receipt lines, FindTaxAmt first asks CheckTaxCatgDept whether the item's department
 * or category is taxed, luxury-taxed or exemption-eligible, and then applies the ExemptBelow
 * threshold and the rate. Sales-order lines skip that check and are taxed in full when taxable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using FrontEndV1_4.Settings;

using Model;

namespace FrontEndV1_4.Helper_Classes {
    public class cDocTaxItem {
        #region Fields (9) 

        public bool IsLuxury;
        public bool isTaxInclusive;
        public bool PrintSeparate;
        public bool taxAfterDiscount;
        /// <summary>
        /// Per-category overrides parsed from TaxCatgItems; consulted only when taxDeptInfo is
        /// non-empty and no department entry matches.
        /// </summary>
        public List<cTaxCatgInfo> taxCatgInfo;
        public string TaxCatgItems;
        /// <summary>
        /// Per-department overrides parsed from TaxDeptItems; when this list is empty,
        /// CheckTaxCatgDept uses the TaxDepartment and TaxCategory tables instead.
        /// </summary>
        public List<cTaxDeptInfo> taxDeptInfo;
        public string TaxDeptItems;
        public Int64? TaxGroupId;

        #endregion Fields 

        #region Constructors (1) 

        public cDocTaxItem(TaxGroupItems pItem, TaxGroups pGroup) {
            this.Id = pItem.Id;
            this.Rate = Convert.ToDecimal(pItem.Rate);
            this.ExemptBelow = Convert.ToDecimal(pItem.ExemptBelow);
            this.IsLuxury = pItem.IsLuxury ?? false;
            this.isTaxInclusive = Convert.ToBoolean(pGroup.IsTaxInclusive);
            this.Label = pItem.Label ?? "";
            this.PrintSeparate = pItem.PrintSeparate ?? false;
            // Read once here, so a later change to the company setting does not affect items
            // already built.
            this.taxAfterDiscount = cCompany.TaxAfterDiscount();
            this.TaxCatgItems = pItem.TaxCatgItems ?? "";
            this.taxCatgInfo = cTaxCatgInfo.build_List(TaxCatgItems);
            this.TaxDeptItems = pItem.TaxDeptItems ?? "";
            this.taxDeptInfo = cTaxDeptInfo.build_List(TaxDeptItems);
            this.TaxGroupId = pGroup.TaxGroupId;
            this.TaxAmt = 0;
        }

        #endregion Constructors 

        #region Properties (5) 

        /// <summary>
        /// Unit-price threshold compared with each item's price in FindTaxAmt when exemption
        /// applies.
        /// </summary>
        public decimal ExemptBelow { get; set; }
        public long Id { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// A percentage, so 8.25 means 8.25 percent; FindTaxAmt divides it by 100.
        /// </summary>
        public decimal Rate { get; set; }
        public decimal TaxAmt { get; set; }

        #endregion Properties 

        #region Methods (4) 

        /// <summary>
        /// Returns an empty list when the group or its item collection is null.
        /// </summary>
        public static List<cDocTaxItem> BuildList(TaxGroups pGroup) {
            List<cDocTaxItem> list = new List<cDocTaxItem>();
            if (pGroup != null) {
                if (pGroup.TaxGroupItemses != null) {
                    foreach (TaxGroupItems eItem in pGroup.TaxGroupItemses) {
                        list.Add(new cDocTaxItem(eItem, pGroup));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Decides how this rate treats a line: isTaxable for ordinary tax, isLuxury for luxury
        /// tax, and useExemption for the ExemptBelow threshold. A line with no Inventory is treated
        /// as department 0 with an empty category code.
        /// </summary>
        private cTaxEligable CheckTaxCatgDept(cTempReceiptDetail pItem) {
            cTaxEligable eligable = new cTaxEligable();
            bool isLuxury = this.IsLuxury ? true : false;
            Int64 deptCode = pItem.Inventory.isNullEntity() ? 0 : pItem.Inventory.DepartmentCode ?? 0;
            String catgCode = pItem.Inventory.isNullEntity() ? "" : pItem.Inventory.CategoryCode ?? "";

            // Overrides stored on the rate take precedence, and a matching department entry wins
            // over a category entry. The entry's IsTaxed flag goes to isLuxury when this rate is a
            // luxury rate and to isTaxable otherwise, so the other flag is false. With no match at
            // all, the line is fully taxable with no exemption.
            if (taxDeptInfo.Count > 0) {
                cTaxDeptInfo dInfo = taxDeptInfo.Find(x => x.DepartmentCode == deptCode);
                if (dInfo != null) {
                    eligable.isLuxury = isLuxury ? dInfo.IsTaxed : false;
                    eligable.isTaxable = !isLuxury ? dInfo.IsTaxed : false;
                    eligable.useExemption = dInfo.UseExemption;                    
                } else if (catgCode != null) {
                    cTaxCatgInfo cInfo = taxCatgInfo.Find(x => x.CategoryCode == catgCode);
                    if (cInfo != null) {
                        eligable.isLuxury = isLuxury ? cInfo.IsTaxed : false;
                        eligable.isTaxable = !isLuxury ? cInfo.IsTaxed : false;
                        eligable.useExemption = cInfo.UseExemption;
                    } else {
                        eligable.isLuxury = false;
                        eligable.isTaxable = true;
                        eligable.useExemption = false;
                    }
                } else {
                    eligable.isLuxury = false;
                    eligable.isTaxable = true;
                    eligable.useExemption = false;
                }
            } else {
                // Without overrides, the tax group's department and category tables decide. An
                // unknown department defaults to taxable. A non-taxable department gives no
                // ordinary tax but keeps its luxury and exemption flags. Within a taxable
                // department, the category's own flags are used only when its IsTaxable is set and
                // cCategory.DeptSet accepts it.
                TaxDepartment dept = cTaxDepartment.getSingle(TaxGroupId, deptCode);
                if (dept != null) {
                    if (dept.IsTaxable == true) {
                        TaxCategory cat = cTaxCategory.getSingle(TaxGroupId, catgCode);
                        if (cat != null) {
                            if (cat.IsTaxable != null && cCategory.DeptSet(cat)) {
                                eligable.isLuxury = cConvert.ToBool(cat.IsLuxury);
                                eligable.isTaxable = cConvert.ToBool(cat.IsTaxable);
                                eligable.useExemption = cConvert.ToBool(cat.UseExemption);
                            } else {
                                eligable.isLuxury = cConvert.ToBool(cat.IsLuxury);
                                eligable.isTaxable = true;
                                eligable.useExemption = false;
                            }
                        } else {
                            eligable.isLuxury = cConvert.ToBool(dept.IsLuxury);
                            eligable.isTaxable = true;
                            eligable.useExemption = false;
                        }
                    } else {
                        eligable.isLuxury = cConvert.ToBool(dept.IsLuxury);
                        eligable.isTaxable = false;
                        eligable.useExemption = cConvert.ToBool(dept.UseExemption);
                    }
                } else {
                    eligable.isLuxury = false;
                    eligable.isTaxable = true;
                    eligable.useExemption = false;
                }
            }
            return eligable;
        }

        /// <summary>
        /// Returns the tax on one receipt line for this rate; AR payments and lines not marked
        /// taxable return zero. The result keeps the sign of the taxable base, so a negative line
        /// amount gives negative tax.
        /// </summary>
        public decimal FindTaxAmt(cTempReceiptDetail pItem) {
            decimal taxAmt = 0;
            decimal taxable = 0;
            decimal taxableDept = 0;
            decimal taxableFood = 0;
            decimal origTaxable = 0;

            decimal origExtPrice = 0;
            decimal requiredPrice = 0;

            decimal extPrice = 0;
            decimal exempt = 0;

            requiredPrice = Convert.ToDecimal(this.ExemptBelow);

            if (!pItem.IsArPayment) {
                if (pItem.IsTaxable) {
                    cTaxEligable elig = CheckTaxCatgDept(pItem);
                    decimal item_Price = pItem.Price;
                    decimal item_OrigPrice = pItem.OrigPrice;
                    decimal item_Quantity = pItem.Quantity;
                    decimal item_OrigExtPrice = pItem.OrigExtPrice;
                    decimal item_ExtPrice = pItem.ExtPrice;

                    // With tax after discount, the adjusted unit and extended prices replace the
                    // original ones, both for the threshold test and for the taxed amount.
                    if (this.taxAfterDiscount) {
                        item_OrigPrice = pItem.PriceAdj;
                        item_OrigExtPrice = pItem.ExtPriceAdj;
                    }

                    // An ordinary rate taxes the whole extended price of an eligible line, unless
                    // exemption applies and the unit price is under ExemptBelow. For example,
                    // ExemptBelow 110 and a unit price of 100 give zero.
                    if (elig.isTaxable && !this.IsLuxury) {
                        taxableDept += item_OrigExtPrice;
                        origTaxable += item_OrigExtPrice;
                        if (elig.useExemption) {
                            if (Convert.ToDecimal(item_OrigPrice) < requiredPrice) {
                                taxableDept = 0;
                                origTaxable = 0;
                            }
                        }
                    } else if (elig.isLuxury && this.IsLuxury) {
                        if (elig.useExemption) {
                            if (Convert.ToDecimal(item_OrigPrice) < requiredPrice) {
                                taxableDept = 0;
                                origTaxable = 0;
                            } else {
                                decimal exemptAmt = requiredPrice * item_Quantity;
                                decimal sub = item_OrigExtPrice - exemptAmt;
                                taxableDept += sub;
                                origTaxable += sub;
                            }
                        } else {
                            taxableDept += item_OrigExtPrice;
                            origTaxable += item_OrigExtPrice;
                        }
                    } else {
                        // Pass Through..................
                    }
                    if (pItem.IsFoodItem) taxableFood += item_OrigExtPrice;
                }
            }

            decimal taxExempt = 0;
            decimal taxExemptOrig = 0;
            decimal exemptRate = Rate / 100;

            if (this.isTaxInclusive) {
                decimal taxFactor = (1 + exemptRate);
                taxFactor *= 10;
                if (pItem.isGiftCard == true) {
                    taxExempt = 0;
                    taxExemptOrig = 0;
                } else {
                    taxExempt = extPrice / taxFactor;
                    taxExemptOrig = origTaxable / taxFactor;
                }
            } else {
                if (origExtPrice >= requiredPrice) {
                    if (pItem.isGiftCard == true) {
                        taxExempt = 0;
                        taxExemptOrig = 0;
                    } else {
                        taxExempt = extPrice * exemptRate;
                        taxExemptOrig = origTaxable * exemptRate;
                    }
                }
            }
            // For tax-inclusive groups, the tax is taken out of a price that already contains it:
            // 110 at a rate of 10 gives 110 × 0.10 / 1.10 = 10.
            if (this.isTaxInclusive) {
                decimal taxFactor = (1 + exemptRate);
                taxFactor *= 10;
                taxAmt = taxableDept * exemptRate / (1 + exemptRate);
            } else {
                bool isDiscount = taxableDept > 0;
                decimal test = Convert.ToDecimal(extPrice);
                if (test <= requiredPrice) {
                    if (requiredPrice > 0 && test > 0 && taxableDept != 0) {
                        taxableDept -= extPrice;        // Remove the exempt from the taxable amount.
                    }
                }
                // The clamp keeps the base from crossing zero: a positive base cannot turn
                // negative, and a zero or negative base, as on a negative line, cannot turn
                // positive.
                if (isDiscount) {
                    if (taxableDept < 0) taxableDept = 0;
                }
                else {
                    if (taxableDept > 0) taxableDept = 0;
                }
                taxAmt = taxableDept * exemptRate;      // Calculate the taxable amount.
            }
            return taxAmt;
        }

        /// <summary>
        /// Sales-order version of the calculation, with no department or category check and no
        /// threshold exemption, so any taxable non-AR line is taxed in full at this rate. With tax
        /// after discount it uses ExtPrice, otherwise OrigExtPrice. The inclusive and exclusive
        /// formulas match the receipt version; for example, an exclusive base of 50 at rate 8 gives
        /// 4.
        /// </summary>
        public decimal FindTaxAmt(cTempSODetail pItem) {
            decimal taxAmt = 0;
            decimal taxable = 0;
            decimal taxableFood = 0;
            decimal taxableDept = 0;
            decimal origTaxable = 0;

            decimal origExtPrice = 0;
            decimal requiredPrice = 0;

            decimal extPrice = 0;
            decimal exempt = 0;

            requiredPrice = Convert.ToDecimal(this.ExemptBelow);

            if (!pItem.IsArPayment) {
                if (pItem.IsTaxable) {
                    if (this.taxAfterDiscount) {
                        taxableDept += pItem.ExtPrice;
                        origTaxable += pItem.ExtPrice;
                    } else {
                        taxableDept += pItem.OrigExtPrice;
                        origTaxable += pItem.OrigExtPrice;
                    }
                    if (pItem.IsFoodItem) taxableFood += pItem.ExtPrice;
                }
            }

            decimal taxExempt = 0;
            decimal taxExemptOrig = 0;
            decimal exemptRate = Rate / 100;

            if (this.isTaxInclusive) {
                decimal taxFactor = (1 + exemptRate);
                taxFactor *= 10;
                taxExempt = extPrice / taxFactor;
                taxExemptOrig = origTaxable / taxFactor;
            } else {
                if (origExtPrice >= requiredPrice) {
                    taxExempt = extPrice * exemptRate;
                    taxExemptOrig = origTaxable * exemptRate;
                }
            }
            if (this.isTaxInclusive) {
                decimal taxFactor = (1 + exemptRate);
                taxFactor *= 10;
                taxAmt = taxableDept * exemptRate / (1 + exemptRate);
            } else {
                bool isDiscount = taxableDept > 0;
                decimal test = Convert.ToDecimal(extPrice);
                if (test <= requiredPrice) {
                    if (requiredPrice > 0 && test > 0 && taxableDept != 0) {
                        taxableDept -= extPrice;        // Remove the exempt from the taxable amount.
                    }
                }
                if (isDiscount) {
                    if (taxableDept < 0) taxableDept = 0;
                } else {
                    if (taxableDept > 0) taxableDept = 0;
                }
                taxAmt = taxableDept * exemptRate;      // Calculate the taxable amount.
            }
            return taxAmt;
        }

        #endregion Methods 
    }
}
