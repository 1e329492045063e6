using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 找回密码类
    /// </summary>
    public class RetrievePasswordInfo
    {
        public string ID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 找回密码类型
        /// </summary>
        public RetrievePasswordType RetrieveType { get; set; }

        /// <summary>
        /// 找回密码账户 邮箱地址 手机号码等
        /// </summary>
        public string RetrieveAccount { get; set; }

        /// <summary>
        /// ValidateCode and ExpirationHash are plain strings, and nothing in this type checks them
        /// or makes them expire.
        /// </summary>
        public virtual string ValidateCode { get; set; }
        public string ExpirationHash { get; set; }

        public bool Used { get; set; }

        public DateTime? CreateTime { get; set; }
    }
}
