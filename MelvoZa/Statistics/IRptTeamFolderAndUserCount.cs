using System;

namespace MelvoZa.Statistics
{
    /// <summary>
    /// Read-only report row that joins a team with its folder and counts its members. FolderSize
    /// and FolderMaxSize are long, so they can hold sizes beyond the int range. TeamIconModifyTime
    /// is nullable and may be empty, so check it before use. InternalUserCount and
    /// ExternalUserCount are counted separately.
    /// </summary>
    public interface IRptTeamFolderAndUserCount
    {
         /// <summary>  
       /// 团队ID  
       /// </summary>  
        int TeamId { get; }

        /// <summary>  
        /// 团队名称  
        /// </summary>  
        string TeamName { get; }

        /// <summary>  
        /// 团队负责人  
        /// </summary>  
        int TeamOwner { get; }

        /// <summary>  
        /// 团队状态  
        /// </summary>  
        int TeamStatus { get; }

        /// <summary>  
        /// 团队创建人ID  
        /// </summary>  
        int TeamCreateOperator { get; }

        /// <summary>  
        /// 团队创建时间  
        /// </summary>  
        DateTime TeamCreateTime { get; }

        /// <summary>  
        /// 团队修改人ID  
        /// </summary>  
        int TeamModifyOperator { get; }

        /// <summary>  
        /// 团队修改时间  
        /// </summary>  
        DateTime TeamModifyTime { get; }

        /// <summary>  
        /// 团队图标修改时间  
        /// </summary>  
        DateTime? TeamIconModifyTime { get; }

        /// <summary>  
        /// 文件夹ID  
        /// </summary>  
        int FolderId { get; }

        /// <summary>  
        /// 文件夹名称  
        /// </summary>  
        string FolderName { get; }

        /// <summary>  
        /// 文件夹路径  
        /// </summary>  
        string FolderPath { get; }

        /// <summary>  
        /// 文件夹大小  
        /// </summary>  
        long FolderSize { get; }

        /// <summary>  
        /// 文件夹最大容量  
        /// </summary>  
        long FolderMaxSize { get; }

        /// <summary>
        /// 内部用户数
        /// </summary>
        int InternalUserCount { get; }

        /// <summary>
        /// 外部用户数
        /// </summary>
        int ExternalUserCount { get; }


    }
}
