/*
 * Builds and prints a narrow sales report that lists items grouped by department. The constructor
 * builds the layout and fills the header from cCompany and cWkst. Each static PrintReport creates
 * a new instance and calls the matching SetupDataBindings overload once. That overload sets the
 * data source, date range, group fields and bound labels. cPrinter then prints the report with the
 * margin warning and the print status dialog turned off. Because the detail band has zero height,
 * each row is printed only through summaries: one per item, one per department and one for the
 * whole report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using FrontEndV1_4.Filters;

namespace FrontEndV1_4.Reports 
{
	public class xrSalesByItem : XtraReport 
    {
		/// <summary>
		/// Detail has height 0 and holds no controls, so individual records never print on their
		/// own.
		/// </summary>
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private ReportHeaderBand ReportHeader;
		private XRLabel xrTitle;
		private XRLine xrLine4;
		private XRLabel mCompanyName;
		private XRLabel mAddress1Label;
		private XRLabel mCityStateZipLabel;
		private XRLabel mPhoneLabel;
		private XRLabel mStoreName;
		private XRLabel xDate;
		private XRLine xrLine1;
		private XRLabel xrLabel1;
		private XRLabel xDate2;
		/// <summary>
		/// GroupHeader1 has height 0 and no controls; it exists only to hold the Barcode grouping,
		/// so GroupFooter1 prints one summary line per item.
		/// </summary>
		private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private ReportFooterBand ReportFooter;
        private XRLabel mGroupBy1;
        private XRLine xrLine3;
        private XRLabel mItemNumber;
		private XRLabel mDescription;
		private XRLabel mQty;
        private XRLabel mExtPrice;
        private XRLabel mExtPriceGroup;
        private XRLabel mQtyGroup;
        private XRLabel mGroupBy2;
        private XRLine xrLine2;
        private XRLabel mExtPriceTotal;
        private XRLine xrLine5;
        private System.ComponentModel.IContainer components = null;



        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because it creates the labels that the following
        /// lines fill with company and workstation values.
        /// </summary>
        public xrSalesByItem()
        {
			InitializeComponent();
            DisplayName = "Sales By Item";
				
			mCompanyName.Text	=  cCompany.CompanyName;
			mAddress1Label.Text	=  cWkst.Address1;
			mCityStateZipLabel.Text = cWkst.CityStateZip;
			mPhoneLabel.Text = cWkst.Phone;
			mStoreName.Text = cCompany.StoreName;
		}


		/// <summary>
		/// Pairs the EntityList data with the cFilters overload of SetupDataBindings.
		/// </summary>
		public static void PrintReport(EntityList<Model.ReceiptDetail> detailList, cFilters filters)
        {
			xrSalesByItem report  = new xrSalesByItem();
			report.SetupDataBindings(detailList, filters);

			report.PrintingSystem.ShowMarginsWarning = false;
			report.PrintingSystem.ShowPrintStatusDialog = false;
			cPrinter.PrintReport(report);
		}

        /// <summary>
        /// Pairs the cSalesByItemData list with the cTopSellersFilter overload.
        /// </summary>
        public static void PrintReport(System.Collections.Generic.List<cSalesByItemData> detailList, cTopSellersFilter filters)
        {
            xrSalesByItem report = new xrSalesByItem();
            report.SetupDataBindings(detailList, filters);

            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;
            cPrinter.PrintReport(report);
        }

        /// <summary>
        /// Bindings and group fields are added to the existing collections rather than replacing
        /// them, and PrintReport calls this once on a fresh instance.
        /// </summary>
        public void SetupDataBindings(EntityList<Model.ReceiptDetail> detailList, cFilters filters)
        {
            DataSource = detailList;
            // mQtyGroup sits in GroupFooter2 and its summary runs per group, so it shows the
            // department's summed TotalQty.
            mQtyGroup.DataBindings.Add("Text", DataSource, "TotalQty");
            
            // Bind the labels
            xDate.Text = filters.dateStart.ToShortDateString();
            xDate2.Text = filters.dateEnd.ToShortDateString();

            // create 1st Group by 
            GroupField gf = new GroupField();
            // GroupHeader2 has Level 1, which makes it the outer group. Barcode groups on
            // GroupHeader1 therefore nest inside each department.
            gf.FieldName = "DepartmentName";

            GroupHeader2.GroupFields.Add(gf);

            // create 2nd Group by 
            gf = new GroupField();
            gf.FieldName = "Barcode";
            GroupHeader1.GroupFields.Add(gf);

            // Detail Items
            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            // mQty's summary runs per Barcode group and uses the default sum. For example, two
            // rows for one barcode with TotalQty 2 and 3 print one line showing 5.
            mQty.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPrice.DataBindings.Add("Text", DataSource, "TotalPrice");
            // {0:c} formats the summed price as currency in the current culture.
            mExtPrice.Summary.FormatString = "{0:c}";

            // Group Item

            mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
            // The label text is fixed; the group total comes from mExtPriceGroup beside it.
            mGroupBy2.Text = "Department Total";

            mExtPriceGroup.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceGroup.Summary.FormatString = "{0:c}";

            // Total
            mExtPriceTotal.DataBindings.Add("Text", DataSource, "TotalPrice");
            // mExtPriceTotal's summary runs over the whole report, so the footer shows the grand
            // total of TotalPrice.
            mExtPriceTotal.Summary.FormatString = "{0:c}";
        }

        public void SetupDataBindings(EntityList<Model.ReceiptDetail> detailList, cTopSellersFilter filters)
        {
            DataSource = detailList;
            mQtyGroup.DataBindings.Add("Text", DataSource, "TotalQty");

            // Bind the labels
            xDate.Text = filters.dateStart.ToShortDateString();
            xDate2.Text = filters.dateEnd.ToShortDateString();

            // create 1st Group by 
            GroupField gf = new GroupField();
            gf.FieldName = "DepartmentName";

            GroupHeader2.GroupFields.Add(gf);


            // create 2nd Group by 
            gf = new GroupField();
            gf.FieldName = "Barcode";
            GroupHeader1.GroupFields.Add(gf);

            // top seller filter is selected
            if (filters.UseTopSellers) {
                gf = new GroupField();
                gf.FieldName = "TotalPrice";
                gf.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;
                GroupHeader1.GroupFields.Insert(0, gf);
            }

            // Detail Items
            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            mQty.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPrice.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPrice.Summary.FormatString = "{0:c}";

            // Group Item

            mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
            mGroupBy2.Text = "Department Total";

            mExtPriceGroup.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceGroup.Summary.FormatString = "{0:c}";

            // Total
            mExtPriceTotal.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceTotal.Summary.FormatString = "{0:c}";
        }


        public void SetupDataBindings(System.Collections.Generic.List<cSalesByItemData> detailList, cTopSellersFilter filters)
        {
            DataSource = detailList;
            mQtyGroup.DataBindings.Add("Text", DataSource, "TotalQty");

            // Bind the labels
            xDate.Text = filters.dateStart.ToShortDateString();
            // The end date comes from dateEnd_get here, while the other overloads read dateEnd.
            xDate2.Text = filters.dateEnd_get.ToShortDateString();

            // create 1st Group by 
            GroupField gf = new GroupField();
            gf.FieldName = "DepartmentName";

            GroupHeader2.GroupFields.Add(gf);

            // create 2nd Group by 
            gf = new GroupField();
            gf.FieldName = "Barcode";
            GroupHeader1.GroupFields.Add(gf);

            // top seller filter is selected
            if (filters.UseTopSellers) {
                gf = new GroupField();
                gf.FieldName = "TotalPrice";
                gf.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;
                GroupHeader1.GroupFields.Insert(0, gf);
            }

            // Detail Items
            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            // The list overload binds the description to ItemDescription instead of Description.
            mDescription.DataBindings.Add("Text", DataSource, "ItemDescription");
            mQty.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPrice.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPrice.Summary.FormatString = "{0:c}";

            // Group Item

            mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
            mGroupBy2.Text = "Department Total";

            mExtPriceGroup.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceGroup.Summary.FormatString = "{0:c}";

            // Total
            mExtPriceTotal.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceTotal.Summary.FormatString = "{0:c}";
        }

        #endregion


		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


        /// <summary>
        /// Sets the layout. The page is custom paper 269 units wide with no side margins, a 50 top
        /// margin and a 100 bottom margin. GroupHeader2 and GroupFooter2 are set to Level 1 so that
        /// they pair as the department group. The four group-level summaries use Running Group, and
        /// mExtPriceTotal uses Running Report.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.mGroupBy1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.mItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPriceGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.mQtyGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.mGroupBy2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.mExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitle,
            this.xrLine4,
            this.mCompanyName,
            this.mAddress1Label,
            this.mCityStateZipLabel,
            this.mPhoneLabel,
            this.mStoreName,
            this.xDate,
            this.xrLine1,
            this.xrLabel1,
            this.xDate2});
            this.ReportHeader.HeightF = 159F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 7.999992F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(267F, 25F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "Sales By Item";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 42.00001F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 57.99999F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 92.00001F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 117F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(119F, 117F);
            this.xDate.Name = "xDate";
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(75F, 17.00002F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "12/12/2011";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 151F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(258F, 8F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(202F, 117F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(25.00002F, 17.00002F);
            this.xrLabel1.Text = "To";
            // 
            // xDate2
            // 
            this.xDate2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate2.LocationFloat = new DevExpress.Utils.PointFloat(119F, 134F);
            this.xDate2.Name = "xDate2";
            this.xDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate2.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xDate2.StylePriority.UseFont = false;
            this.xDate2.Text = "12/12/2011";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mGroupBy1,
            this.xrLine3});
            this.GroupHeader2.HeightF = 35.00002F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mItemNumber,
            this.mDescription,
            this.mQty,
            this.mExtPrice});
            this.GroupFooter1.HeightF = 51.00002F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mExtPriceGroup,
            this.mQtyGroup,
            this.mGroupBy2,
            this.xrLine2});
            this.GroupFooter2.HeightF = 42F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mExtPriceTotal,
            this.xrLine5});
            this.ReportFooter.HeightF = 100F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // mGroupBy1
            // 
            this.mGroupBy1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.mGroupBy1.Name = "mGroupBy1";
            this.mGroupBy1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mGroupBy1.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mGroupBy1.Text = "mDescription";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.00001F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(258F, 8F);
            // 
            // mItemNumber
            // 
            this.mItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 0F);
            this.mItemNumber.Name = "mItemNumber";
            this.mItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNumber.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mItemNumber.Text = "123456789012345";
            // 
            // mDescription
            // 
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 17.00001F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mDescription.Text = "mDescription";
            // 
            // mQty
            // 
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 34.00002F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(67F, 17F);
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mQty.Summary = xrSummary1;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "123456";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mExtPrice
            // 
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(119F, 34.00002F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(142F, 17F);
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mExtPrice.Summary = xrSummary2;
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            this.mExtPrice.Text = "mExtPrice";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mExtPriceGroup
            // 
            this.mExtPriceGroup.LocationFloat = new DevExpress.Utils.PointFloat(117F, 25F);
            this.mExtPriceGroup.Name = "mExtPriceGroup";
            this.mExtPriceGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPriceGroup.SizeF = new System.Drawing.SizeF(142F, 17F);
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mExtPriceGroup.Summary = xrSummary3;
            this.mExtPriceGroup.StylePriority.UseTextAlignment = false;
            this.mExtPriceGroup.Text = "mExtPrice";
            this.mExtPriceGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQtyGroup
            // 
            this.mQtyGroup.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.mQtyGroup.Name = "mQtyGroup";
            this.mQtyGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQtyGroup.SizeF = new System.Drawing.SizeF(67F, 17F);
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mQtyGroup.Summary = xrSummary4;
            this.mQtyGroup.StylePriority.UseTextAlignment = false;
            this.mQtyGroup.Text = "123456";
            this.mQtyGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mGroupBy2
            // 
            this.mGroupBy2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            this.mGroupBy2.Name = "mGroupBy2";
            this.mGroupBy2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mGroupBy2.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mGroupBy2.Text = "mDescription";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(258F, 8F);
            // 
            // mExtPriceTotal
            // 
            this.mExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 7.999992F);
            this.mExtPriceTotal.Name = "mExtPriceTotal";
            this.mExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPriceTotal.SizeF = new System.Drawing.SizeF(142F, 17F);
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.mExtPriceTotal.Summary = xrSummary5;
            this.mExtPriceTotal.StylePriority.UseTextAlignment = false;
            this.mExtPriceTotal.Text = "mExtPrice";
            this.mExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(119F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(142F, 7.999992F);
            // 
            // xrSalesByItem
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageWidth = 269;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
