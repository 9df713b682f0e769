/*
 * Runs the AWSS3 client against a local S3 host on a free loopback port through upload, prefix
 * listing, copy, delete and download with thumbnails. The S3 settings are pointed at the host
 * before the client is used. The finally block restores them and stops the host whether or not an
 * assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using FrontEndV1_4.Services.S3;
using Model.S3;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class S3Tests
    {
        // An item image uploaded to S3 is listed under its key; a copy of it comes back as a file with
        // a 30x35 thumbnail (items without a key are skipped); a deleted image is no longer listed.
        [Fact]
        public async Task AnItemImageIsUploadedListedCopiedDownloadedWithItsThumbnailAndDeleted()
        {
            // Binding port 0 lets the system pick a free port; the listener is stopped so the S3
            // host can take that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            S3.S3Host.Start("http://127.0.0.1:" + port + "/");
            var settings = Settings.SettingsAWSS3.Default;
            string wasUrl = settings.S3ServiceUrl, wasBucket = settings.S3BucketName;
            // A unique temp folder keeps the source image and downloads apart from other runs.
            string dir = Path.Combine(Path.GetTempPath(), "h4-s3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                settings.S3ServiceUrl = "http://127.0.0.1:" + port;
                settings.S3BucketName = "h4-images";
                string file = Path.Combine(dir, "H4-mug.png");
                // The source image is 60 by 70 pixels; the thumbnail expected later is 30 by 35.
                using (var bmp = new Bitmap(60, 70)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                var s3 = new AWSS3("h4-images", "H4ACCESSKEY", "h4-secret", Amazon.RegionEndpoint.USEast1);

                S3Image up = await s3.uploadItem(file, "H4-mug.png", null);
                Assert.Equal("H4-mug.png", up.s3ImageKey);
                Assert.Contains("/h4-images/H4-mug.png", up.imagePublicUrl);
                // Listing by the H4- prefix should return this one key, with the stored size equal
                // to the file's length.
                var listed = s3.getItems("H4-").Single();
                Assert.Equal("H4-mug.png", listed.Key);
                Assert.Equal(new FileInfo(file).Length, listed.Size);

                s3.copyItem("H4-mug.png", "H4-mug-copy.png");
                s3.deleteItem("H4-mug.png");
                Assert.Equal(new[] { "H4-mug-copy.png" }, s3.getItems("H4-").Select(o => o.Key));

                // The second image has an empty key, and Single asserts it produced no result. The
                // downloaded file must then match the upload byte for byte.
                var images = await s3.getImagesFromS3(new List<S3Image> { new S3Image { s3ImageKey = "H4-mug-copy.png" }, new S3Image { s3ImageKey = "" } }, Path.Combine(dir, "down"));
                var image = images.Single();
                Assert.Equal("H4-mug-copy.png", image.S3ImageKey);
                Assert.Equal(new Size(30, 35), image.ThumbNail.Size);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(dir, "down", "H4-mug-copy.png")));
            }
            finally
            {
                settings.S3ServiceUrl = wasUrl;
                settings.S3BucketName = wasBucket;
                S3.S3Host.Stop();
            }
        }
    }
}
