namespace Model.S3
{
    // an item image stored on S3; Inventory.ImageUrl holds a JSON list of these
    public class S3Image
    {
        public string s3ImageKey { get; set; }
        public string imagePublicUrl { get; set; }
    }

    public class S3UploadStatus
    {
        public string S3ImageKey { get; set; }
        public string imagePublicUrl { get; set; }
        public System.Drawing.Image ThumbNail { get; set; }
    }
}
