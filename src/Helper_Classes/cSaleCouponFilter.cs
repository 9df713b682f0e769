/*
 * Decides whether a sale line qualifies for a sale coupon by comparing the line's item fields with
 * the coupon's filter rows. getList and getList_1 load the active filter rows of a coupon header,
 * the first by CouponId and the second by CouponComboId, and callers pass those lists into the
 * checks. The public ItemIsValid first rejects items whose promo-eligibility date is still ahead.
 * It then lets any matching exclude filter veto the item, and finally accepts the item if any
 * remaining filter matches. The two SaleComboFilterIsValid overloads run the inclusion match alone
 * for order lines and temporary receipt lines, reading most values from the linked inventory
 * record.
 */
#region

using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

#endregion

namespace FrontEndV1_4.Helper_Classes
{
    /// <summary>
    /// Holds no state; all members are static, and the constants are the FilterField values the
    /// matchers recognise.
    /// </summary>
    public class cSaleCouponFilter
    {

        #region Constants, Enums, Structs, Classes
        /// <summary>
        /// FilterField must equal one of these strings exactly, because the matchers compare the
        /// raw field with ==; only the filter's description and the line's value pass through
        /// cString.ToUpperTrim before comparing.
        /// </summary>
        public const string field_ItemNumber ="Item Number";
        public const string field_Descrip1 = "Description";
        public const string field_Descrip2 = "Description 2";
        public const string field_Descrip3 = "Description 3";
        public const string field_Descrip4 = "Description 4";
        public const string field_SubCatg = "Subcategory";
        public const string field_Catg = "Category";
        public const string field_Dept = "Department";
        /// <summary>
        /// InvState is handled only by the private ItemIsValid; the SaleComboFilterIsValid
        /// overloads have no branch for it, so such a filter never matches there.
        /// </summary>
        public const string field_InvState = "InvState";
        /// <summary>
        /// Udf1 to Udf5 and InvState are always read from the line's inventory record rather than
        /// from the line itself.
        /// </summary>
        public const string field_Udf1 = "Udf1";
        public const string field_Udf2 = "Udf2";
        public const string field_Udf3 = "Udf3";
        public const string field_Udf4 = "Udf4";
        public const string field_Udf5 = "Udf5";
        public const string field_Vend = "Vendor";
        #endregion
        #region Constructors & Finalizer

        #endregion

        #region Public and Private Methods

        /// <summary>
        /// Loads the filters whose CouponId equals the header's Id and whose Inactive flag is
        /// false, through the shared cPersMgr, into a new EntityList.
        /// </summary>
        public static EntityList<SaleCouponFilter> getList(SaleCouponHeader pHeader)
        {
            EntityList<SaleCouponFilter> list = new EntityList<SaleCouponFilter>();
            RdbQuery query = new RdbQuery(typeof(SaleCouponFilter));
            query.AddClause(SaleCouponFilterDataRow.CouponIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            // Inactive rows are left out here, yet the matchers still check Inactive, so a filter
            // list built another way is handled too.
            query.AddClause(SaleCouponFilterDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            // The fetched entities are copied into the fresh list, so the caller gets an
            // EntityList it can search and modify rather than the raw query result.
            list.ReplaceRange(cPersMgr.GetEntities<SaleCouponFilter>(query,QueryStrategy.Normal));
            return list;
        }

        /// <summary>
        /// Same query as getList, but the header's Id is matched against CouponComboId instead of
        /// CouponId.
        /// </summary>
        public static EntityList<SaleCouponFilter> getList_1(SaleCouponHeader pHeader)
        {
            EntityList<SaleCouponFilter> list = new EntityList<SaleCouponFilter>();
            RdbQuery query = new RdbQuery(typeof(SaleCouponFilter));
            query.AddClause(SaleCouponFilterDataRow.CouponComboIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            query.AddClause(SaleCouponFilterDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            list.ReplaceRange(cPersMgr.GetEntities<SaleCouponFilter>(query, QueryStrategy.Normal));
            return list;
        }

        /// <summary>
        /// Returns true only when the item is promo-eligible, no exclude filter matches it and at
        /// least one other filter does. Example: filters {Category = SHOES as include, Vendor = X
        /// as exclude}; a shoe from vendor X is vetoed and gives false, a shoe from any other
        /// vendor gives true, and a list holding only exclude filters always gives false because
        /// nothing is left to match.
        /// </summary>
        public static bool ItemIsValid(EntityList<SaleCouponFilter> filterList, cDocListItem pDetail)
        {
            var result = false;
             // The eligibility date is checked only when the line has a real inventory record;
             // lines without one go straight to the filters.
             if (!cInventory.isNullEntity(pDetail.Inventory))
             {
                 var PromoEligibleAfter = cConvert.ToDateTime(pDetail.Inventory.PromoEligibleAfter);
                 // DateTime.Today is midnight, so a date of today at 00:00 passes, while today at
                 // 15:00 or any later day rejects the item before any filter is looked at.
                 if (PromoEligibleAfter > DateTime.Today)
                    return false;
             }


            // Exclude filters are gathered into a separate list first because the loop below
            // removes them from filterList, which could not be done while enumerating filterList
            // itself.
            List<SaleCouponFilter> excludeFilters = filterList.FindAll(x => x.ExcludeFilter == true);
            var IsExcluded = false;
            foreach (SaleCouponFilter filter in excludeFilters)
            {
                // Each exclude filter is removed from the caller's list before it is tested, so
                // the inclusion loop below does not treat it as an include rule; the removal is
                // visible to the caller after return.
                filterList.Remove(filter);
                // An exclude filter matches through the same field comparison as an include
                // filter, and the first match is enough to veto the item.
                var IsValid = ItemIsValid(filter, pDetail);
                if(IsValid) 
                {
                    IsExcluded = true;
                    break;
                }
            }
            
            if (IsExcluded)
                return false;
            

            // When no exclusion matched, every exclude filter has been removed, so only include
            // filters remain here; the first match ends the loop.
            foreach(SaleCouponFilter vFilter in filterList)
            {
                var IsValid = ItemIsValid(vFilter, pDetail);
               
               if(IsValid)
               {
                   result = true;
                   break;
               }


            }
            // False when every include filter mismatched or there were no include filters left.
            return result;
        }

        /// <summary>
        /// Compares one filter with one cDocListItem. An inactive filter or an unrecognised
        /// FilterField gives false. Otherwise the filter's description must equal the chosen field
        /// of the line, with both sides passed through cString.ToUpperTrim.
        /// </summary>
        private static bool ItemIsValid(SaleCouponFilter vFilter, cDocListItem pDetail)
        {
            var result = false;
            // Comparing with != true treats false as active and, if the flag is nullable, treats a
            // missing value as active as well.
            if (vFilter.Inactive != true)
            {
                // The filter's description is normalised once here and reused by whichever branch
                // runs.
                var FilterDescription = cString.ToUpperTrim(vFilter.FilterDescription);
                // Item Number through Vendor are read directly off the cDocListItem, not its
                // inventory record, and have no null or exception guard of their own.
                if (vFilter.FilterField == field_ItemNumber)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Sku))
                        result = true;
                }
                else if (vFilter.FilterField == field_Descrip1)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Description))
                        result = true;
                }
                else if (vFilter.FilterField == field_Descrip2)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Description2))
                        result = true;
                }
                else if (vFilter.FilterField == field_Descrip3)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Description3))
                        result = true;
                }
                else if (vFilter.FilterField == field_Descrip4)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Description4))
                        result = true;
                }
                else if (vFilter.FilterField == field_SubCatg)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.SubCategory))
                        result = true;
                }
                else if (vFilter.FilterField == field_Catg)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Category))
                        result = true;
                }
                else if (vFilter.FilterField == field_Dept)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Department))
                        result = true;
                }
                 else if (vFilter.FilterField == field_Vend)
                {
                    if (FilterDescription == cString.ToUpperTrim(pDetail.Vendor))
                        result = true;
                }

                else if (vFilter.FilterField == field_Udf1)
                {
                    // For the Udf fields, result starts true and is cleared on a mismatch, which
                    // amounts to an equality test; a null Udf1 leaves the compared value as the
                    // empty string.
                    result = true;
                    string SKU = "";
                    try
                    {
                        // Reading through Inventory throws if the line has no inventory object;
                        // the catch logs the exception, so the filter is compared against the
                        // empty string instead of aborting the whole check.
                        if (pDetail.Inventory.Udf1 != null)
                            SKU = cString.ToUpperTrim(pDetail.Inventory.Udf1);
                    }

                    catch(Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    if (FilterDescription != SKU)
                        result =  false;
                }
                else if (vFilter.FilterField == field_Udf2)
                {
                    // Udf2 through Udf5 below repeat the Udf1 pattern, each on its own inventory
                    // field.
                    result = true;
                    string SKU = "";
                    try
                    {
                        if (pDetail.Inventory.Udf2 != null)
                            SKU = cString.ToUpperTrim(pDetail.Inventory.Udf2);
                    }

                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    if (FilterDescription != SKU)
                        result =  false;
                }
                else if (vFilter.FilterField == field_Udf3)
                {
                    result = true;
                    string SKU = "";
                    try
                    {
                        if (pDetail.Inventory.Udf3 != null)
                            SKU = cString.ToUpperTrim(pDetail.Inventory.Udf3);
                    }

                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    if (FilterDescription != SKU)
                        result =  false;
                }
                else if (vFilter.FilterField == field_Udf4)
                {
                    result = true;
                    string SKU = "";
                    try
                    {
                        if (pDetail.Inventory.Udf4 != null)
                            SKU = cString.ToUpperTrim(pDetail.Inventory.Udf4);
                    }

                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    if (FilterDescription != SKU)
                        result =  false;
                }
                else if (vFilter.FilterField == field_Udf5)
                {
                    result = true;
                    string SKU = "";
                    try
                    {
                        if (pDetail.Inventory.Udf5 != null)
                            SKU = cString.ToUpperTrim(pDetail.Inventory.Udf5);
                    }


                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    if (FilterDescription != SKU)
                        result =  false;
                }
                else if (vFilter.FilterField == field_InvState)
                {
                    // InvState compares against the inventory's InvStatusName, with the same null
                    // and exception handling as the Udf fields.
                    result = true;
                    string SKU = "";
                    try
                    {
                        if (pDetail.Inventory.InvStatusName != null)
                            SKU = cString.ToUpperTrim(pDetail.Inventory.InvStatusName);
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    if (FilterDescription != SKU)
                        result =  false;
                }
            }

            // Stays false when the filter is inactive or no branch recognised its FilterField.
            return result;
        }

        /// <summary>
        /// Tests the order line against every active filter and stops at the first match; unlike
        /// the public ItemIsValid, it applies no exclude filters and no promo-eligibility date.
        /// Each branch sets result to true, resets it to false on a mismatch and moves on, or
        /// breaks out of the loop on a match. Example: filters {Category = SHOES, Dept = TOYS} and
        /// a toy line give false for the first filter, then true with a break on the second.
        /// </summary>
        internal static bool SaleComboFilterIsValid(SaleCouponHeader vHeader, IEnumerable<SaleCouponFilter> vFilterList, SODetail pDetail)
        {
            var result = false;
           
            foreach (SaleCouponFilter  vFilter in vFilterList)
            {
                // An exception while testing one filter, such as reading through a missing
                // inventory record, is logged and the loop goes on to the next filter.
                try 
                {
                    if (vFilter.Inactive != true)
                    {
                        var FilterDescription = cString.ToUpperTrim(vFilter.FilterDescription);
                        // Here most values come from pDetail.Inventory instead of the line;
                        // Description is read from the line itself.
                        if (vFilter.FilterField == field_ItemNumber)
                        {
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Inventory.Sku))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip1)
                        {
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Description))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip2)
                        {
                            // Description 2 to 4 read from the inventory record, and a null value
                            // is compared as the empty string; 3 and 4 also guard the read with
                            // their own try.
                            result = true;
                            var description2 = "";
                            if (pDetail.Inventory.Description2 != null)
                                description2 = cString.ToUpperTrim(pDetail.Inventory.Description2);

                            if (FilterDescription != description2)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip3)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Description3 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Description3);
                            }
                            
                            catch(Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result =  false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip4)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Description4 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Description4);
                            }

                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }

                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_SubCatg)
                        {
                            result = true;
                            var SKU = "";
                            // The subcategory's description is read only when SubCategoryId is
                            // set; otherwise the filter is compared with the empty string.
                            if (pDetail.Inventory.SubCategoryId  != null)
                                SKU = cString.ToUpperTrim(pDetail.Inventory.SubCategory .Description);
                            if (FilterDescription != SKU)
                                result =  false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Catg)
                        {
                            result = true;
                            string SKU = "";
                            // CategoryName is compared only when CategoryCode is non-null and
                            // non-empty; otherwise the empty string is compared.
                            if (pDetail.Inventory.CategoryCode != null & pDetail.Inventory.CategoryCode != "")
                                SKU = cString.ToUpperTrim(pDetail.Inventory.CategoryName);
                            if (FilterDescription != SKU)
                                result =  false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Dept)
                        {
                            // Department compares with the inventory's DepartmentName, with no
                            // guard beyond the outer catch.
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Inventory.DepartmentName))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Vend)
                        {
                            result = true;
                            // The vendor filter compares with the Company of the inventory's
                            // Vendor.
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Inventory.Vendor.Company))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf1)
                        {
                            // Udf1 to Udf5 use an inner try, so a failed read is logged and
                            // compared as the empty string instead of reaching the outer catch.
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf1 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf1);
                            }

                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)

                                result = false;
                              
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf2)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                            if (pDetail.Inventory.Udf2 != null)
                                SKU = cString.ToUpperTrim(pDetail.Inventory.Udf2);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf3)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                            if (pDetail.Inventory.Udf3 != null)
                                SKU = cString.ToUpperTrim(pDetail.Inventory.Udf3);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf4)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                 if (pDetail.Inventory.Udf4 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf4);
                            }

                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf5)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf5 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf5);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
           


            // An empty list, or one holding only inactive filters, returns false.
            return result;
        }

        /// <summary>
        /// Same matching as the SODetail overload, applied to a temporary receipt line; the two
        /// overloads differ only in the type of pDetail.
        /// </summary>
        internal static bool SaleComboFilterIsValid(SaleCouponHeader vHeader, IEnumerable<SaleCouponFilter> vFilterList, cTempReceiptDetail pDetail)
        {
            var result = false;

            foreach (SaleCouponFilter vFilter in vFilterList)
            {
                try
                {
                    if (vFilter.Inactive != true)
                    {
                        // Normalised once per filter, as in the order-line overload.
                        var FilterDescription = cString.ToUpperTrim(vFilter.FilterDescription);
                        if (vFilter.FilterField == field_ItemNumber)
                        {
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Inventory.Sku))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip1)
                        {
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Description))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip2)
                        {
                            result = true;
                            var description2 = "";
                            if (pDetail.Inventory.Description2 != null)
                                description2 = cString.ToUpperTrim(pDetail.Inventory.Description2);
                            if (FilterDescription != description2)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip3)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Description3 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Description3);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Descrip4)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Description4 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Description4);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_SubCatg)
                        {
                            result = true;
                            var SKU = "";
                            // SubCategory is read only when SubCategoryId is set, as in the
                            // order-line overload.
                            if (pDetail.Inventory.SubCategoryId != null)
                                SKU = cString.ToUpperTrim(pDetail.Inventory.SubCategory.Description);
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Catg)
                        {
                            result = true;
                            string SKU = "";
                            // Same non-empty CategoryCode rule as the order-line overload.
                            if (pDetail.Inventory.CategoryCode != null & pDetail.Inventory.CategoryCode != "")
                                SKU = cString.ToUpperTrim(pDetail.Inventory.CategoryName);
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Dept)
                        {
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Inventory.DepartmentName))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Vend)
                        {
                            result = true;
                            if (FilterDescription != cString.ToUpperTrim(pDetail.Inventory.Vendor.Company))
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf1)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf1 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf1);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)

                                result = false;

                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf2)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf2 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf2);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf3)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf3 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf3);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf4)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf4 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf4);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                        else if (vFilter.FilterField == field_Udf5)
                        {
                            result = true;
                            string SKU = "";
                            try
                            {
                                if (pDetail.Inventory.Udf5 != null)
                                    SKU = cString.ToUpperTrim(pDetail.Inventory.Udf5);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                            if (FilterDescription != SKU)
                                result = false;
                            else
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged for this filter, and the loop continues with the
                    // next one.
                    cDebug.log_Exception(ex);
                }
            }



            // As in the order-line overload, an empty or all-inactive list gives false.
            return result;
        }
        #endregion
    }
}
