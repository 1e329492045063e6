using MelvoZa.Storage;
using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 存储器信息
    /// </summary>
    [Serializable]
    public class StorageServerInfo
    {
        /// <summary>
        /// 存储器地址
        /// </summary>
        public string ServerAddress { set; get; }

        /// <summary>
        /// 存储器端口号
        /// </summary>
        public int ServerPort { set; get; }

        /// <summary>
        /// Copied as-is from the stored server record.
        /// </summary>
        public bool ServerIsNew { set; get; }

        /// <summary>
        /// 存储器类型
        /// </summary>
        public PriroRo2StorageServerType ServerType { set; get; }

        /// <summary>
        /// 存储器编号
        /// </summary>
        public int ServerId { set; get; }

        /// <summary>
        /// 存储器登录用户名
        /// </summary>
        public string ServerUserName { set; get; }

        /// <summary>
        /// 存储器登录密钥
        /// </summary>
        public string ServerPassword { set; get; }
    }
}
