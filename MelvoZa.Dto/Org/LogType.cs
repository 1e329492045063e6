
namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 操作日志
        /// </summary>
        [EnumLabel(Lable = "log_type_operation")]
        OperationLog = 1,

        /// <summary>
        /// 系统登录日志
        /// </summary>
        [EnumLabel(Lable = "log_type_signIn")]
        SignInLog = 2
    }
}
