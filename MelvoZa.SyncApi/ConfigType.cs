namespace MelvoZa.SyncApi
{
    /// <summary>
    /// 配置类型
    /// </summary>
    public enum ConfigType
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 启用
        /// </summary>
        Running = 1,
        /// <summary>
        /// 停止
        /// </summary>
        Stop = 2,
        /// <summary>
        /// 错误
        /// </summary>
        Error = 3,
        /// <summary>
        /// 正常结束(同 Normal)
        /// </summary>
        Pass = Normal,
        /// <summary>
        /// 启用后的正常状态(同 Normal)
        /// </summary>
        Start = Normal,
        /// <summary>
        /// 同步出错(同 Error)
        /// </summary>
        Logout = Error,
        /// <summary>
        /// 执行出错(同 Error)
        /// </summary>
        ExecutionError = Error
    }
}
