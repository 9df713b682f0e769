// Stand-in for DevExpress XtraReports: report controls, bindings, summaries and bands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : List<XRControlStyle> { }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember ?? ""; FormatString = formatString ?? ""; }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, "");
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            RemoveAll(x => x.PropertyName == propertyName);
            base.Add(b);
            return b;
        }
        public new void Add(XRBinding b) { RemoveAll(x => x.PropertyName == b.PropertyName); base.Add(b); }
        public XRBinding this[string propertyName] => this.FirstOrDefault(x => x.PropertyName == propertyName);
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public void AddRange(XRControl[] items) { foreach (var c in items) Add(c); }
        public new void Remove(XRControl c) { if (base.Remove(c)) c.Parent = null; }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
        public bool Cancel { get; set; }
    }
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public int Height { get => (int)HeightF; set => HeightF = value; }
        public int Width { get => (int)WidthF; set => WidthF = value; }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        Font font;
        static readonly Font DefaultFont = new Font("Times New Roman", 9.75F);
        public Font Font { get => font ?? Parent?.Font ?? DefaultFont; set => font = value; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public float BorderWidth { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool Visible { get; set; } = true;
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControl Parent { get; internal set; }
        internal XtraReportBase Owner => this as XtraReportBase ?? Parent?.Owner;

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        protected internal bool RaiseBeforePrint() { var e = new PrintEventArgs(); BeforePrint?.Invoke(this, e); return !e.Cancel; }
        protected internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        protected internal bool RaisePrintOnPage(int index, int count) { var e = new PrintOnPageEventArgs(index, count); PrintOnPage?.Invoke(this, e); return !e.Cancel; }

        // The text the control prints, after its bindings were applied.
        internal virtual string PrintText(ReportRenderer r) => Text ?? "";
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public float Angle { get; set; }
        public event EventHandler SummaryReset;
        public event EventHandler SummaryRowChanged;
        public event SummaryGetResultHandler SummaryGetResult;
        internal void OnSummaryReset() => SummaryReset?.Invoke(this, EventArgs.Empty);
        internal void OnSummaryRowChanged() => SummaryRowChanged?.Invoke(this, EventArgs.Empty);
        internal SummaryGetResultEventArgs OnSummaryGetResult(object result)
        { var e = new SummaryGetResultEventArgs { Result = result, CalculatedValues = new object[0] }; SummaryGetResult?.Invoke(this, e); return e; }
    }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public int LineWidth { get; set; } = 1;
        /// <summary>
        /// The line prints as a row of dashes, one per CharWidth of its width and at least one, and
        /// only when it is horizontal and wider than high; any other line prints nothing, unlike
        /// DevExpress, which draws the line.
        /// </summary>
        internal override string PrintText(ReportRenderer r)
            => LineDirection == LineDirection.Horizontal && WidthF > HeightF ? new string('-', Math.Max(1, (int)(WidthF / ReportRenderer.CharWidth))) : "";
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; } = "";
        public int StartPageNumber { get; set; } = 1;
        internal override string PrintText(ReportRenderer r)
        {
            object v;
            switch (PageInfo)
            {
                case PageInfo.DateTime: v = DateTime.Now; break;
                case PageInfo.UserName: v = Environment.UserName; break;
                case PageInfo.None: return Text ?? "";
                case PageInfo.Number: v = r.PageNumber + StartPageNumber - 1; break;
                default:
                    var f = string.IsNullOrEmpty(Format) ? "{0} / {1}" : Format;
                    return string.Format(f, r.PageNumber + StartPageNumber - 1, ReportRenderer.TotalPagesMark);
            }
            return string.IsNullOrEmpty(Format) ? (v is DateTime d ? d.ToString() : v.ToString()) : string.Format(Format, v);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        /// <summary>
        /// The image is not rendered in this stub and the control prints no text, while DevExpress
        /// draws its Image or ImageUrl.
        /// </summary>
        internal override string PrintText(ReportRenderer r) => "";
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public float Module { get; set; } = 2F;
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public BarCodeOrientation BarCodeOrientation { get; set; }
        public TextAlignment Alignment { get; set; }
        /// <summary>
        /// No bars are drawn here: the text is printed between three-bar marks, and Symbology,
        /// Module and ShowText are ignored, unlike DevExpress, which draws the chosen symbology.
        /// </summary>
        internal override string PrintText(ReportRenderer r) => "|||" + (Text ?? "") + "|||";
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        internal override string PrintText(ReportRenderer r)
            => ReportSource == null ? "" : string.Join("\n", new ReportRenderer(ReportSource, true).Render().SelectMany(p => p.Lines));
    }

    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, Custom, RecordNumber, DCount, Median, RunningSum, Percentage, DAvg, DSum, StdDev, StdDevP, Var, VarP }
    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; } = "";
        public bool IgnoreNullValues { get; set; }
    }
    public class SummaryGetResultEventArgs : EventArgs
    {
        public object Result { get; set; }
        public bool Handled { get; set; }
        public System.Collections.IList CalculatedValues { get; internal set; }
    }
    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    public enum XRColumnSortOrder { None, Ascending, Descending }
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }
    public class GroupFieldCollection : List<GroupField> { public void AddRange(GroupField[] fields) => base.AddRange(fields); }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnLayout Layout { get; set; }
        /// <summary>
        /// Only UseColumnCount gives more than one column here; UseColumnWidth yields a single
        /// column, whereas DevExpress works out the count from ColumnWidth and the page width.
        /// </summary>
        internal int Columns => Mode == MultiColumnMode.UseColumnCount ? Math.Max(1, ColumnCount) : 1;
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
        public bool KeepTogetherWithDetailReports { get; set; }
        public override string Text { get => ""; set { } }
    }
    public class BandCollection : List<Band>
    {
        readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        public new void Add(Band b) { b.Parent = owner; base.Add(b); }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { public bool PrintAtBottom { get; set; } }
    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndFooter }
    public class PageHeaderBand : Band { public PrintOnPages PrintOn { get; set; } }
    public class PageFooterBand : Band { public PrintOnPages PrintOn { get; set; } }
    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
    public class GroupBand : Band { public int Level { get; set; } public bool RepeatEveryPage { get; set; } }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }
    public enum GroupFooterUnion { None, WithLastDetail }
    public class GroupFooterBand : GroupBand { public GroupFooterUnion GroupUnion { get; set; } public bool PrintAtBottom { get; set; } }
}
