/*
 * Adds a method that builds a new TABLE_acl_folderOfUser on each call, passing four space
 * characters as most other table factories do.
 */
using MelvoZa.Data.DataTables;


namespace MelvoZa.Data.MySqlDataProviders
{
    public partial class DataProviderFactory
    {
  
        /// <summary>
        /// （访问控制）个人文件夹权限数据表。
        /// </summary>
        public TABLE_acl_folderOfUser CreateAclFolderOfUserDataTable()
        {
            return new TABLE_acl_folderOfUser(' ', ' ', ' ', ' ');
        }
    }
}
