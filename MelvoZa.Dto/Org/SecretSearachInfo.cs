using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// pageSize and pageNum are lower-case and both default to 0. ClientTypeId is an int, not the
    /// AuthenticationClientType enum.
    /// </summary>
    public class SecretSearachInfo      
    {

        /// <summary>
        /// 登录账号ID
        /// </summary>
		public string UserId { get; set; }

        /// <summary>
        ///  授权客户端类型
        /// </summary>
		public int ClientTypeId { get; set; }

        /// <summary>
        /// 最后一次访问 开始时间
        /// </summary>
		public DateTime? LastStartTime { get; set; }

        /// <summary>
        /// 最后一次访问 结束时间
        /// </summary>
		public DateTime? LastEndTime { get; set; }
        /// <summary>
        /// 一页的数量
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pageNum { get; set; }
    }
}
