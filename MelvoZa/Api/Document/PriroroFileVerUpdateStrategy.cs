namespace MelvoZa.Api.Document
{
    /// <summary>
    /// 文件更新策略
    /// </summary>
    public enum PriroroFileVerUpdateStrategy
    {
        /// <summary>
        /// An unset field holds Default = 0. The named strategies start at 1.
        /// </summary>
        Default = 0,
        /// <summary>
        /// 主版本更新策略
        /// </summary>
        Major = 1,
        /// <summary>
        /// 子版本更新策略
        /// </summary>
        Minor = 2,
        /// <summary>
        /// 覆盖更新策略
        /// </summary>
        OverlayLatest = 3,
        /// <summary>
        /// 发布版本更新策略
        /// </summary>
        Publish = 4
    }
}
