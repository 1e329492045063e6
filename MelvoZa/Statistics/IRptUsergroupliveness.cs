/*
 * Read-write row giving a user group's id and name with its operation count.
 */
namespace MelvoZa.Statistics
{
    public interface IRptUsergroupliveness
    {
        #region 用户组使用活跃度统计   
        int UsergroupId { get; set; }
        string UsergroupName { get; set; }
        int OptCount { get; set; }
        #endregion 
    }
}
