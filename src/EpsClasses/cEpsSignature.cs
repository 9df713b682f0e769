/*
 * Turns stored signature rows back into a Bitmap. The list overload sorts rows by PageId and joins
 * their SignatureData with no separator, so a value split across rows comes back whole before
 * FromString picks the image path or the point path. FromString gives null for empty data and for
 * any exception, so a bad base64 string or an unreadable image yields null instead of an error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using Model;

namespace FrontEndV1_4.EpsClasses
{
    // A stored card signature: EpsSignature rows hold it in pieces (PageId order). "*TOPAZ*" + base64 is a pad image;
    // otherwise it is the DataCap point list "x,y^x,y^...", a "#,#" point lifting the pen.
    public static class cEpsSignature
    {
        public static Bitmap GetSignatureImage(EpsSignature pSignature)
        {
            return pSignature == null ? null : FromString(pSignature.SignatureData);
        }

        public static Bitmap GetSignatureImage(IEnumerable<EpsSignature> pSignatures)
        {
            if (pSignatures == null) return null;
            List<EpsSignature> rows = pSignatures.OrderBy(s => s.PageId).ToList();
            if (rows.Count == 0) return null;
            return FromString(string.Concat(rows.Select(s => s.SignatureData)));
        }

        static Bitmap FromString(string data)
        {
            if (string.IsNullOrEmpty(data)) return null;
            try
            {
                // The prefix is seven characters, hence Substring(7); wrapping the decoded image
                // in new Bitmap returns a Bitmap whatever image type was stored.
                if (data.StartsWith("*TOPAZ*")) return new Bitmap(Base64ToImage(data.Substring(7)));
                return FromPoints(data);
            }
            catch { return null; }
        }

        static Bitmap FromPoints(string data)
        {
            List<List<Point>> strokes = new List<List<Point>>();
            List<Point> current = null;
            foreach (string p in data.Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] xy = p.Split(',', ':');
                int x, y;
                // A piece that lacks two integers, such as "#,#", ends the current stroke and the
                // next valid point opens a new one; e.g. "10,10^20,15^#,#^30,30" gives one
                // two-point line and one single point.
                if (xy.Length < 2 || !int.TryParse(xy[0], out x) || !int.TryParse(xy[1], out y)) { current = null; continue; }
                if (current == null) { current = new List<Point>(); strokes.Add(current); }
                current.Add(new Point(x, y));
            }
            if (strokes.Count == 0) return null;
            // The canvas is the largest X and Y plus 4 for the pen, e.g. a furthest point of
            // (30,30) gives 34x34; Math.Max keeps each side at least 1 when all coordinates are
            // negative.
            int w = Math.Max(1, strokes.SelectMany(s => s).Max(pt => pt.X) + 4), h = Math.Max(1, strokes.SelectMany(s => s).Max(pt => pt.Y) + 4);
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Black, 2))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // A one-point stroke cannot be drawn as a line, so it is stamped as a 2x2 black
                // square.
                foreach (List<Point> s in strokes)
                    if (s.Count > 1) g.DrawLines(pen, s.ToArray());
                    else g.FillRectangle(Brushes.Black, s[0].X, s[0].Y, 2, 2);
            }
            return bmp;
        }

        /// <summary>
        /// The result carries no "*TOPAZ*" prefix, which FromString needs before it treats the data
        /// as an image.
        /// </summary>
        public static string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static Image Base64ToImage(string base64String)
        {
            byte[] bytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
            return Image.FromStream(ms, true);
        }
    }
}
