namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Log Client日志的客户端类型
    /// </summary>
    [System.Serializable]
	public enum LogDumpClientType
	{
        /// <summary>
        /// 缺省
        /// </summary>
        Log = 1,

        /// <summary>
        /// Win客户端
        /// </summary>
        Dump = 2

    }
}
