/*
 * Carries only a count value for a paged sign-in log query.
 */
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回带分页登录日志
    /// </summary>
    public class ReturnSignInLog
    {
        public int count { get; set; }
    }
}
