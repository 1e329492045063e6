/*
 * Extends the stored sync plan with what a run needs: an enable flag, a cron schedule, source and
 * target sync names and servers, the target login, relative paths and names of both folders, and
 * the loaded folder objects. GetTargetObjectFolderRelativePath in UnionUtil reads
 * SourceFolderRelativePath from here and TargetFolderId from the base type, so this path must use
 * the same backslash-separated form as the object paths it is compared with.
 */
using MelvoZa.Document;

namespace MelvoZa.UnionSync.Core.Model
{
    public class UnionSyncPlanInfo : PriroRo2UnionSyncPlan
    {
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Cron表达式
        /// </summary>
        public string JobCron { get; set; }

        public string SourceUnionSyncName { get; set; }

        public string SourceUnionSyncServer { get; set; }

        public string TargetUnionSyncName { get; set; }

        public string TargetUnionSyncServer { get; set; }

        /// <summary>
        /// 获取目标服务器用户名
        /// </summary>
        public string TargetUnionSyncUserName { get; set; }

        /// <summary>
        /// 获取目标服务器用户密码
        /// </summary>
        public string TargetUnionSyncServerPwd { get; set; }

        /// <summary>
        /// 源文件夹相对路径
        /// </summary>
        public string SourceFolderRelativePath { get; set; }

        /// <summary>
        /// 目标文件夹相对路径
        /// </summary>
        public string TargetFolderRelativePath { get; set; }
        /// <summary>
        /// 源文件夹名称
        /// </summary>
        public string SourceFolderName { get; set; }
        /// <summary>
        /// 目标文件夹名称
        /// </summary>
        public string TargetFolderName { get; set; }
        /// <summary>
        /// 源文件夹
        /// </summary>
        public IEDoc2Folder SourceFolder { get; set; }
        /// <summary>
        /// 目标文件夹
        /// </summary>
        public IEDoc2Folder TargetFolder { get; set; }
    }
}
