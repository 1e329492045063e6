using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织架构同步序列化对象
    /// </summary>
    [Serializable]
    public class OrgSyncMessage
    {
        /// <summary>
        /// 同步数据Json内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public SyncOperationType OperationType { get; set; }

        /// <summary>
        /// 推送新的授权信
        /// </summary>
        public AuthenticatedUserInfo NewAuthInfo { get; set; }

        /// <summary>
        /// 授权客户端类型
        /// </summary>
        public AuthenticationClientType ClientType { get; set; }

        /// <summary>
        /// 要删除的Tokens
        /// </summary>
        public List<string> RemoveTokens { get; set; }   

        /// <summary>
        /// 数据来源服务
        /// </summary>
        public string SourceService { get; set; }
    }
}
