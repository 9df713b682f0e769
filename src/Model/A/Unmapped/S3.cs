namespace Model.S3
{
    public class S3Image { }
    public class S3UploadStatus { }
}
