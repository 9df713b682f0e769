// Stand-in for the Topaz SigPlusNET signature pad control: the pad's LCD is drawn in the control, the mouse is the pen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        const int LcdW = 240, LcdH = 64;
        readonly Bitmap lcd = new Bitmap(LcdW, LcdH);
        readonly List<List<Point>> strokes = new List<List<Point>>();
        readonly Dictionary<int, Rectangle> hotSpots = new Dictionary<int, Rectangle>();
        Rectangle sigWindow = new Rectangle(0, 0, LcdW, LcdH);
        Point lastUp = new Point(-1, -1);
        int tabletState, captureMode, imageX = 400, imageY = 100, penWidth = 1;
        List<Point> current;

        public event EventHandler PenDown;
        public event EventHandler PenUp;

        public SigPlusNET() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true); LCDRefresh(0, 0, 0, LcdW, LcdH); }

        Point ToPad(Point p) => new Point(p.X * LcdW / Math.Max(1, Width), p.Y * LcdH / Math.Max(1, Height));

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (tabletState == 0) return;
            var p = ToPad(e.Location);
            if (sigWindow.Contains(p)) { current = new List<Point> { p }; strokes.Add(current); }
            PenDown?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (current == null) return;
            var p = ToPad(e.Location);
            if (sigWindow.Contains(p)) { current.Add(p); Invalidate(); }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (tabletState == 0) return;
            current = null;
            lastUp = ToPad(e.Location);
            PenUp?.Invoke(this, EventArgs.Empty);
            lastUp = new Point(-1, -1);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(lcd, ClientRectangle);
            float sx = Width / (float)LcdW, sy = Height / (float)LcdH;
            using (var pen = new Pen(ForeColor))
                foreach (var s in strokes)
                    for (int i = 1; i < s.Count; i++) e.Graphics.DrawLine(pen, s[i - 1].X * sx, s[i - 1].Y * sy, s[i].X * sx, s[i].Y * sy);
        }

        public void SetTabletState(int state) { tabletState = state; }
        public void SetLCDCaptureMode(int mode) { captureMode = mode; }
        public void SetTranslateBitmapEnable(bool enable) { }
        public uint LCDGetLCDSize() => (uint)(LcdW | (LcdH << 16));
        public void ClearTablet() { strokes.Clear(); current = null; Invalidate(); }
        /// <summary>
        /// In this stub this leaves every stroke in place; in SigPlusNET it clears the ink captured
        /// inside the signature window.
        /// </summary>
        public void ClearSigWindow(int location) { }
        public int NumberOfTabletPoints() { int n = 0; foreach (var s in strokes) n += s.Count; return n; }
        public void SetSigWindow(int coords, int x, int y, int w, int h) { sigWindow = w <= 1 && h <= 1 ? Rectangle.Empty : Rectangle.FromLTRB(x, y, w, h); }
        public void LCDSetWindow(int x, int y, int w, int h) { }

        public void LCDRefresh(int mode, int x, int y, int w, int h)
        {
            using (var g = Graphics.FromImage(lcd)) g.FillRectangle(Brushes.White, x, y, w, h);
            Invalidate();
        }
        public void LCDWriteString(int dest, int mode, int x, int y, Font font, string text)
        {
            using (var g = Graphics.FromImage(lcd)) g.DrawString(text, font, Brushes.Black, x, y);
            Invalidate();
        }
        public void LCDSendGraphic(int dest, int mode, int x, int y, Bitmap graphic)
        {
            if (graphic == null) return;
            using (var g = Graphics.FromImage(lcd)) g.DrawImage(graphic, x, y);
            Invalidate();
        }
        public int LCDStringWidth(Font font, string text) { using (var g = Graphics.FromImage(lcd)) return (int)Math.Ceiling(g.MeasureString(text, font).Width); }
        public int LCDStringHeight(Font font, string text) { using (var g = Graphics.FromImage(lcd)) return (int)Math.Ceiling(g.MeasureString(text, font).Height); }

        public void KeyPadClearHotSpotList() { hotSpots.Clear(); }
        public void KeyPadAddHotSpot(int index, int coords, int x, int y, int w, int h) { hotSpots[index] = new Rectangle(x, y, w, h); }
        public int KeyPadQueryHotSpot(int index) => hotSpots.TryGetValue(index, out var r) && r.Contains(lastUp) ? 1 : 0;

        readonly System.Text.StringBuilder autoKey = new System.Text.StringBuilder();
        /// <summary>
        /// In this stub the compression mode, AutoKeyFinish and the encryption mode do nothing, and
        /// the AutoKey text is collected but applied to nothing. In SigPlusNET the AutoKey data
        /// drives the encryption of the stored signature.
        /// </summary>
        public void SetSigCompressionMode(int mode) { }
        public void AutoKeyStart() { autoKey.Clear(); }
        public void SetAutoKeyData(string data) { autoKey.Append(data); }
        public void AutoKeyFinish() { }
        public void SetEncryptionMode(int mode) { }
        public void SetImageXSize(int x) { imageX = x; }
        public void SetImageYSize(int y) { imageY = y; }
        public void SetImagePenWidth(int w) { penWidth = w; }
        /// <summary>
        /// In this stub the mode is ignored, and GetSigImage always scales the strokes to fit from
        /// the top left corner. In SigPlusNET the justify mode decides whether the signature is
        /// zoomed and centred in the image.
        /// </summary>
        public void SetJustifyMode(int mode) { }

        public Image GetSigImage()
        {
            var bmp = new Bitmap(imageX, imageY);
            var pts = new List<Point>(); foreach (var s in strokes) pts.AddRange(s);
            using (var g = Graphics.FromImage(bmp))
            using (var pen = new Pen(Color.Black, penWidth))
            {
                g.Clear(Color.White);
                if (pts.Count == 0) return bmp;
                int minX = int.MaxValue, minY = int.MaxValue, maxX = 0, maxY = 0;
                foreach (var p in pts) { minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y); maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y); }
                float scale = Math.Min((imageX - 2f * penWidth) / Math.Max(1, maxX - minX), (imageY - 2f * penWidth) / Math.Max(1, maxY - minY));
                foreach (var s in strokes)
                    for (int i = 1; i < s.Count; i++)
                        g.DrawLine(pen, penWidth + (s[i - 1].X - minX) * scale, penWidth + (s[i - 1].Y - minY) * scale, penWidth + (s[i].X - minX) * scale, penWidth + (s[i].Y - minY) * scale);
            }
            return bmp;
        }
    }
}
