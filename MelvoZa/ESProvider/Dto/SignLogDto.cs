using Newtonsoft.Json;
using MelvoZa.Dto.Org;

namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// One sign-in record in the search index; SignInTime must match the date pattern below to be
    /// stored as a date.
    /// </summary>
    public class SignLogDto
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        public virtual string Account { get; set; }

        /// <summary>
        /// 登录渠道 
        /// </summary>
        public virtual AuthenticationClientType ClientType { get; set; }

        /// <summary>
        /// 登录结果
        /// </summary>
        public virtual SignInResult Result { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        [Nest.Date(Format = "yyyy-MM-dd HH:mm:ss")]
        public virtual string SignInTime { get; set; }

        /// <summary>
        /// App标识
        /// </summary>
        public virtual string AppId { get; set; }

        /// <summary>
        /// 登录Ip
        /// </summary>
        public virtual string Ip { get; set; }

        /// <summary>
        /// 登录用户
        /// </summary>
        public virtual int UserIdentityId { get; set; }

        /// <summary>
        /// 登录描述
        /// </summary>
        [Nest.Keyword]
        public virtual string JsonContent { get; set; }

        /// <summary>
        /// 是否首次登录
        /// </summary>
        public virtual string isfirstlogin { get; set; }

        /// <summary>
        /// 部门信息
        /// </summary>
        public virtual string department { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public virtual string UserName { get; set; }

        /// <summary>
        /// 客户端登录带的Android系统版本等
        /// </summary>
        public virtual string SysVersion { get; set; }
    }
}
