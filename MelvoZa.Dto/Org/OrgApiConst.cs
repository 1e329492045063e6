/*
 * Exposes one static, settable string code marking custom functions.
 */
namespace MelvoZa.Dto.Org
{
    public class OrgApiConst
    {
        /// <summary>
        /// 自定义函数
        /// </summary>
        public static string FUNC_CODE_CUSTOM = "func_code_custom";
    }
}
