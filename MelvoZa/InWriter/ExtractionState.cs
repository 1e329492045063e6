namespace MelvoZa.InWriter
{
     /// <summary>
    /// 文本生成状态
    /// </summary>
    public enum ExtractionState
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0x0,
        
        /// <summary>
        /// 文本生成成功
        /// </summary>
        Succeeded = 0x1,

        /// <summary>
        /// 文件找不到
        /// </summary>
        FileNotFound = 0x2,

        /// <summary>
        /// 文件已超过最大值
        /// </summary>
        ExceedMaximum = 0x4,

         /// <summary>
        /// dll文件未注册
        /// </summary>
        DllNotRegistered = 0x8,

        /// <summary>
        /// 不支持此类型文件
        /// </summary>
        Unsupported = 0x10,

        /// <summary>
        /// 处理过程中出错
        /// </summary>
        ProcessError = 0x20,
        
        /// <summary>
        /// 文件在指定时间内没生成完成
        /// </summary>
        Timeout = 0x40,

        /// <summary>
        /// 文件损坏
        /// </summary>
        DamagedFile= 0x80,

        /// <summary>
        /// 文件大小为空
        /// </summary>
        FileNotLength = 0x100,

        /// <summary>
        /// 解析文本失败
        /// </summary>
        Error = 0x400,

        /// <summary>
        /// 索引被删除
        /// </summary>
        Delete= 0x800,
    }
}
