/*
 * Wraps an Amazon S3 client bound to one bucket for listing, copying, deleting, uploading and
 * downloading objects. The constructor stores credentials, bucket and region, then builds the
 * client straight away, so every method can use it right after construction. Uploads return the
 * key with a presigned URL. Downloads cache files in a local folder and return a small thumbnail.
 * getImagesFromS3 runs downloadItem over a list of image keys.
 */
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Model.S3;

namespace FrontEndV1_4.Services.S3
{
    public class AWSS3
    {
        private IAmazonS3 client;

        private string accessKey { get; set; }
        private string secretKey { get; set; }
        private string bucket { get; set; }
        private Amazon.RegionEndpoint region { get; set; }
        /// <summary>
        /// One token source passed to every upload made by this instance.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public AWSS3(string strBucket, string strAccessKey, string strSecretKey, Amazon.RegionEndpoint region)
        {
            bucket = strBucket;
            accessKey = strAccessKey;
            secretKey = strSecretKey;
            this.region = region;
            login();
        }
        /// <summary>
        /// Builds the default client for the region; if a custom service URL is configured, that
        /// client is replaced by one pointing at the URL with path-style addressing, still signed
        /// for the region's name.
        /// </summary>
        private void login()
        {
            client = new AmazonS3Client(accessKey, secretKey, region);
            if (Settings.SettingsAWSS3.Default.S3ServiceUrl != "")
                client = new AmazonS3Client(accessKey, secretKey, new AmazonS3Config { ServiceURL = Settings.SettingsAWSS3.Default.S3ServiceUrl, ForcePathStyle = true, AuthenticationRegion = region.SystemName });
        }

        /// <summary>
        /// An empty prefix lists the whole bucket; any other value limits the listing to keys
        /// starting with it.
        /// </summary>
        public List<S3Object> getItems(string strPrefix = "")
        {
            List<S3Object> lstS3Obj = new List<S3Object>();
            ListObjectsV2Request request;
            if (strPrefix == "")
                request = new ListObjectsV2Request
                {
                    BucketName = bucket
                };

            else
                request = new ListObjectsV2Request
                {
                    BucketName = bucket,
                    Prefix = strPrefix
                };



            ListObjectsV2Response response;
            // S3 returns results a page at a time. Each loop passes back the continuation token
            // until IsTruncated is false, so all pages are combined into one list.
            do
            {
                response = client.ListObjectsV2(request);
                foreach (S3Object item in response.S3Objects)
                    lstS3Obj.Add(item);

                request.ContinuationToken = response.NextContinuationToken;
            } while (response.IsTruncated == true);

            return lstS3Obj;
        }

        /// <summary>
        /// The URL expires ten years from the local current time. Errors are written to the console
        /// and rethrown to the caller.
        /// </summary>
        private static string GeneratePreSignedURL(string bucketName, string objectKey, AmazonS3Client client)
        {
            string urlString = "";
            try
            {
                GetPreSignedUrlRequest request1 = new GetPreSignedUrlRequest
                {
                    BucketName = bucketName,
                    Key = objectKey,
                    Expires = DateTime.Now.AddYears(10)
                };
                urlString = client.GetPreSignedURL(request1);
            }
            catch (AmazonS3Exception e)
            {
                Console.WriteLine("Error encountered on server. Message:'{0}' when writing an object", e.Message);
                throw;
            }
            catch (Exception e)
            {
                Console.WriteLine("Unknown encountered on server. Message:'{0}' when writing an object", e.Message);
                throw;
            }
            return urlString;
        }

        /// <summary>
        /// The object key becomes the local file name under strDestination, so a key containing
        /// slashes resolves to subfolders of it.
        /// </summary>
        public async Task<S3UploadStatus> downloadItem(S3Image s3Image, string strDestination)
        {
            string newName = Path.Combine(strDestination, s3Image.s3ImageKey);

            S3UploadStatus s3Log = new S3UploadStatus();

            if (!Directory.Exists(strDestination))
            {
                Directory.CreateDirectory(strDestination);
            }
            try
            {
                // An existing local file is reused as a cache and is not downloaded again.
                if (!File.Exists(newName))
                {
                    await client.DownloadToFilePathAsync(bucket, s3Image.s3ImageKey, newName, new Dictionary<string, object>(), default(CancellationToken));
                }
            }
            catch (Exception ex)
            {
                // Download errors are only logged; the method carries on and checks for the file.
                Console.WriteLine(ex);
            }

            // If no file exists, an empty S3UploadStatus is returned rather than null.
            if (File.Exists(newName))
            {
                // The loaded image is disposed here, but GetThumbnailImage returns a separate 30
                // by 35 image that stays in the result.
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(newName))
                {
                    s3Log = new S3UploadStatus()
                    {
                        S3ImageKey = s3Image.s3ImageKey,
                        imagePublicUrl = s3Image.imagePublicUrl,
                        ThumbNail = img.GetThumbnailImage(30, 35, () => false, IntPtr.Zero)

                    };
                }
            }
            return s3Log;
        }

        /// <summary>
        /// Copies within the same bucket, from one key to another.
        /// </summary>
        public CopyObjectResponse copyItem(string strItemKeySource, string strItemKeyDestination)
        {
            CopyObjectRequest request = new CopyObjectRequest
            {
                SourceBucket = bucket,
                SourceKey = strItemKeySource,
                DestinationBucket = bucket,
                DestinationKey = strItemKeyDestination
            };

            return client.CopyObject(request);
        }

        public DeleteObjectResponse deleteItem(string strItemKey)
        {
            DeleteObjectRequest request = new DeleteObjectRequest
            {
                BucketName = bucket,
                Key = strItemKey
            };
            return client.DeleteObject(request);
        }

        /// <summary>
        /// img is not used. The presigned URL is created before the upload is attempted.
        /// </summary>
        public async Task<S3Image> uploadItem(string sourceFile, string s3Key, System.Drawing.Image img)
        {
            int intTimeStamp = Environment.TickCount;
            try
            {
                S3Image s3obj = new S3Image()
                {
                    s3ImageKey = s3Key,
                    imagePublicUrl = GeneratePreSignedURL(bucket, s3Key, (AmazonS3Client)client)
                };
                await client.UploadObjectFromFilePathAsync(bucket, s3Key, sourceFile, new Dictionary<string, object>(), _cancellationTokenSource.Token);
                // Elapsed milliseconds since the start, from Environment.TickCount.
                Console.WriteLine(String.Format("{0}ms upload time", (Environment.TickCount - intTimeStamp)));

                
                return s3obj;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Any failure, including in URL generation, is logged and gives null, so callers
                // must check for it.
                return null;
            }
        }

        internal async Task<BindingList<S3UploadStatus>> getImagesFromS3(List<S3Image> filesOnS3, string tempDir)
        {
            BindingList<S3UploadStatus> imagesOnS3 = new BindingList<S3UploadStatus>();

            // Downloads are awaited one at a time, so the result list keeps the input order.
            foreach (S3Image file in filesOnS3)
            {
                // Entries with a blank key are skipped and add nothing to the result.
                if (string.IsNullOrWhiteSpace(file.s3ImageKey))
                    continue;

                S3UploadStatus s3stat = await downloadItem(file,tempDir);
                imagesOnS3.Add(s3stat);
            }

            return imagesOnS3;
        }
    }
}
