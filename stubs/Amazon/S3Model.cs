// Stand-in for the request and response types of Amazon.S3.Model (AWSSDK.S3) that the code uses.
namespace Amazon.S3.Model
{
    public class PutObjectRequest
    {
        public string BucketName { get; set; }
        public string FilePath { get; set; }
        public string Key { get; set; }
    }

    public class PutObjectResponse
    {
    }

    public class DeleteObjectRequest
    {
        public string BucketName { get; set; }
        public string Key { get; set; }
    }

    public class DeleteObjectResponse
    {
    }
}
