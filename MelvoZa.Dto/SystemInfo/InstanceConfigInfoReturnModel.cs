namespace MelvoZa.Dto.SystemInfo
{
    using MessagePack;


    /// <summary>
    /// 返回对象InstanceConfigInfoReturnModel
    /// </summary>
    [MessagePackObject(true)]
    public class InstanceConfigInfoReturnModel : Common.ReturnResult
    {
        /// <summary>
        /// 核心系统业务客户端配置对象列表
        /// </summary>
        public InstanceConfigInfo InstanceConfigInfo { get; set; }
    }
}
