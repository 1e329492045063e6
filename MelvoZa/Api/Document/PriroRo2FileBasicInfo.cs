/*
 * Two serializable records: a minimal file summary with ID, name and parent folder, and a
 * content-extraction task for one file version that tracks the operation, retry count and task
 * state along with the file's name and paths.
 */
using System;

namespace MelvoZa.Api.Document
{
        [Serializable]
        public class PriroRo2FileBasicInfo
        {
            /// <summary>
            /// 文件ID
            /// </summary>
            public int FileId { get; set; }

            /// <summary>
            /// 父文件夹ID
            /// </summary>
            public int ParentFolderId { get; set; }

            /// <summary>
            /// 名称
            /// </summary>
            public string FileName { get; set; }
        }

        /// <summary>
        /// Operation type, task type, task status, extraction state and both use flags are bare int
        /// codes whose meanings are not defined here, so every producer and consumer must agree on
        /// the numbers.
        /// </summary>
        [Serializable]
        public class PriroRo2ContentExtractInfo
        {
            /// <summary>
            /// ID is the task's own key, separate from FileId and FileVerId; unset DateTime fields
            /// read as DateTime.MinValue.
            /// </summary>
            public int ID { get; set; }
            // 区域ID
            public int RegionId { get; set; }
            // 文件版本ID
            public int FileVerId { get; set; }
            // 文件ID
            public int FileId { get; set; }
            // 扩展名
            public string ExtName { get; set; }
            // 操作类型(新建，修改，删除)
            public int OptType { get; set; }
            // 创建人
            public int CreateOperator { get; set; }
            // 创建时间
            public DateTime CreateTime { get; set; }
            // 最后更新时间
            public DateTime LastUpdateTime { get; set; }
            // 启用标识
            public int UseFlag { get; set; }
            // 版本
            public int Version { get; set; }
            // 任务类型（正常，重新提取）
            public int TaskType { get; set; }
            // 任务状态(等待，正在处理，成功，失败)
            public int TaskStatus { get; set; }
            // 启用标识(启用)
            public int NeedUseFlag { get; set; }
            // 重试次数
            public int RetryCount { get; set; }
            // 任务状态(等待，正在处理，成功，失败)
            public int ExtractState { get; set; }
            //文件名称
            public string FileName { get; set; }

            //文件路径
            public string FilePath { get; set; }

            /// <summary>
            /// 当前文件路径
            /// </summary>
            public string FolderPath { get; set; }
        }
}
