using System;

namespace MelvoZa.Security
{
    /// <summary>
    /// The download security settings for a folder. The ValidateType comment lists 0 as none, 1 as
    /// IP-Mac and 2 as Mac address.
    /// </summary>
    [Serializable]
    public class FolderSecurityStrategy
    {
        /// <summary>
        /// 启用标识。
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 启用时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime ExpiredTime { get; set; }

        /// <summary>
        /// 是否强制联机下载
        /// </summary>
        public bool MustOnline { get; set; }

        /// <summary>
        /// ip范围
        /// </summary>
        public string IpRange { get; set; }

        /// <summary>
        /// 验证类型  0:无  1:IP-Mac   2:Macaddress
        /// </summary>
        public ValidateType ValidateType { get; set; }

        /// <summary>
        /// mac地址
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 检出秘级文件下载时加密
        /// </summary>
        public bool EnabledOutSend { get; set; }

        /// <summary>
        /// 打开时加密查看
        /// </summary>
        public bool EncryptSvrFile { get; set; }

        /// <summary>
        /// 文件密级
        /// </summary>
        public int CiphertextOutwardPolicy { get; set; }
    }
}
