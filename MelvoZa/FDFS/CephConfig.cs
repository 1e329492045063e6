using System;

namespace MelvoZa.FDFS
{
    /// <summary>
    /// ceph服务配置
    /// </summary>
    [Serializable]
    public class CephConfig
    {
        /// <summary>
        /// ceph服务地址
        /// </summary>
        public string Url
        {
            // S3-compatible connection settings; the OSS option below shares this class.
            get; set;
        }

        /// <summary>
        /// S3 AccessKey
        /// </summary>
        public string S3AccessKey
        {
            get; set;
        }

        /// <summary>
        /// 秘钥
        /// </summary>
        public string SecretKey
        {
            get; set;
        }

        /// <summary>
        /// 签名版本
        /// </summary>
        public string SignatureVersion { get; set; } = "4";

        /// <summary>
        /// 默认要使用的桶名
        /// </summary>
        public string DefaultBucketName {
            get; set;
        }

        /// <summary>
        /// 代理主机
        /// </summary>
        public string ProxyHost
        {
            get; set;
        }

        /// <summary>
        /// 代理端口
        /// </summary>
        public int ProxyPort
        {
            // 0 when no proxy port is set.
            get; set;
        }

        /// <summary>
        /// Ceph集群健康状态检测地址
        /// </summary>
        public string CephHealthUrl
        {
            get; set;
        }

        /// <summary>
        /// Ceph池名称
        /// </summary>
        public string CephPoolName
        {
            get; set;
        }

        /// <summary>
        /// OSS专用配置
        /// </summary>
        public bool OssIsCname
        {
            // Used only for OSS.
            get; set;
        }
    }
}
