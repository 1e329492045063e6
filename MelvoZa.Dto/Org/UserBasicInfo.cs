using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织管理序列化 用户基础信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class UserBasicInfo : BasicInfo
    {
        /// <summary>
        /// 工号(工号 系统内唯一)
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 状态(正常、不可登录)
        /// </summary>
        public UserStatus Status { get; set; }
        /// <summary>
        /// 角色
        /// </summary>
        public virtual UserRole Role { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public virtual string Email { get; set; }
        /// <summary>
        /// 是否签章
        /// </summary>
        public virtual bool Signed { get; set; }
        /// <summary>
        /// 用户的顶层个人文件夹
        /// </summary>
        public int TopPersonalFolderId { get; set; }
        /// <summary>
        /// 密级
        /// </summary>
        public virtual int SecLevel { get; set; }

        /// <summary>
        /// 密钥
        /// </summary>
        public virtual string SecretKey { get; set; }

        /// <summary>
        /// UKey绑定状态
        /// </summary>
        public virtual bool GAStatus { get; set; }
    }
}
