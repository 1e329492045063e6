using MelvoZa.Dto.Search;
using MessagePack;
using System;

namespace MelvoZa.Dto.Security
{
    /// <summary>
    /// MessagePack keys are the property names. StartTime and ExpiredTime are non-nullable, so an
    /// unset value is DateTime.MinValue rather than null.
    /// </summary>
    [MessagePackObject(true)]
    [Serializable]
    public class FolderSecurityStrategy
    {

        /// <summary>
        /// 基础信息[状态]
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 基础信息[开始时间]
        /// </summary>
        public System.DateTime StartTime { get; set; }

        /// <summary>
        /// 基础信息[过期时间]
        /// </summary>
        public System.DateTime ExpiredTime { get; set; }

        /// <summary>
        /// 基础信息[必须在线才能使用]
        /// </summary>
        public bool MustOnline { get; set; }

        /// <summary>
        /// IP限制
        /// </summary>
        public string IpRange { get; set; }


        /// <summary>
        /// IP地址限制
        /// </summary>
        public ValidateType ValidateType { get; set; }

        /// <summary>
        /// 允许访问的设备
        /// </summary>
        public string MacAddress { get; set; }


        /// <summary>
        /// 允许输出
        /// </summary>
        public bool EnabledOutSend { get; set; }

        /// <summary>
        /// 加密传输
        /// </summary>
        public bool EncryptSvrFile { get; set; }
        /// <summary>
        /// 加密导出控制:  0可继续加密导出 1加密导出后启用
        /// </summary>
        public int CiphertextOutwardPolicy
        {
            // Plain int: 0 and 1 are the documented values, and nothing in this class limits it to
            // them.
            get; set;
        }
    }
}
