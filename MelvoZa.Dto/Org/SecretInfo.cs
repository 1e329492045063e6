using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 密钥类
    /// </summary>
    [Serializable]
    public class SecretInfo
    {
        /// <summary>
        /// Every member is virtual. LastTime and CreateTime are not nullable, so an unset instance
        /// holds DateTime.MinValue for both. IsStart defaults to false, meaning stopped.
        /// </summary>
        public SecretInfo()
        {
        }
        /// <summary>
        /// ID(identity)
        /// </summary>
		public virtual string ID { get; set; }

        /// <summary>
        /// 授权客户端ID
        /// </summary>
		public virtual string ClientId { get; set; }

        /// <summary>
        /// 授权客户类型
        /// </summary>
		public virtual AuthenticationClientType ClientType { get; set; }

        /// <summary>
        /// 授权客户端名称
        /// </summary>
		public virtual string ClientName { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
		public virtual string UserAccount { get; set; }

        /// <summary>
        /// 最后一次访问
        /// </summary>
		public virtual DateTime LastTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
		public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 启用状态与停用状态 true为启用
        /// </summary>
        public virtual bool IsStart { get; set; }
        /// <summary>
        /// 授权客户端对应登录用户的ID
        /// </summary>
		public virtual string UserId { get; set; }
    }
}
