using System;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    // the sales order screen's coupon members
    public partial class ucSalesOrder
    {
        // a coupon chosen by hand (its validation code asked when it has one), applied to the order
        private void SelectCoupon()
        {
            SaleCouponHeader coupon = xSelectCoupon.ShowForm();
            if (coupon == null || coupon.IsNullEntity) return;
            if (coupon.UseValidation == true)
            {
                cSaleCouponValidationResult valid = xSaleCouponValidationPrompt.ShowForm();
                if (!valid.IsContinue || (valid.ValidationCode ?? "") != (coupon.ValidationCode ?? ""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("The coupon's validation code does not match.");
                    return;
                }
            }
            CheckSaleCouponSingleV2(coupon);
            ComputeTotal();
            mSODetailGV.RefreshData();
            UpdateTotalFields();
        }

        // an item coupon: the order lines its filters take (lines not under another coupon) get its discount,
        // when together they reach the coupon's minimum quantity; otherwise the coupon comes off its lines
        private void SaleCouponFilterItemsV2(SaleCouponHeader vHeader)
        {
            var filters = cSaleCouponFilter.getList(vHeader);
            foreach (SODetail d in scAllItems)
            {
                if (d.SaleCouponId != null && d.SaleCouponId != vHeader.Id) continue;
                var check = new EntityList<SaleCouponFilter>();
                check.AddRange(filters);
                if (cSaleCouponFilter.ItemIsValid(check, new cDocListItem(new cTempReceiptDetail(d)))) scElligable.Add(d);
            }
            long qty = scElligable.Sum(d => d.Quantity ?? 0);
            if (scElligable.Count == 0 || qty < (vHeader.MinQty ?? 1))
            {
                foreach (SODetail d in scAllItems.Where(d => d.SaleCouponId == vHeader.Id))
                {
                    d.SaleCouponId = null;
                    d.DiscAmt = 0m;
                    d.ExtPrice = (d.Price ?? 0m) * (d.Quantity ?? 0);
                }
                return;
            }
            long maxApply = (vHeader.MaxApplyCount ?? 0) > 0 ? vHeader.MaxApplyCount.Value : long.MaxValue;
            foreach (SODetail d in scElligable.Take((int)Math.Min(maxApply, int.MaxValue)))
            {
                decimal ext = (d.Price ?? 0m) * (d.Quantity ?? 0);
                decimal disc = vHeader.IsPerc == true ? Decimal.Round(ext * (vHeader.Amount ?? 0m) / 100m, 2) : Math.Min(vHeader.Amount ?? 0m, ext);
                d.DiscAmt = disc;
                d.SaleCouponId = vHeader.Id;
                d.ExtPrice = ext - disc;
                scDiscounted.Add(d);
            }
        }
    }
}
