/*
 * Adds a factory method for the personal folder ACL provider, which receives this factory and is
 * built anew on each call.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    public partial class DataProviderFactory
    {
        /// <summary>
        /// （访问控制）个人文件夹权限表(acl_folderOfUser)数据提供程序。
        /// </summary>
        /// <returns>（访问控制）个人文件夹权限表(acl_folderOfUser)数据提供程序。</returns>
        public MySqlAclFolderOfUserDataProvider CreateAclFolderOfUserDataProvider()
        {
            return new MySqlAclFolderOfUserDataProvider(this);
        }
    }
}
