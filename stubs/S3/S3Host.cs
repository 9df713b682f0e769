// Stand-in for Amazon S3: a path-style endpoint on this machine (PUT, copy, GET, DELETE, list v2) keeping the objects in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace S3
{
    public static class S3Host
    {
        public const string DefaultPrefix = "http://127.0.0.1:8092/";
        static readonly XNamespace Ns = "http://s3.amazonaws.com/doc/2006-03-01/";
        class Item { public byte[] Data; public string ETag, ContentType; public DateTime Modified; }
        static readonly object sync = new object();
        static readonly Dictionary<string, SortedDictionary<string, Item>> buckets = new Dictionary<string, SortedDictionary<string, Item>>();
        static HttpListener listener;

        public static void Start(string prefix = DefaultPrefix)
        {
            lock (sync)
            {
                if (listener != null) return;
                listener = new HttpListener();
                listener.Prefixes.Add(prefix);
                listener.Start();
                listener.BeginGetContext(OnContext, null);
            }
        }

        public static void Stop() { lock (sync) { if (listener != null) { listener.Close(); listener = null; } } }

        static void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); } catch { return; }
            var req = ctx.Request;
            var res = ctx.Response;
            byte[] body = new byte[0];
            try
            {
                // path style: /bucket/key
                string path = req.Url.AbsolutePath.TrimStart('/');
                int slash = path.IndexOf('/');
                string bucket = Uri.UnescapeDataString(slash < 0 ? path : path.Substring(0, slash));
                string key = slash < 0 ? "" : Uri.UnescapeDataString(path.Substring(slash + 1));
                // Neither the Authorization header nor any request signature is checked here,
                // whereas Amazon S3 refuses unsigned or wrongly signed requests.
                lock (sync)
                {
                    SortedDictionary<string, Item> objects;
                    // Any bucket named in a request is created on the spot, so no request fails
                    // with NoSuchBucket as it would on Amazon S3.
                    if (!buckets.TryGetValue(bucket, out objects)) buckets[bucket] = objects = new SortedDictionary<string, Item>(StringComparer.Ordinal);
                    Item item;
                    if (req.HttpMethod == "GET" && key == "")
                        body = Xml(List(bucket, objects, req.QueryString["prefix"] ?? "", req.QueryString["max-keys"], req.QueryString["continuation-token"]));
                    else if (req.HttpMethod == "PUT" && req.Headers["x-amz-copy-source"] != null)
                    {
                        string src = Uri.UnescapeDataString(req.Headers["x-amz-copy-source"]).TrimStart('/');
                        int s2 = src.IndexOf('/');
                        SortedDictionary<string, Item> from;
                        if (s2 < 0 || !buckets.TryGetValue(src.Substring(0, s2), out from) || !from.TryGetValue(src.Substring(s2 + 1).Split('?')[0], out item))
                            body = Error(res, 404, "NoSuchKey", src);
                        else
                        {
                            objects[key] = item = new Item { Data = item.Data, ETag = item.ETag, ContentType = item.ContentType, Modified = DateTime.UtcNow };
                            body = Xml(new XElement(Ns + "CopyObjectResult", new XElement(Ns + "LastModified", Iso(item.Modified)), new XElement(Ns + "ETag", item.ETag)));
                        }
                    }
                    else if (req.HttpMethod == "PUT")
                    {
                        byte[] data = ReadAll(req.InputStream);
                        string sha = req.Headers["x-amz-content-sha256"] ?? "";
                        // Chunk signatures are dropped without being checked, unlike Amazon S3,
                        // which verifies each one.
                        if (sha.StartsWith("STREAMING-") || (req.Headers["Content-Encoding"] ?? "").Contains("aws-chunked")) data = Unchunk(data);
                        string etag;
                        using (var md5 = MD5.Create()) etag = "\"" + BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant() + "\"";
                        objects[key] = new Item { Data = data, ETag = etag, ContentType = req.ContentType ?? "application/octet-stream", Modified = DateTime.UtcNow };
                        res.AddHeader("ETag", etag);
                    }
                    else if ((req.HttpMethod == "GET" || req.HttpMethod == "HEAD") && objects.TryGetValue(key, out item))
                    {
                        res.AddHeader("ETag", item.ETag);
                        res.AddHeader("Last-Modified", item.Modified.ToString("R"));
                        res.ContentType = item.ContentType;
                        // A Range header is ignored and the whole object is always sent, unlike
                        // Amazon S3. A HEAD reply gets no Content-Length here, while S3 gives the
                        // object's size.
                        body = item.Data;
                    }
                    else if (req.HttpMethod == "DELETE")
                    {
                        objects.Remove(key);
                        res.StatusCode = 204;
                    }
                    else body = Error(res, 404, "NoSuchKey", key);
                }
            }
            catch (Exception ex) { body = Error(res, 500, "InternalError", ex.Message); }
            try
            {
                if (req.HttpMethod != "HEAD" && res.StatusCode != 204) res.ContentLength64 = body.Length;
                if (req.HttpMethod != "HEAD" && body.Length > 0) res.OutputStream.Write(body, 0, body.Length);
                res.Close();
            }
            catch { }
        }

        static XElement List(string bucket, SortedDictionary<string, Item> objects, string prefix, string maxKeys, string after)
        {
            int max = string.IsNullOrEmpty(maxKeys) ? 1000 : int.Parse(maxKeys);
            // The delimiter and start-after parameters are ignored, so no CommonPrefixes are
            // listed, unlike Amazon S3. The continuation token is just the last key of the
            // previous page.
            var keys = objects.Keys.Where(k => k.StartsWith(prefix, StringComparison.Ordinal) && (after == null || string.CompareOrdinal(k, after) > 0)).ToList();
            var page = keys.Take(max).ToList();
            bool truncated = keys.Count > page.Count;
            var result = new XElement(Ns + "ListBucketResult",
                new XElement(Ns + "Name", bucket), new XElement(Ns + "Prefix", prefix),
                new XElement(Ns + "KeyCount", page.Count), new XElement(Ns + "MaxKeys", max),
                new XElement(Ns + "IsTruncated", truncated ? "true" : "false"),
                page.Select(k => new XElement(Ns + "Contents",
                    new XElement(Ns + "Key", k), new XElement(Ns + "LastModified", Iso(objects[k].Modified)),
                    new XElement(Ns + "ETag", objects[k].ETag), new XElement(Ns + "Size", objects[k].Data.Length),
                    new XElement(Ns + "StorageClass", "STANDARD"))));
            if (truncated) result.Add(new XElement(Ns + "NextContinuationToken", page.Last()));
            return result;
        }

        // The body of a streaming-signed upload: "<hex size>;chunk-signature=...\r\n<data>\r\n" pieces up to a 0-size one.
        static byte[] Unchunk(byte[] raw)
        {
            var output = new MemoryStream();
            int pos = 0;
            while (pos < raw.Length)
            {
                int eol = IndexOfCrLf(raw, pos);
                if (eol < 0) break;
                string header = Encoding.ASCII.GetString(raw, pos, eol - pos);
                int size = int.Parse(header.Split(';')[0].Trim(), NumberStyles.HexNumber);
                if (size == 0) break;
                output.Write(raw, eol + 2, size);
                pos = eol + 2 + size + 2;
            }
            return output.ToArray();
        }

        static int IndexOfCrLf(byte[] b, int from)
        {
            for (int i = from; i + 1 < b.Length; i++) if (b[i] == '\r' && b[i + 1] == '\n') return i;
            return -1;
        }

        static byte[] ReadAll(Stream s) { var m = new MemoryStream(); s.CopyTo(m); return m.ToArray(); }
        static string Iso(DateTime t) => t.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
        static byte[] Xml(XElement e) => Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + e.ToString(SaveOptions.DisableFormatting));

        static byte[] Error(HttpListenerResponse res, int status, string code, string resource)
        {
            res.StatusCode = status;
            res.ContentType = "application/xml";
            return Xml(new XElement("Error", new XElement("Code", code), new XElement("Message", code), new XElement("Resource", resource), new XElement("RequestId", Guid.NewGuid().ToString("N"))));
        }
    }
}
