namespace MelvoZa.Message
{
    /// <summary>
    /// 权限变更请求
    /// </summary>
    public interface IPermssionEntryOpt
    {
        /// <summary>
        /// 变更类型
        /// </summary>
        int PermOptType { get;}
        /// <summary>
        /// 在线 权限 实体
        /// </summary>
        PermCtrl.DocPerm.IDocPermissionEntry PermEntry { get; }
        /// <summary>
        /// 离线 权限 实体
        /// </summary>
        Document.IEDoc2OfflinePerm OfflinePermEntry { get; }
    }
}
