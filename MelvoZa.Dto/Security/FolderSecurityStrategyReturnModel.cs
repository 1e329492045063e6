namespace MelvoZa.Dto.Security
{
    using MessagePack;

    /// <summary>
    /// 返回对象内容
    /// </summary>
    [MessagePackObject(true)]
    public class FolderSecurityStrategyReturnModel : Common.ReturnResult
    {
        /// <summary>
        /// 发布策略FolderSecurityStrategy
        /// </summary>
        public FolderSecurityStrategy FolderSecurityStrategyModel { get; set; }
    }
}
