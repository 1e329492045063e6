namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 激活方式
    /// </summary>
    public enum ActivateType
    {
        /// <summary>
        /// 自动激活
        /// </summary>
        Auto = 0,
        /// <summary>
        /// 手动激活
        /// </summary>
        Manual = 1
    }
}
