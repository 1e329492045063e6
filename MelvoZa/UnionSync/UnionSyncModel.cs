using System;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 联合同步
    /// </summary>
    [Serializable]
    public class UnionSyncModel
    {
        /// <summary>
        /// 联合同步Id
        /// </summary>
        public int SyncId { get; set; }
        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServerName { get; set; }
        /// <summary>
        /// 服务地址
        /// </summary>
        public string SyncServer { get; set; }
        /// <summary>
        /// 服务端账号
        /// </summary>
        public string ServerUserName { get; set; }
        /// <summary>
        /// 服务端密码
        /// </summary>
        public string ServerPwd { get; set; }
    }
}
