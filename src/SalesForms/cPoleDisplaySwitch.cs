/*
 * Forwards customer-display calls to cPoleDisplayScreen only when
 * PrintingSettings.Default.PoleDisplayType equals cCompanyConstants.PoleDisplayType_Screen. With
 * any other setting, every method returns without doing anything. The setting is read on each
 * call, so a change to it takes effect from the next call with no reset needed. The
 * Show_DescAndPrice overloads adapt different detail types to one AddUpdateLine call.
 * Show_ReceiptDiscAmt pairs a discount line with a refreshed tax and total line.
 */
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using Model;

namespace FrontEndV1_4.SalesForms
{
	public class cPoleDisplaySwitch
	{
		public static void ShowForm()
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.ShowForm();
		}
		public static void CloseForm()
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.CloseForm();
		}
		public static void Clear_Full()
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.Clear_Full();
		}
		/// <summary>
		/// Passes ExtPrice and Quantity of the base detail type straight through; unlike the
		/// ReceiptDetail overloads, no conversion or defaulting is done here.
		/// </summary>
		public static void Show_DescAndPrice(cDocDetailBase aReceiptDetail)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, aReceiptDetail.ExtPrice, aReceiptDetail.Quantity, aReceiptDetail);
		}


		/// <summary>
		/// Nullable ExtPrice and Quantity are coalesced to 0 before forwarding, so a line whose
		/// price or quantity is unset is shown as 0 instead of failing.
		/// </summary>
		public static void Show_DescAndPrice(ReceiptDetail aReceiptDetail)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, aReceiptDetail.ExtPrice ?? 0, aReceiptDetail.Quantity ?? 0, aReceiptDetail);
		}
		/// <summary>
		/// Only Description and the detail reference are taken from aReceiptDetail; price and
		/// quantity come from the caller and may differ from the stored values.
		/// </summary>
		public static void Show_DescAndPrice(ReceiptDetail aReceiptDetail, decimal price, decimal quantity)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, price, quantity, aReceiptDetail);
		}
		/// <summary>
		/// Same as the single-argument ReceiptDetail overload, but converts through
		/// cConvert.ToDecimal instead of coalescing with ?? 0.
		/// </summary>
		public static void Show_DescAndPrice2(ReceiptDetail aReceiptDetail)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, cConvert.ToDecimal(aReceiptDetail.ExtPrice), cConvert.ToDecimal(aReceiptDetail.Quantity), aReceiptDetail);
		}
		public static void Show_ReceiptDiscAmt(cDocHeaderBase aReceiptHeader)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
			{
				// The discount is shown as a negative amount at quantity 1: a ReceiptDiscAmt of
				// 5.00 appears as -5.00, and a null discount appears as 0.
				cPoleDisplayScreen.Show_DescAndPrice("Receipt Discount", 0 - (aReceiptHeader.ReceiptDiscAmt ?? 0), 1);
				// The tax line follows the discount line and carries the header's tax, the
				// SubTotalAdj() result and the total.
				cPoleDisplayScreen.Show_TaxAmt(aReceiptHeader.Tax, aReceiptHeader.SubTotalAdj(), aReceiptHeader.Total);
			}
		}
		public static void Show_ReceiptDiscAmt(ReceiptHeader aReceiptHeader)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
			{
				// Same negation as the cDocHeaderBase overload, but the nullable values go through
				// cConvert.ToDecimal, and SubTotalAdj is read as a property rather than called.
				cPoleDisplayScreen.Show_DescAndPrice("Receipt Discount", 0 - cConvert.ToDecimal(aReceiptHeader.ReceiptDiscAmt), 1);
				cPoleDisplayScreen.Show_TaxAmt(cConvert.ToDecimal(aReceiptHeader.Tax), cConvert.ToDecimal(aReceiptHeader.SubTotalAdj), cConvert.ToDecimal(aReceiptHeader.Total));
			}
		}
		public static void Show_Total(string descriptionText, decimal price)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.Show_Total(descriptionText, price);
		}
		public static void Show_DescAndPriceVoid(string descritionText, decimal price, decimal quantity, ReceiptDetail aReceiptDetail)
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.Show_DescAndPriceVoid(descritionText, price, quantity, aReceiptDetail);
		}
		public static void Show_Greeting()
		{
			if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
				cPoleDisplayScreen.Show_Greeting();
		}
	}
}
