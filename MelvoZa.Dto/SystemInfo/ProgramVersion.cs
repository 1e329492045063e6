namespace MelvoZa.Dto.SystemInfo
{
    using MessagePack;

    /// <summary>
    /// PRIRORO2系统版本信息
    /// </summary>
    [MessagePackObject(true)]
    public class ProgramVersion
    {
        /// <summary>
        /// 程序当前版本号
        /// </summary>
        public string CurrentVersion { get; set; }

        /// <summary>
        /// 数据库当前版本号
        /// </summary>
        public string DatabaseVersion { get; set; }

    }
}
