using System;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// 转换服务器
    /// </summary>
    [Serializable]
    public class RegionConvServerInfo
    {
        /// <summary>
        /// Id of the conversion server. server_type and server_port are strings. server_type holds
        /// "0" or "1" as text, not as a number, and the port must be parsed before it is used as a
        /// number.
        /// </summary>
        public int server_id { get; set; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int server_regionId { get; set; }

        /// <summary>
        /// 转换服务器类型（0：批量转换；1：即时转换）
        /// </summary>
        public string server_type { get; set; }

        /// <summary>
        /// 尝试转换次数
        /// </summary>
        public int server_tryNum { get; set; }

        /// <summary>
        /// 转换服务器是否启用
        /// </summary>
        public int server_enable { get; set; }

        /// <summary>
        /// 转换服务器IP
        /// </summary>
        public string server_ip { get; set; }

        /// <summary>
        /// 转换服务器端口
        /// </summary>
        public string server_port { get; set; }

        /// <summary>
        /// 转换服务器当前状态
        /// 0：空闲，1：占用
        /// </summary>
        public int server_status { get; set; }

        /// <summary>
        /// 转换服务器执行顺序
        /// </summary>
        public int server_order { get; set; }

        /// <summary>
        /// 转换服务器异常时间
        /// </summary>
        public DateTime server_errTime { get; set; }

        /// <summary>
        /// 转换服务器异常信息
        /// </summary>
        public string server_errMsg { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        
        public string server_remark { get; set; }
        /// <summary>
        /// 转换服务器状态修改时间
        /// </summary>
        public DateTime server_actionTime { get; set; }

    }
}
