// Stand-in for DevExpress XtraReports: the report, its detail reports, the print tool and the plain-text renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; } = "";
        public BandCollection Bands { get; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        internal List<object> rows;
        internal int index = -1;
        public int CurrentRowIndex => index;
        public object GetCurrentRow() => rows != null && index >= 0 && index < rows.Count ? rows[index] : null;
        public object GetCurrentColumnValue(string columnName) => ReportRenderer.Field(GetCurrentRow(), ReportRenderer.Strip(columnName, DataMember), out _);
        public T GetCurrentColumnValue<T>(string columnName) { var v = GetCurrentColumnValue(columnName); return v == null || v is DBNull ? default(T) : (T)Convert.ChangeType(v, typeof(T)); }
    }

    public class DetailReportBand : XtraReportBase { public int Level { get; set; } }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public XtraReport() { PrintingSystem = new PrintingSystem(); }
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public bool Landscape { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public PrintingSystemBase PrintingSystem { get; }
        public PageList Pages => PrintingSystem.Pages;
        public ExportOptions ExportOptions => PrintingSystem.ExportOptions;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// CreateDocument lays the report out as lines of text rather than the drawn pages
        /// DevExpress builds. A new page starts only at a band's PageBreak setting. Lines are never
        /// split across pages by PageHeight, whereas a real report moves content that overflows
        /// onto the next page.
        /// </summary>
        public void CreateDocument()
        {
            PrintingSystem.DocumentName = DisplayName ?? Name ?? GetType().Name;
            PrintingSystem.Pages.Clear();
            PrintingSystem.Pages.AddRange(new ReportRenderer(this, false).Render());
        }
        internal PrintingSystemBase Document() { if (Pages.Count == 0) CreateDocument(); return PrintingSystem; }
        public void Print() => Print(DefaultPrinter());
        public void Print(string printerName) => Document().Print(string.IsNullOrEmpty(printerName) ? DefaultPrinter() : printerName);
        /// <summary>
        /// Instead of the standard print dialog DevExpress shows, this opens a small form with an
        /// editable printer combo box. The box lists installed printers and the folder names under
        /// PrinterSpool.Folder. Cancel returns false, and OK prints to whatever text the box holds.
        /// </summary>
        public bool? PrintDialog()
        {
            using (var f = new Form { Text = "Print", Width = 360, Height = 130, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen })
            {
                var box = new ComboBox { Left = 10, Top = 12, Width = 320, Text = DefaultPrinter() };
                try { foreach (string p in PrinterSettings.InstalledPrinters) box.Items.Add(p); } catch (Exception) { }
                if (Directory.Exists(PrinterSpool.Folder)) foreach (var d in Directory.GetDirectories(PrinterSpool.Folder)) if (!box.Items.Contains(Path.GetFileName(d))) box.Items.Add(Path.GetFileName(d));
                var ok = new Button { Text = "Print", Left = 170, Top = 50, DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", Left = 255, Top = 50, DialogResult = DialogResult.Cancel };
                f.Controls.AddRange(new Control[] { box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return false;
                Print(box.Text);
                return true;
            }
        }
        public void ShowPreview() => Document().ShowPreview(false);
        public void ShowPreviewDialog() => Document().ShowPreview(true);
        /// <summary>
        /// Both ribbon variants fall back to the plain preview here, whereas DevExpress opens a
        /// ribbon-style preview form.
        /// </summary>
        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();
        public void ExportToPdf(string path) => Document().ExportToPdf(path);
        public void ExportToPdf(Stream stream) => Document().ExportToPdf(stream);
        public void ExportToHtml(string path) => Document().ExportToHtml(path);
        public void ExportToHtml(Stream stream, HtmlExportOptions options) => Document().ExportToHtml(stream, options);
        static string DefaultPrinter() { try { return new PrinterSettings().PrinterName ?? ""; } catch (Exception) { return ""; } }
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public PrintingSystemBase PrintingSystem => Report.PrintingSystem;
        public void Print() => Report.Print();
        public void Print(string printerName) => Report.Print(printerName);
        public bool? PrintDialog() => Report.PrintDialog();
        public void ShowPreview() => Report.ShowPreview();
        public void ShowPreviewDialog() => Report.ShowPreviewDialog();
        public void ShowRibbonPreview() => Report.ShowPreview();
        public void ShowRibbonPreviewDialog() => Report.ShowPreviewDialog();
        /// <summary>
        /// Dispose does nothing in this stub, unlike the DevExpress tool, which releases the
        /// preview resources it created.
        /// </summary>
        public void Dispose() { }
    }

    // Lays the report out as text: each band over the rows of its level, each row of controls (by their top) one line,
    // each control at the column its left edge gives (7.5 report units, 0.075 inch, a character).
    internal class ReportRenderer
    {
        public const float CharWidth = 7.5F;
        public const string TotalPagesMark = "\u0001";
        readonly XtraReport report;
        readonly bool sub;
        readonly List<Page> pages = new List<Page>();
        readonly Dictionary<Band, int> printed = new Dictionary<Band, int>();
        readonly List<List<string[]>> columns = new List<List<string[]>>();
        DetailBand columnBand;
        public int PageNumber => pages.Count;
        Page page => pages[pages.Count - 1];

        public ReportRenderer(XtraReport report, bool sub) { this.report = report; this.sub = sub; }

        public List<Page> Render()
        {
            pages.Add(new Page());
            if (!report.Visible || !report.RaiseBeforePrint()) return pages;
            PrintLevel(report, null);
            report.RaiseAfterPrint();
            if (pages.Count > 1 && page.Lines.Count == 0) pages.RemoveAt(pages.Count - 1);
            foreach (var p in pages)
                for (int i = 0; i < p.Lines.Count; i++)
                {
                    p.Lines[i] = p.Lines[i].Replace(TotalPagesMark, pages.Count.ToString());
                    p.Cells[i] = p.Cells[i].Select(c => c.Replace(TotalPagesMark, pages.Count.ToString())).ToArray();
                }
            return pages;
        }

        class Groups { public List<int> Levels; public List<GroupHeaderBand> Headers; public List<GroupFooterBand> Footers; public string[][] Keys; }
        readonly Dictionary<XtraReportBase, Groups> groups = new Dictionary<XtraReportBase, Groups>();
        // levels printed once with no data: their bands show, their summaries count no record
        readonly HashSet<XtraReportBase> blank = new HashSet<XtraReportBase>();
        // the records each detail report printed, with the index of its master's record
        readonly Dictionary<XtraReportBase, List<Tuple<int, object>>> printedRows = new Dictionary<XtraReportBase, List<Tuple<int, object>>>();

        void PrintLevel(XtraReportBase lv, object parentRow)
        {
            bool top = lv == report;
            if (!top && (!lv.Visible || !lv.RaiseBeforePrint())) return;
            var rows = Rows(lv, parentRow);
            if (rows.Count == 0)
            {
                if (!top || (lv.DataSource != null && !lv.ReportPrintOptions.PrintOnEmptyDataSource)) return;
                rows = Enumerable.Repeat<object>(null, lv.ReportPrintOptions.DetailCountOnEmptyDataSource).ToList();
                blank.Add(lv);
            }
            if (!top)
            {
                if (!printedRows.TryGetValue(lv, out var done)) printedRows[lv] = done = new List<Tuple<int, object>>();
                done.AddRange(rows.Select(r => Tuple.Create(lv.Parent?.Owner?.index ?? -1, r)));
            }
            var bands = lv.Bands;
            var g = new Groups
            {
                Headers = bands.OfType<GroupHeaderBand>().ToList(),
                Footers = bands.OfType<GroupFooterBand>().ToList()
            };
            g.Levels = g.Headers.Select(h => h.Level).Concat(g.Footers.Select(f => f.Level)).Distinct().OrderByDescending(l => l).ToList();
            var sortFields = g.Levels.SelectMany(l => g.Headers.Where(h => h.Level == l).SelectMany(h => h.GroupFields))
                .Concat(bands.OfType<DetailBand>().SelectMany(d => d.SortFields)).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            IOrderedEnumerable<object> sorted = null;
            foreach (var f in sortFields)
            {
                Func<object, object> key = r => Field(r, Strip(f.FieldName, lv.DataMember), out _);
                sorted = sorted == null
                    ? (f.SortOrder == XRColumnSortOrder.Descending ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance))
                    : (f.SortOrder == XRColumnSortOrder.Descending ? sorted.ThenByDescending(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance));
            }
            if (sorted != null) rows = sorted.ToList();
            // Keys[k][i]: the group key of row i at the k-th group level from the outside, including the outer levels.
            g.Keys = new string[g.Levels.Count][];
            for (int k = 0; k < g.Levels.Count; k++)
            {
                var fields = g.Headers.Where(h => h.Level == g.Levels[k]).SelectMany(h => h.GroupFields).ToList();
                g.Keys[k] = rows.Select((r, i) => (k > 0 ? g.Keys[k - 1][i] : "") + "\u0002" + string.Join("\u0003", fields.Select(f => Convert.ToString(Field(r, Strip(f.FieldName, lv.DataMember), out _), CultureInfo.InvariantCulture)))).ToArray();
            }
            var saved = (lv.rows, lv.index);
            var savedGroups = groups.TryGetValue(lv, out var sg) ? sg : null;
            groups[lv] = g;
            lv.rows = rows; lv.index = 0;
            if (top && !sub) PrintBand(bands.OfType<TopMarginBand>().FirstOrDefault());
            PrintBand(bands.OfType<ReportHeaderBand>().FirstOrDefault());
            if (top && !sub) PrintBand(bands.OfType<PageHeaderBand>().FirstOrDefault());
            int n = g.Levels.Count;
            for (int i = 0; i < rows.Count; i++)
            {
                int changed = 0;
                if (i > 0)
                {
                    while (changed < n && g.Keys[changed][i] == g.Keys[changed][i - 1]) changed++;
                    lv.index = i - 1;
                    for (int k = n - 1; k >= changed; k--) foreach (var f in g.Footers.Where(b => b.Level == g.Levels[k])) PrintBand(f);
                }
                lv.index = i;
                for (int k = changed; k < n; k++) foreach (var h in g.Headers.Where(b => b.Level == g.Levels[k])) PrintBand(h);
                foreach (var d in bands.OfType<DetailBand>()) PrintBand(d);
                foreach (var d in bands.OfType<DetailReportBand>().OrderBy(b => b.Level).ToList())
                {
                    FlushColumns();
                    PrintLevel(d, rows[i]);
                }
            }
            lv.index = rows.Count - 1;
            for (int k = n - 1; k >= 0 && rows.Count > 0; k--) foreach (var f in g.Footers.Where(b => b.Level == g.Levels[k])) PrintBand(f);
            PrintBand(bands.OfType<ReportFooterBand>().FirstOrDefault());
            if (top && !sub)
            {
                PrintBand(bands.OfType<PageFooterBand>().FirstOrDefault());
                PrintBand(bands.OfType<BottomMarginBand>().FirstOrDefault());
            }
            FlushColumns();
            if (!top) lv.RaiseAfterPrint();
            (lv.rows, lv.index) = saved;
            if (savedGroups != null) groups[lv] = savedGroups; else groups.Remove(lv);
        }

        void BreakPage()
        {
            FlushColumns();
            if (page.Lines.Count == 0) return;
            var lv = report;
            if (!sub) PrintBand(lv.Bands.OfType<PageFooterBand>().FirstOrDefault(), false);
            pages.Add(new Page());
            if (!sub) PrintBand(lv.Bands.OfType<PageHeaderBand>().FirstOrDefault(), false);
        }

        void PrintBand(Band b, bool breaks = true)
        {
            if (b == null || !b.Visible) return;
            printed.TryGetValue(b, out int times);
            printed[b] = times + 1;
            if (breaks && (b.PageBreak == PageBreak.BeforeBand || (b.PageBreak == PageBreak.BeforeBandExceptFirstEntry && times > 0))) BreakPage();
            if (!b.RaiseBeforePrint() || !b.Visible) return;
            var items = new List<Item>();
            foreach (var c in b.Controls.ToList()) Collect(c, 0, 0, items);
            var lines = Layout(items);
            var d = b as DetailBand;
            // Multi-column detail bands are set side by side as text, filling columns across and
            // then down. Each column is as wide as the longest kept line plus two characters.
            // MultiColumn layout direction, width and spacing are not read, though DevExpress
            // honours them.
            if (d != null && d.MultiColumn.Columns > 1)
            {
                if (columnBand != d) FlushColumns();
                columnBand = d;
                columns.Add(lines.Select(l => new[] { l.Item1 }.Concat(l.Item2).ToArray()).ToList());
                if (columns.Count == d.MultiColumn.Columns) FlushColumns();
            }
            else
            {
                FlushColumns();
                foreach (var l in lines) page.Add(l.Item1, l.Item2);
            }
            b.RaiseAfterPrint();
            // AfterBandExceptLastEntry breaks after every entry here, the last one too, unlike
            // DevExpress, which skips the break after the band's final entry.
            if (breaks && (b.PageBreak == PageBreak.AfterBand || b.PageBreak == PageBreak.AfterBandExceptLastEntry)) BreakPage();
        }

        // Prints the detail records kept for a multi-column detail band side by side.
        void FlushColumns()
        {
            if (columns.Count == 0) return;
            int width = columns.Max(c => c.Count == 0 ? 0 : c.Max(l => l[0].Length)) + 2;
            int height = columns.Max(c => c.Count);
            for (int i = 0; i < height; i++)
            {
                var sb = new StringBuilder();
                var cells = new List<string>();
                for (int c = 0; c < columns.Count; c++)
                {
                    sb.Append((i < columns[c].Count ? columns[c][i][0] : "").PadRight(c < columns.Count - 1 ? width : 0));
                    if (i < columns[c].Count) cells.AddRange(columns[c][i].Skip(1));
                }
                page.Add(sb.ToString().TrimEnd(), cells.ToArray());
            }
            columns.Clear();
            columnBand = null;
        }

        class Item { public float X, Y, W, H; public string Text; public TextAlignment Align; }

        void Collect(XRControl c, float ox, float oy, List<Item> items)
        {
            ApplyBindings(c);
            if (!c.RaiseBeforePrint() || !c.Visible) return;
            if (!c.RaisePrintOnPage(PageNumber - 1, PageNumber)) return;
            items.Add(new Item { X = ox + c.LocationFloat.X, Y = oy + c.LocationFloat.Y, W = c.WidthF, H = c.HeightF, Text = c.PrintText(this), Align = c.TextAlignment });
            foreach (var ch in c.Controls.ToList()) Collect(ch, ox + c.LocationFloat.X, oy + c.LocationFloat.Y, items);
            c.RaiseAfterPrint();
        }

        static List<Tuple<string, string[]>> Layout(List<Item> all)
        {
            var result = new List<Tuple<string, string[]>>();
            var items = all.Where(i => !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Y).ThenBy(i => i.X).ToList();
            int at = 0;
            while (at < items.Count)
            {
                float top = items[at].Y, h = Math.Max(1F, items[at].H);
                int end = at + 1;
                while (end < items.Count && items[end].Y < top + Math.Max(1F, Math.Min(h, items[end].H)) / 2) end++;
                var row = items.Skip(at).Take(end - at).OrderBy(i => i.X).ToList();
                at = end;
                var texts = row.Select(i => i.Text.Replace("\r\n", "\n").Split('\n')).ToList();
                int height = texts.Max(t => t.Length);
                for (int j = 0; j < height; j++)
                {
                    var sb = new StringBuilder();
                    var cells = new List<string>();
                    for (int k = 0; k < row.Count; k++)
                    {
                        if (j >= texts[k].Length) continue;
                        var t = texts[k][j];
                        int col = (int)Math.Round(row[k].X / CharWidth), w = (int)Math.Round(row[k].W / CharWidth);
                        var a = row[k].Align.ToString();
                        int pos = a.EndsWith("Right") ? col + w - t.Length : a.EndsWith("Center") ? col + (w - t.Length) / 2 : col;
                        pos = Math.Max(pos, sb.Length == 0 ? 0 : sb.Length + 1);
                        sb.Append(' ', pos - sb.Length).Append(t);
                        cells.Add(t.Trim());
                    }
                    if (sb.ToString().Trim().Length > 0) result.Add(Tuple.Create(sb.ToString().TrimEnd(), cells.ToArray()));
                }
            }
            return result;
        }

        void ApplyBindings(XRControl c)
        {
            var label = c as XRLabel;
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
            {
                var b = c.DataBindings["Text"];
                var fmt = !string.IsNullOrEmpty(label.Summary.FormatString) ? label.Summary.FormatString : b?.FormatString;
                c.Text = Format(Summary(label, b), fmt);
            }
            foreach (var b in c.DataBindings.ToList())
            {
                if (b.PropertyName == "Text" && label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None) continue;
                var v = Resolve(c, b);
                if (b.PropertyName == "Text") { c.Text = Format(v, b.FormatString); continue; }
                var p = c.GetType().GetProperty(b.PropertyName);
                if (p == null || !p.CanWrite) continue;
                try { p.SetValue(c, v == null || v is DBNull ? null : p.PropertyType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)); }
                catch (Exception) { }
            }
        }

        static string Format(object v, string fmt)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(v);
            try { return string.Format(fmt, v); } catch (FormatException) { return Convert.ToString(v); }
        }

        object Resolve(XRControl c, XRBinding b)
        {
            for (var lv = c.Owner; lv != null; lv = lv.Parent?.Owner)
            {
                if (b.DataSource != null && !ReferenceEquals(b.DataSource, lv.DataSource)) continue;
                var v = Field(lv.GetCurrentRow(), Strip(b.DataMember, lv.DataMember), out bool found);
                if (found || b.DataSource != null || lv.Parent?.Owner == null) return v;
            }
            var list = List(b.DataSource, "");
            return Field(b.DataSource is IEnumerable && !(b.DataSource is string) ? list.FirstOrDefault() : b.DataSource, b.DataMember, out _);
        }

        object Summary(XRLabel label, XRBinding b)
        {
            var lv = label.Owner;
            if (lv?.rows == null || lv.rows.Count == 0) return null;
            groups.TryGetValue(lv, out var g);
            int cur = Math.Max(0, Math.Min(lv.index, lv.rows.Count - 1)), s = 0, e = lv.rows.Count - 1;
            var band = label.Parent;
            while (band != null && !(band is Band)) band = band.Parent;
            // a group summary covers its group; a report's running one in a group band runs from the first record to the group's end
            bool running = label.Summary.Running == SummaryRunning.Report;
            if ((label.Summary.Running == SummaryRunning.Group || running) && g != null && g.Levels.Count > 0)
            {
                int k = band is GroupBand gb ? g.Levels.IndexOf(gb.Level) : band is DetailBand ? g.Levels.Count - 1 : -1;
                if (k >= 0)
                {
                    var keys = g.Keys[k];
                    if (!running) for (s = cur; s > 0 && keys[s - 1] == keys[cur]; s--) { }
                    for (e = cur; e < keys.Length - 1 && keys[e + 1] == keys[cur]; e++) { }
                }
            }
            if (band is DetailBand) e = cur;
            if (blank.Contains(lv)) e = s - 1;
            // bound to a detail report's field: the records that detail report printed for these records of its master
            var detail = b?.DataSource == null || ReferenceEquals(b.DataSource, lv.DataSource) ? null
                : lv.Bands.OfType<DetailReportBand>().FirstOrDefault(d => ReferenceEquals(d.DataSource, b.DataSource));
            var values = new List<object>();
            for (int i = s; i <= e; i++)
            {
                lv.index = i;
                var vs = detail == null ? new[] { b == null ? null : Resolve(label, b) }
                    : (printedRows.TryGetValue(detail, out var done) ? done : new List<Tuple<int, object>>()).Where(p => p.Item1 == i).Select(p => Field(p.Item2, Strip(b.DataMember, detail.DataMember), out _));
                foreach (var v in vs) if (!(label.Summary.IgnoreNullValues && (v == null || v is DBNull))) values.Add(v);
                label.OnSummaryRowChanged();
            }
            lv.index = cur;
            object result = null;
            var nums = values.Where(v => v != null && !(v is DBNull)).Select(ToDecimal).Where(d => d.HasValue).Select(d => d.Value).ToList();
            switch (label.Summary.Func)
            {
                case SummaryFunc.Sum: case SummaryFunc.RunningSum: result = nums.Sum(); break;
                case SummaryFunc.Avg: result = nums.Count == 0 ? 0M : nums.Average(); break;
                case SummaryFunc.Min: result = nums.Count == 0 ? (object)null : nums.Min(); break;
                case SummaryFunc.Max: result = nums.Count == 0 ? (object)null : nums.Max(); break;
                case SummaryFunc.Count: result = values.Count; break;
                case SummaryFunc.DCount: result = values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).Distinct().Count(); break;
                case SummaryFunc.DSum: result = nums.Distinct().Sum(); break;
                case SummaryFunc.RecordNumber: result = e - s + 1; break;
                case SummaryFunc.Median:
                    var o = nums.OrderBy(x => x).ToList();
                    result = o.Count == 0 ? (object)null : o.Count % 2 == 1 ? o[o.Count / 2] : (o[o.Count / 2 - 1] + o[o.Count / 2]) / 2; break;
            }
            var args = label.OnSummaryGetResult(result);
            // the next range starts after this result: what its rows or other controls' BeforePrint feed counts from here
            label.OnSummaryReset();
            return args.Handled || label.Summary.Func == SummaryFunc.Custom ? args.Result : result;
        }

        static decimal? ToDecimal(object v)
        {
            try { return v is string s ? (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (decimal?)null) : Convert.ToDecimal(v); }
            catch (Exception) { return null; }
        }

        // The rows of a level: its DataSource and DataMember, or the relation or list member DataMember names on the parent row.
        List<object> Rows(XtraReportBase lv, object parentRow)
        {
            List<object> rows;
            var parent = lv.Parent?.Owner;
            if (lv is DetailReportBand && !string.IsNullOrEmpty(lv.DataMember) && (lv.DataSource == null || ReferenceEquals(lv.DataSource, parent?.DataSource)))
                rows = List(Field(parentRow, Strip(lv.DataMember, parent?.DataMember), out _), "");
            else rows = lv is DetailReportBand && lv.DataSource == null ? new List<object> { null } : List(lv.DataSource, lv.DataMember);
            if (!string.IsNullOrWhiteSpace(lv.FilterString)) rows = rows.Where(r => Match(r, lv.FilterString, lv.DataMember)).ToList();
            return rows;
        }

        internal static List<object> List(object src, string member)
        {
            if (src == null) return new List<object>();
            if (!string.IsNullOrEmpty(member))
                src = src is DataSet ds ? (object)ds.Tables[member.Split('.')[0]] : Field(src, member, out _);
            if (src is DataSet ds2) src = ds2.Tables.Count > 0 ? ds2.Tables[0] : null;
            if (src is IListSource ls) src = ls.GetList();
            if (src == null) return new List<object>();
            if (src is IEnumerable e && !(src is string)) return e.Cast<object>().ToList();
            return new List<object> { src };
        }

        internal static string Strip(string field, string dataMember)
        {
            field = (field ?? "").Trim().TrimStart('[').TrimEnd(']');
            return !string.IsNullOrEmpty(dataMember) && field.StartsWith(dataMember + ".") ? field.Substring(dataMember.Length + 1) : field;
        }

        // The value at a dotted path from a row: properties, DataRowView columns and child relations, DataSet tables.
        internal static object Field(object obj, string path, out bool found)
        {
            found = true;
            if (string.IsNullOrEmpty(path)) return obj;
            foreach (var seg in path.Split('.'))
            {
                if (obj is DataSet ds) { obj = ds.Tables[seg]; if (obj == null) { found = false; return null; } continue; }
                if (obj is DataTable t) obj = t.DefaultView.Count > 0 ? t.DefaultView[0] : null;
                else if (obj is IEnumerable e && !(obj is string) && !(obj is DataRowView)) obj = e.Cast<object>().FirstOrDefault();
                if (obj == null || obj is DBNull) return null;
                if (obj is DataRowView drv && !drv.Row.Table.Columns.Contains(seg) && drv.Row.Table.ChildRelations.Contains(seg)) { obj = drv.CreateChildView(seg); continue; }
                var pd = TypeDescriptor.GetProperties(obj).Find(seg, true);
                if (pd != null) { obj = pd.GetValue(obj); continue; }
                var pi = obj.GetType().GetProperty(seg);
                if (pi != null) { obj = pi.GetValue(obj, null); continue; }
                if (obj is DataRow dr && dr.Table.Columns.Contains(seg)) { obj = dr[seg]; continue; }
                found = false;
                return null;
            }
            return obj;
        }

        // FilterString conditions joined by And: [Field] op value, value a 'string', a number or a name.
        static bool Match(object row, string filter, string dataMember)
        {
            // Only comparisons joined by And are understood. Parts that fail the pattern, such as
            // Or, Not, functions or In, are skipped, so they filter out nothing. DevExpress
            // instead parses the full criteria language and evaluates every part.
            foreach (var part in Regex.Split(filter, @"\s+and\s+", RegexOptions.IgnoreCase))
            {
                var m = Regex.Match(part.Trim().Trim('(', ')'), @"^\[?([\w.]+)\]?\s*(==|=|<>|!=|>=|<=|>|<)\s*(.*)$");
                if (!m.Success) continue;
                var lhs = Field(row, Strip(m.Groups[1].Value, dataMember), out _);
                var r = m.Groups[3].Value.Trim();
                // An unquoted right side is compared as raw text, number-like where it parses as
                // one. A name is not looked up as a field or parameter, as DevExpress criteria
                // would look it up.
                object rhs = r.Length >= 2 && r[0] == '\'' && r[r.Length - 1] == '\'' ? r.Substring(1, r.Length - 2).Replace("''", "'") : r;
                int cmp = ValueComparer.Instance.Compare(lhs is DBNull ? null : lhs, rhs);
                switch (m.Groups[2].Value)
                {
                    case "=": case "==": if (cmp != 0) return false; break;
                    case "<>": case "!=": if (cmp == 0) return false; break;
                    case ">": if (cmp <= 0) return false; break;
                    case "<": if (cmp >= 0) return false; break;
                    case ">=": if (cmp < 0) return false; break;
                    case "<=": if (cmp > 0) return false; break;
                }
            }
            return true;
        }

        class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                if (a is DBNull) a = null;
                if (b is DBNull) b = null;
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
                if (!(a is string && b is string))
                {
                    var da = ToDecimal(a); var db = ToDecimal(b);
                    if (da.HasValue && db.HasValue) return da.Value.CompareTo(db.Value);
                }
                return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            }
        }
    }
}
