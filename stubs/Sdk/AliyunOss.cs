// Stands in for the Aliyun OSS object storage SDK (Aliyun.OSS): OssClient.PutObject stores the file as
// the object bucket/key under a folder on this machine instead of the cloud. The folder is the
// OSS_LOCAL_ROOT environment variable, or "oss" under Application.persistentDataPath when unset.
// The endpoint and credentials reach no service. A failed put throws OssException.
using System;
using System.IO;
using UnityEngine;

namespace Aliyun.OSS
{
    public class OssClient
    {
        public OssClient(string endpoint, string accessKeyId, string accessKeySecret, string securityToken)
        {
        }

        internal static string LocalRoot
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("OSS_LOCAL_ROOT");
                return string.IsNullOrEmpty(root) ? Path.Combine(Application.persistentDataPath, "oss") : root;
            }
        }

        public PutObjectResult PutObject(string bucketName, string key, string fileToUpload)
        {
            try
            {
                string target = Path.Combine(LocalRoot, bucketName, key);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(fileToUpload, target, true);
                return new PutObjectResult();
            }
            catch (Exception e)
            {
                throw new Common.OssException("PutObject " + bucketName + "/" + key + " failed: " + e.Message, e);
            }
        }
    }

    public class PutObjectResult
    {
    }
}

namespace Aliyun.OSS.Common
{
    public class OssException : Exception
    {
        public OssException(string message, Exception innerException) : base(message, innerException) { }
    }
}
