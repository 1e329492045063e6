/*
 * Declares calls that change an instance's state with a folder size and read that folder size
 * back, both through an ApiClient.
 */
namespace MelvoZa.Services
{
    public interface IInstanceService
    {
        /// <summary>
        ///  改变实例状态
        /// </summary>
        /// <param name="state">1：启用 0：禁用</param>
        int ChangeInstance(ApiClient client,string instanceName /*实例名*/, long folderSize, int state);

        int GetInstanceFolderSize(ApiClient client,string instanceName, out long folderSize);
    }
}
