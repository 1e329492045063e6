/*
 * Four user roles, valued 0 to 3.
 */
namespace MelvoZa.Dto.Org
{
    public enum UserRole
    {
        User = 0,
        Administrator = 1,
        System = 2,

        /// <summary>
        /// 系统-涉密系统扫描敏感文件管理员
        /// </summary>
        External = 3,
        /// <summary>
        /// Each alias has the same value as its original, so Enum.ToString may print either name.
        /// </summary>
        Normal = User,
        Aadmin = Administrator,
        Sadmin = System,
        ExternalUser = External
    }

}
