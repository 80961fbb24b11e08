// Stand-in for Amazon.S3.AmazonS3Client (AWSSDK.S3), a remote storage service. Nothing leaves the
// machine: a put object is remembered (bucket, key, local file) until it is deleted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Amazon.S3.Model;

namespace Amazon.S3
{
    public class AmazonS3Client : IDisposable
    {
        private static readonly Dictionary<string, string> objets = new Dictionary<string, string>();

        public AmazonS3Client(RegionEndpoint region)
        {
            Region = region;
        }

        public RegionEndpoint Region { get; private set; }

        /// <summary>
        /// Unlike AWSSDK.S3, which uploads the file's content to the bucket, this stub keeps only
        /// the path, in a map shared by every client.
        /// </summary>
        public Task<PutObjectResponse> PutObjectAsync(PutObjectRequest request)
        {
            if (request.FilePath != null && !File.Exists(request.FilePath))
                throw new FileNotFoundException("Fichier introuvable", request.FilePath);
            lock (objets)
                objets[request.BucketName + "/" + request.Key] = request.FilePath;
            return Task.FromResult(new PutObjectResponse());
        }

        public Task<DeleteObjectResponse> DeleteObjectAsync(DeleteObjectRequest request)
        {
            lock (objets)
                objets.Remove(request.BucketName + "/" + request.Key);
            return Task.FromResult(new DeleteObjectResponse());
        }

        public void Dispose()
        {
        }
    }
}
